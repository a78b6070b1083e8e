/*
 * Holds one record of eleven string values, each a public property over its own private field,
 * with no parsing, defaults or validation; every value stays null until assigned, so readers must
 * handle null and convert numbers themselves.
 */
namespace SetMDIForm
{
    class 信道设置1
    {
        private string _信道;
        private string _接收频率;
        private string _发射频率;
        private string _接收色码;
        private string _发射色码;
        /// <summary>
        /// The KHZ suffix is the only unit marker here; the stored string itself carries no
        /// enforced unit or format.
        /// </summary>
        private string _信道间隔KHZ;
        private string _发射功率;
        private string _解码;
        private string _编码;
        private string _FM模式类型;
        private string _可选信令;

        public string 信道 { get => _信道; set => _信道 = value; }
        public string 接收频率 { get => _接收频率; set => _接收频率 = value; }
        public string 发射频率 { get => _发射频率; set => _发射频率 = value; }
        public string 接收色码 { get => _接收色码; set => _接收色码 = value; }
        public string 发射色码 { get => _发射色码; set => _发射色码 = value; }
        public string 信道间隔KHZ { get => _信道间隔KHZ; set => _信道间隔KHZ = value; }
        public string 发射功率 { get => _发射功率; set => _发射功率 = value; }
        public string 解码 { get => _解码; set => _解码 = value; }
        public string 编码 { get => _编码; set => _编码 = value; }
        public string FM模式类型 { get => _FM模式类型; set => _FM模式类型 = value; }
        public string 可选信令 { get => _可选信令; set => _可选信令 = value; }
    }
}
