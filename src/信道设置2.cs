namespace SetMDIForm
{
    /// <summary>
    /// Holds the same eleven settings as 信道设置1 under English member names; no code shown converts
    /// between the two types.
    /// </summary>
    class 信道设置2
    {
        /// <summary>
        /// All values stay as unvalidated strings, so numeric frequencies, codes and power must be
        /// parsed by whoever reads them.
        /// </summary>
        private string _Channel;
        private string _ReceivedFrequency;
        private string _TransmitFrequency;
        private string _ReceiveColorCode;
        private string _TransmitColorCode;
        /// <summary>
        /// ChannelSpacing's unit is not fixed by its type; the matching 信道设置1 member names kHz.
        /// </summary>
        private string _ChannelSpacing;
        private string _Power;
        private string _Decoding;
        private string _Coding;
        private string _FMModeType;
        private string _Signaling;

        /// <summary>
        /// 表示信道
        /// </summary>
        public string Channel { get => _Channel; set => _Channel = value; }
        /// <summary>
        /// 接受频率
        /// </summary>
        public string ReceivedFrequency { get => _ReceivedFrequency; set => _ReceivedFrequency = value; }
        /// <summary>
        /// 发射频率
        /// </summary>
        public string TransmitFrequency { get => _TransmitFrequency; set => _TransmitFrequency = value; }
        /// <summary>
        /// 接受色码
        /// </summary>
        public string ReceiveColorCode { get => _ReceiveColorCode; set => _ReceiveColorCode = value; }
        /// <summary>
        /// 发射色码
        /// </summary>
        public string TransmitColorCode { get => _TransmitColorCode; set => _TransmitColorCode = value; }
        /// <summary>
        /// 信道间隔
        /// </summary>
        public string ChannelSpacing { get => _ChannelSpacing; set => _ChannelSpacing = value; }
        /// <summary>
        /// 发射功率
        /// </summary>
        public string Power { get => _Power; set => _Power = value; }
        /// <summary>
        /// 解码
        /// </summary>
        public string Decoding { get => _Decoding; set => _Decoding = value; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Coding { get => _Coding; set => _Coding = value; }


        /// <summary>
        /// FM模式类型
        /// </summary>
        public string FMModeType { get => _FMModeType; set => _FMModeType = value; }
        /// <summary>
        /// 可选信令
        /// </summary>
        public string Signaling { get => _Signaling; set => _Signaling = value; }
    }
}
