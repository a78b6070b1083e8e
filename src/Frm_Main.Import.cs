using System;
using System.Windows.Forms;


namespace SetMDIForm
{
    public partial class Frm_Main : Form
    {
        
        /// <summary>
        /// 读入模式下点击按钮，打开icf(*.icf)文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void toolStripButton2_Click_1(object sender, EventArgs e)
        {
            // Cs is 0 only when no import is running. While it is 1, the whole click does nothing,
            // so one import cannot start on top of another that is still reading or saving.
            if (Cs == 0)
            {
                // Cs is raised just before the try. Every path out of the try, normal or by an
                // exception, therefore passes the finally that lowers it again.
                Cs = 1;
                // The finally at the end clears Cs even when an import throws, so the next click
                // can start another import.
                try
                {
                // Both of these lines index WriteDataBuf before any dialog opens. WriteDataBuf
                // must therefore already hold at least 143 lines when the button is clicked;
                // otherwise the click throws at once and only the finally runs.
                string LanguageTest2 = WriteDataBuf[142];
                LanguageTest2 = Class1.StrToAscii(WriteDataBuf[142]);
                
                openFileDialog1.Filter = "icf文件(*.icf|*.icf";
                // With Multiselect set, FileNames may hold several files, and the loop below
                // imports them one after another into the same working file and the same DTMF
                // fields.
                openFileDialog1.Multiselect = true;
                // channelIndex selects the channel slot filled by the Chuli calls. Each enabled channel sets
                // it before its calls, so this value is used only when no bit is "0".
                channelIndex = 0;
                // On Cancel the file loop is skipped entirely, but the refresh of open forms below
                // and the finally still run. Cancelling therefore changes no data and leaves Cs at
                // 0.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // strLine4 is reused for every splice of WriteDataBuf[764] below, and each use
                    // assigns it in full before it is read.
                    string strLine4 = string.Empty;

                    // Files are processed in the order FileNames returns them; the last one
                    // processed decides the shared values.
                    string[] dataNames = this.openFileDialog1.FileNames;
                    // Each pass of this loop is a complete import: reset the slots, copy, reload
                    // WriteDataBuf, read Rfile, decode the channels, then decode and save the DTMF
                    // fields. A later file overwrites every static DTMF value except the two tone
                    // letters, which it skips when its Rfile[55] bit is 1.
                    foreach (string dataNames1 in dataNames)
                    {

                        //点击打开后清空之前
                        // The 100 slots are reset before each file. falg "1" is the not-in-use
                        // default, and the bitmap pass below only ever sets slots to "0". The
                        // reset runs inside the file loop, so with several files only the last
                        // one's channels stay marked.
                        for (int k = 0; k < 100; k++)
                        {
                            // number, number1, number2 and BZ are cleared together with falg. A
                            // slot whose bit is 1 in this file therefore shows nothing left from
                            // an earlier import; only slots that the bitmap marks get new values
                            // from the Chuli methods.
                            信道设置.number[k] = null;
                            信道设置.number1[k] = 0;
                            信道设置.number2[k] = 0;
                            信道设置.BZ[k] = 0;
                            信道设置.falg[k] = "1";
                        }



                        // When the chosen file is already the working file, the copy is skipped.
                        // Deleting GiFilePathName first would remove the very file that File.Copy
                        // is about to read. The values below are always read from dataNames1
                        // itself, not from the copy.
                        if (dataNames1 == GiFilePathName)
                        {

                        }
                        else
                        {
                            // FileName is the first selected file, so with several files
                            // OpenFileName keeps naming the first one while later files are copied
                            // and read.
                            OpenFileName = openFileDialog1.FileName;


                            //判断文件是否存在
                            if (System.IO.File.Exists(GiFilePathName))
                            {
                                // The old working file is removed first, so the copy below starts
                                // from the selected file alone.
                                System.IO.File.Delete(GiFilePathName);
                            }

                            // Every SaveFileDataPro call below is given GiFilePathName and never
                            // dataNames1. Unless the chosen file is itself the working file, the
                            // patches therefore land in the copy, and the selected file is only
                            // read.
                            System.IO.File.Copy(dataNames1, GiFilePathName, true);
                        }
                        // The steps below patch WriteDataBuf and save it, so it must hold this file.
                        WriteDataBuf = Class1.ReadFileDataPro(GiFilePathName).Split('\r');


                        // Encoding.Default is the system's ANSI code page, so the hex text of the
                        // data lines is read as single-byte characters.
                        System.IO.StreamReader sr = new System.IO.StreamReader(dataNames1, System.Text.Encoding.Default);//读文件
                        // Rline and channelname are scratch strings reused step after step. Most
                        // steps assign them afresh, but the side-tone step reads the Rline left by
                        // the reset-time step, so reordering those two steps changes what is read.
                        String Rline = null;//用来存放每通道的信息
                        String channelname = null;//用来存放通道名
                        String temp = null;//临时字符串
                        char[] charr = new char[500];//存放通道名中的字符
                        // These are the three header lines; they are read only to move past them.
                        sr.ReadLine();
                        sr.ReadLine();
                        sr.ReadLine();
                        // Rfile[i] holds the (i + 4)th line of the file, counting from 1, because
                        // the three header lines above are read and dropped. Every fixed index
                        // below depends on that offset; for example, Rfile[15] is the nineteenth
                        // line of the file. Rfile needs room for 1023 entries. If the file has
                        // fewer than 1026 lines, ReadLine returns null for the missing ones, and
                        // the first Substring on such an entry throws NullReferenceException.
                        for (int i = 0; i < 1023; i++)
                        {
                            Rline = sr.ReadLine();
                            Rfile[i] = Rline;
                        }
                        // Only the first 1026 lines are read. The reader is closed here, and
                        // everything after this point works from Rfile and WriteDataBuf in memory.
                        sr.Dispose();
                        //频率范围
                        Rline = Rfile[31];
                        // Each data line is a 6-character prefix followed by 32 hex digits, which
                        // is 16 bytes at two digits per byte. Substring(6, 32) keeps only those
                        // digits, so a line shorter than 38 characters throws
                        // ArgumentOutOfRangeException here. Unless noted otherwise, every offset
                        // after this point counts within the 32 digits, not within the raw line.
                        channelname = Rline.Substring(6, 32);
                        // The four range fields are 4 hex digits each, at digit offsets 0, 8, 16
                        // and 24 (bytes 0–1, 4–5, 8–9 and 12–13). This first pass hands all four
                        // digits to Frequencyrange. The pass near the end of the loop trims them
                        // to three digits and calls Frequencyrange again.
                        DTMF.RXLowerFrequency = channelname.Substring(0, 4);
                        DTMF.RXUpperFrequency = channelname.Substring(8, 4);
                        DTMF.TXLowerFrequency = channelname.Substring(16, 4);
                        DTMF.TXUpperFrequency = channelname.Substring(24, 4);
                        // Frequencyrange takes no arguments, so its input can only come from state
                        // such as the four static DTMF range fields just set. They are assigned
                        // before each of its two calls.
                        Frequencyrange();

                        //通道是否可用
                        Rline = Rfile[15];
                        // Rfile[15] is the in-use bitmap for the channels. Digits 0–1 (byte 0)
                        // cover channels 1–8, digits 2–3 cover channels 9–16, and so on up to
                        // digits 24–25 for channels 97–104. Each byte is turned into an
                        // 8-character binary string so that each character is one channel.
                        channelname = Rline.Substring(6, 32);//行中的数据存到channelname中
                        temp = channelname.Substring(0, 2);//channame前2位数存到临时中
                        temp = Class1.ConvertString(temp, 16, 2);
                        temp = Class1.Bu0(temp, 8);//临时中的数据转成8位2进制存入

                        // The bit string is scanned from left to right. i = 0 is the most
                        // significant bit and belongs to the eighth channel of the group. i = 7 is
                        // the least significant bit and belongs to the first channel. A "0" bit
                        // means the channel is in use and its lines are read; a "1" bit leaves its
                        // slot as it is. Example: a bitmap byte "FE" becomes "11111110". Only i =
                        // 7 is "0", so only the first channel of the group (channelIndex = 0) is read, and
                        // the other seven slots keep falg "1" from the reset above.
                        for (int i = 0; i < 8; i++)
                        {
                            String str = null;//用来存放临时数据
                            str = temp.Substring(i, 1);
                            if (str == "0")
                            {
                                switch (i)
                                {
                                    case 7:
                                        if (str == "0")
                                        {
                                            // Each channel has two lines of its own: Rfile[511 +
                                            // 2 * channelIndex] goes to ChuliFile and Rfile[512 +
                                            // 2 * channelIndex] goes to ChuliFile2. So channelIndex
                                            // = 0 reads 511 and 512, and channelIndex = 99 reads 709
                                            // and 710. ChuliFile1 and ChuliFile3 both take
                                            // Rfile[711 + channelIndex / 2] with integer division,
                                            // so each pair of channels shares one line: channels 0
                                            // and 1 both read 711, and 98 and 99 both read 760.
                                            // channelIndex is a field of the form and is set before the
                                            // calls; the Chuli methods receive only the 32-digit
                                            // string. Setting falg to "0" marks the slot as in
                                            // use.
                                            channelIndex = 0;//只选用第一个通道

                                            //判断该通道是否可用
                                            信道设置.falg[channelIndex] = "0";//电台数据
                                            //通道信息
                                            Rline = Rfile[511];
                                            channelname = Rline.Substring(6, 32);
                                            // falg is set before any line is read. If one of the
                                            // Substring calls for this channel throws, the slot is
                                            // therefore already marked in use while its data is
                                            // only partly filled.
                                            ChuliFile(channelname);

                                            Rline = Rfile[512];
                                            channelname = Rline.Substring(6, 32);
                                            // ChuliFile2 is called after ChuliFile for the same
                                            // slot. Both run with channelIndex still 0, because
                                            // only the next enabled channel changes it.
                                            ChuliFile2(channelname);

                                            Rline = Rfile[711];
                                            channelname = Rline.Substring(6, 32);
                                            // ChuliFile1 and then ChuliFile3 receive the same 32
                                            // digits of the shared line. With the four calls in
                                            // this order, the shared line is applied after both of
                                            // the channel's own lines.
                                            ChuliFile1(channelname);
                                            Rline = Rfile[711];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 6:
                                        if (str == "0")
                                        {
                                            // A byte 0 of "FD" is "11111101": only i = 6 is "0",
                                            // so only channelIndex 1 is read. Its own lines are
                                            // 511 + 2 × 1 = 513 and 514, and 711 + 1 / 2 = 711 is
                                            // the same shared line that channelIndex 0 reads.
                                            channelIndex = 1;//只选用第二个通道
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[513];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[514];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);

                                            Rline = Rfile[711];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[711];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 5:
                                        if (str == "0")
                                        {
                                            // channelIndex 2 is bit i = 5, the bit of weight 4. A
                                            // byte "FB" ("11111011") selects it alone, and 511 + 2
                                            // × 2 = 515 and 516 are its own lines.
                                            channelIndex = 2;//只选用第3个通道
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[515];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[516];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            // From the third channel on, the shared line moves
                                            // forward by one every two channels: channelIndex = 2 and channelIndex = 3
                                            // use 712.
                                            Rline = Rfile[712];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[712];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 4:
                                        if (str == "0")
                                        {
                                            // channelIndex 3 is bit i = 4, weight 8, and "F7"
                                            // ("11110111") selects it alone. Its own lines are 511
                                            // + 2 × 3 = 517 and 518, and its shared line is 711 +
                                            // 3 / 2 = 712, the same one channelIndex 2 reads,
                                            // because integer division drops the half.
                                            channelIndex = 3;//只选用第四个通道
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[517];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[518];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[712];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[712];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 3:
                                        if (str == "0")
                                        {
                                            // i = 3 is the bit of weight 16. A byte "EF" is
                                            // "11101111" and selects only channelIndex 4, whose
                                            // own lines are 511 + 8 = 519 and 520 and whose shared
                                            // line is 711 + 4 / 2 = 713.
                                            channelIndex = 4;//只选用第5个通道
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[519];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[520];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[713];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[713];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 2:
                                        if (str == "0")
                                        {
                                            // channelIndex 5 is bit i = 2, weight 32, selected
                                            // alone by "DF" ("11011111"). It reads 511 + 10 = 521
                                            // and 522 and shares 713 with channelIndex 4, so when
                                            // both bits are "0" ChuliFile1 and ChuliFile3 run on
                                            // 713 twice, once for each slot.
                                            channelIndex = 5;//只选用第6个通道
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[521];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[522];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[713];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[713];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 1:
                                        if (str == "0")
                                        {
                                            // channelIndex 6 is bit i = 1, weight 64, and "BF"
                                            // ("10111111") selects only this slot. Its own lines
                                            // are 511 + 2 × 6 = 523 and 524, and its shared line
                                            // is 711 + 6 / 2 = 714.
                                            channelIndex = 6;//只选用第7个通道
                                            信道设置.falg[channelIndex] = "0";


                                            Rline = Rfile[523];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[524];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[714];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[714];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 0:
                                        if (str == "0")
                                        {
                                            // i = 0 is the most significant bit, so channelIndex 7
                                            // is the last slot of the group; "7F" is "01111111"
                                            // and selects it alone. It reads 511 + 14 = 525 and
                                            // 526 and shares 714 with channelIndex 6, which closes
                                            // byte 0 at 16 own lines and 4 shared lines.
                                            channelIndex = 7;//只选用第8个通道
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[525];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[526];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[714];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[714];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    default:
                                        break;

                                }


                            }

                        }


                        //通道9-16
                        Rline = Rfile[15];
                        // Digits 2–3 (byte 1) give channels 9–16 (channelIndex = 8 to 15). Their own lines
                        // are 527–542, and their shared lines are 715–718. The bit order is the
                        // same as for channels 1–8: i = 7 is channelIndex = 8 and i = 0 is channelIndex = 15.
                        channelname = Rline.Substring(6, 32);
                        temp = channelname.Substring(2, 2);
                        // Example: digits "F0" become "11110000", so i = 4 to 7 are "0".
                        // channelIndex 8 to 11 are read, while 12 to 15 keep falg "1" from the
                        // reset.
                        temp = Class1.ConvertString(temp, 16, 2);
                        temp = Class1.Bu0(temp, 8);

                        // The loop runs i from 0 to 7, so when several bits are "0" the slots of a
                        // group are filled from its highest channel down. With a byte "00",
                        // channelIndex 15 is filled first and 8 last.
                        for (int i = 0; i < 8; i++)
                        {
                            String str = null;
                            str = temp.Substring(i, 1);
                            if (str == "0")
                            {
                                switch (i)
                                {
                                    case 7:
                                        if (str == "0")
                                        {
                                            channelIndex = 8;//只选用第9个通道
                                            信道设置.falg[channelIndex] = "0";
                                            //通道信息
                                            Rline = Rfile[527];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[528];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[715];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[715];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 6:
                                        if (str == "0")
                                        {
                                            // channelIndex 9 is bit i = 6 of byte 1, weight 2, and
                                            // "FD" in digits 2–3 selects it alone. Its own lines
                                            // are 511 + 18 = 529 and 530, and it shares 715 with
                                            // channelIndex 8.
                                            channelIndex = 9;//只选用第10个通道
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[529];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[530];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[715];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[715];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 5:
                                        if (str == "0")
                                        {
                                            // channelIndex 10 is bit i = 5 of byte 1, selected
                                            // alone by "FB". It reads 511 + 20 = 531 and 532, and
                                            // 711 + 10 / 2 = 716 as its shared line.
                                            channelIndex = 10;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[531];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[532];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[716];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[716];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 4:
                                        if (str == "0")
                                        {
                                            channelIndex = 11;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[533];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[534];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[716];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[716];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 3:
                                        if (str == "0")
                                        {
                                            // channelIndex 12 is bit i = 3, weight 16, selected
                                            // alone by "EF". Its own lines are 511 + 24 = 535 and
                                            // 536, and its shared line is 711 + 12 / 2 = 717.
                                            // Slots already marked earlier in this file keep their
                                            // mark, because each case sets falg only at its own
                                            // channelIndex.
                                            channelIndex = 12;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[535];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[536];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[717];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[717];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 2:
                                        if (str == "0")
                                        {
                                            // i = 2 holds the bit of weight 32. "DF" is "11011111"
                                            // and selects only channelIndex 13, which reads 511 +
                                            // 26 = 537 and 538 and shares 717 with channelIndex
                                            // 12.
                                            channelIndex = 13;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[537];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[538];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[717];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[717];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 1:
                                        if (str == "0")
                                        {
                                            // channelIndex 14 is bit i = 1, weight 64, selected
                                            // alone by "BF". Its own lines are 511 + 28 = 539 and
                                            // 540, and its shared line is 711 + 14 / 2 = 718.
                                            channelIndex = 14;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[539];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[540];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[718];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[718];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 0:
                                        if (str == "0")
                                        {
                                            // channelIndex 15 is the last slot of byte 1 and bit i
                                            // = 0, so it is the first case tried in this loop;
                                            // "7F" selects it alone. It reads 511 + 30 = 541 and
                                            // 542 and shares 718 with channelIndex 14.
                                            channelIndex = 15;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[541];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[542];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[718];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[718];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    default:
                                        break;
                                }
                            }


                        }

                        //通道17-24
                        Rline = Rfile[15];
                        // Digits 4–5 (byte 2) give channels 17–24 (channelIndex = 16 to 23). Their own lines
                        // are 543–558, and their shared lines are 719–722.
                        channelname = Rline.Substring(6, 32);
                        temp = channelname.Substring(4, 2);
                        // Example: digits 4–5 of "3C" give "00111100". i = 0, 1, 6 and 7 are "0",
                        // so channelIndex 23, 22, 17 and 16 are read in that order.
                        temp = Class1.ConvertString(temp, 16, 2);
                        temp = Class1.Bu0(temp, 8);

                        for (int i = 0; i < 8; i++)
                        {
                            String str = null;
                            str = temp.Substring(i, 1);
                            if (str == "0")
                            {
                                switch (i)
                                {
                                    case 7:
                                        if (str == "0")
                                        {
                                            // channelIndex 16 is bit i = 7 of byte 2, selected
                                            // alone by "FE". Its own lines are 511 + 2 × 16 = 543
                                            // and 544, and its shared line is 711 + 16 / 2 = 719.
                                            // Each group of eight channels thus spans exactly 16
                                            // own lines and 4 shared lines.
                                            channelIndex = 16;
                                            信道设置.falg[channelIndex] = "0";
                                            //通道信息
                                            Rline = Rfile[543];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[544];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[719];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[719];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 6:
                                        if (str == "0")
                                        {
                                            channelIndex = 17;
                                            信道设置.falg[channelIndex] = "0";


                                            Rline = Rfile[545];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[546];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[719];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[719];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 5:
                                        if (str == "0")
                                        {
                                            // channelIndex 18 is bit i = 5, weight 4, and "FB"
                                            // selects it alone. Its own lines are 511 + 36 = 547
                                            // and 548, and its shared line is 711 + 18 / 2 = 720.
                                            channelIndex = 18;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[547];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[548];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[720];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[720];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 4:
                                        if (str == "0")
                                        {
                                            // channelIndex 19 reads 511 + 38 = 549 and 550 and
                                            // shares 720 with channelIndex 18. With "F7"
                                            // ("11110111") in digits 4–5, only this case runs in
                                            // the group.
                                            channelIndex = 19;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[549];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[550];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[720];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[720];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 3:
                                        if (str == "0")
                                        {
                                            // i = 3 is the bit of weight 16, and "EF" selects only
                                            // channelIndex 20. Its own lines are 511 + 40 = 551
                                            // and 552, and its shared line is 711 + 20 / 2 = 721.
                                            channelIndex = 20;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[551];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[552];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[721];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[721];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 2:
                                        if (str == "0")
                                        {
                                            channelIndex = 21;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[553];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[554];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[721];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[721];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 1:
                                        if (str == "0")
                                        {
                                            // channelIndex 22 is bit i = 1, weight 64, selected
                                            // alone by "BF". Its own lines are 511 + 44 = 555 and
                                            // 556, and its shared line is 711 + 22 / 2 = 722.
                                            channelIndex = 22;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[555];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[556];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[722];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[722];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 0:
                                        if (str == "0")
                                        {
                                            // channelIndex 23 is the highest slot of byte 2 and,
                                            // because i = 0 is checked first, the first one
                                            // processed when it is enabled. It reads 511 + 46 =
                                            // 557 and 558 and shares 722 with channelIndex 22;
                                            // "7F" selects it alone.
                                            channelIndex = 23;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[557];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[558];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[722];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[722];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    default:
                                        break;
                                }
                            }


                        }

                        //通道25-32
                        Rline = Rfile[15];
                        // Digits 6–7 (byte 3) give channels 25–32 (channelIndex = 24 to 31). Their own lines
                        // are 559–574, and their shared lines are 723–726.
                        channelname = Rline.Substring(6, 32);
                        temp = channelname.Substring(6, 2);
                        // Example: digits 6–7 of "AA" give "10101010". The "0" bits at i = 1, 3, 5
                        // and 7 read channelIndex 30, 28, 26 and 24, every second channel of the
                        // group, and each of these uses a different shared line: 726, 725, 724 and
                        // 723.
                        temp = Class1.ConvertString(temp, 16, 2);
                        temp = Class1.Bu0(temp, 8);

                        for (int i = 0; i < 8; i++)
                        {
                            String str = null;
                            str = temp.Substring(i, 1);
                            if (str == "0")
                            {
                                switch (i)
                                {
                                    case 7:
                                        if (str == "0")
                                        {
                                            // channelIndex 24 is bit i = 7 of byte 3, selected
                                            // alone by "FE". Its own lines are 511 + 48 = 559 and
                                            // 560, and its shared line is 711 + 24 / 2 = 723.
                                            channelIndex = 24;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[559];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[560];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[723];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[723];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 6:
                                        if (str == "0")
                                        {
                                            // channelIndex 25 is bit i = 6, weight 2. It reads 511
                                            // + 50 = 561 and 562 and shares 723 with channelIndex
                                            // 24; "FD" in digits 6–7 selects it alone.
                                            channelIndex = 25;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[561];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[562];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[723];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[723];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 5:
                                        if (str == "0")
                                        {
                                            // channelIndex 26 is bit i = 5, weight 4, and "FB"
                                            // selects it alone. Its own lines are 511 + 52 = 563
                                            // and 564, and its shared line is 711 + 26 / 2 = 724.
                                            channelIndex = 26;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[563];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[564];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[724];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[724];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 4:
                                        if (str == "0")
                                        {
                                            channelIndex = 27;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[565];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[566];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[724];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[724];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 3:
                                        if (str == "0")
                                        {
                                            // i = 3, the bit of weight 16, gives channelIndex 28,
                                            // selected alone by "EF". Its own lines are 511 + 56 =
                                            // 567 and 568, and its shared line is 711 + 28 / 2 =
                                            // 725.
                                            channelIndex = 28;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[567];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[568];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[725];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[725];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 2:
                                        if (str == "0")
                                        {
                                            // channelIndex 29 is bit i = 2, weight 32, selected
                                            // alone by "DF". It reads 511 + 58 = 569 and 570 and
                                            // shares 725 with channelIndex 28.
                                            channelIndex = 29;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[569];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[570];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[725];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[725];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 1:
                                        if (str == "0")
                                        {
                                            // channelIndex 30 is bit i = 1, weight 64, and "BF"
                                            // selects it alone. Its own lines are 511 + 60 = 571
                                            // and 572, and its shared line is 711 + 30 / 2 = 726.
                                            channelIndex = 30;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[571];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[572];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[726];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[726];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 0:
                                        if (str == "0")
                                        {
                                            channelIndex = 31;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[573];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[574];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[726];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[726];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    default:
                                        break;
                                }
                            }


                        }

                        //通道33-40
                        Rline = Rfile[15];
                        // Digits 8–9 (byte 4) give channels 33–40 (channelIndex = 32 to 39). Their own lines
                        // are 575–590, and their shared lines are 727–730.
                        channelname = Rline.Substring(6, 32);
                        temp = channelname.Substring(8, 2);
                        temp = Class1.ConvertString(temp, 16, 2);
                        temp = Class1.Bu0(temp, 8);

                        for (int i = 0; i < 8; i++)
                        {
                            String str = null;
                            str = temp.Substring(i, 1);
                            if (str == "0")
                            {
                                switch (i)
                                {
                                    case 7:
                                        if (str == "0")
                                        {
                                            // channelIndex 32 is bit i = 7 of byte 4, selected
                                            // alone by "FE". Its own lines are 511 + 2 × 32 = 575
                                            // and 576, and its shared line is 711 + 32 / 2 = 727.
                                            channelIndex = 32;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[575];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[576];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[727];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[727];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 6:
                                        if (str == "0")
                                        {
                                            channelIndex = 33;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[577];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[578];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[727];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[727];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 5:
                                        if (str == "0")
                                        {
                                            // channelIndex 34 is bit i = 5, weight 4, and "FB"
                                            // selects it alone. Its own lines are 511 + 68 = 579
                                            // and 580, and its shared line is 711 + 34 / 2 = 728.
                                            channelIndex = 34;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[579];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[580];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[728];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[728];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 4:
                                        if (str == "0")
                                        {
                                            // channelIndex 35 is bit i = 4, weight 8. It reads 511
                                            // + 70 = 581 and 582 and shares 728 with channelIndex
                                            // 34; "F7" in digits 8–9 selects it alone.
                                            channelIndex = 35;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[581];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[582];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[728];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[728];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 3:
                                        if (str == "0")
                                        {
                                            // i = 3 of byte 4, weight 16, gives channelIndex 36,
                                            // selected alone by "EF". Its own lines are 511 + 72 =
                                            // 583 and 584, and its shared line is 711 + 36 / 2 =
                                            // 729.
                                            channelIndex = 36;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[583];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[584];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[729];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[729];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 2:
                                        if (str == "0")
                                        {
                                            channelIndex = 37;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[585];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[586];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[729];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[729];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 1:
                                        if (str == "0")
                                        {
                                            // channelIndex 38 is bit i = 1, weight 64, and "BF"
                                            // selects it alone. Its own lines are 511 + 76 = 587
                                            // and 588, and its shared line is 711 + 38 / 2 = 730.
                                            channelIndex = 38;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[587];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[588];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[730];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[730];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 0:
                                        if (str == "0")
                                        {
                                            // channelIndex 39 is bit i = 0, the first bit the loop
                                            // tests in byte 4, and "7F" selects it alone. It reads
                                            // 511 + 78 = 589 and 590 and shares 730 with
                                            // channelIndex 38.
                                            channelIndex = 39;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[589];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[590];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[730];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[730];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    default:
                                        break;
                                }
                            }


                        }

                        //通道41-48
                        Rline = Rfile[15];
                        // Digits 10–11 (byte 5) give channels 41–48 (channelIndex = 40 to 47). Their own
                        // lines are 591–606, and their shared lines are 731–734.
                        channelname = Rline.Substring(6, 32);
                        temp = channelname.Substring(10, 2);
                        // Example: digits 10–11 of "0F" give "00001111". i = 0 to 3 are "0", so
                        // channelIndex 47, 46, 45 and 44 are read, in that order, and 40 to 43 are
                        // not.
                        temp = Class1.ConvertString(temp, 16, 2);
                        temp = Class1.Bu0(temp, 8);

                        for (int i = 0; i < 8; i++)
                        {
                            String str = null;
                            str = temp.Substring(i, 1);
                            if (str == "0")
                            {
                                switch (i)
                                {
                                    case 7:
                                        if (str == "0")
                                        {
                                            // channelIndex 40 is bit i = 7 of byte 5, selected
                                            // alone by "FE". Its own lines are 511 + 2 × 40 = 591
                                            // and 592, and its shared line is 711 + 40 / 2 = 731.
                                            channelIndex = 40;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[591];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[592];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[731];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[731];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 6:
                                        if (str == "0")
                                        {
                                            // channelIndex 41 is bit i = 6, weight 2, selected
                                            // alone by "FD". It reads 511 + 82 = 593 and 594 and
                                            // shares 731 with channelIndex 40.
                                            channelIndex = 41;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[593];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[594];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[731];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[731];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 5:
                                        if (str == "0")
                                        {
                                            // channelIndex 42 is bit i = 5, weight 4, and "FB"
                                            // selects it alone. Its own lines are 511 + 84 = 595
                                            // and 596, and its shared line is 711 + 42 / 2 = 732.
                                            channelIndex = 42;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[595];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[596];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[732];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[732];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 4:
                                        if (str == "0")
                                        {
                                            channelIndex = 43;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[597];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[598];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[732];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[732];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 3:
                                        if (str == "0")
                                        {
                                            // i = 3, weight 16, gives channelIndex 44, selected
                                            // alone by "EF". Its own lines are 511 + 88 = 599 and
                                            // 600, and its shared line is 711 + 44 / 2 = 733.
                                            channelIndex = 44;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[599];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[600];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[733];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[733];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 2:
                                        if (str == "0")
                                        {
                                            // channelIndex 45 is bit i = 2, weight 32, selected
                                            // alone by "DF". It reads 511 + 90 = 601 and 602 and
                                            // shares 733 with channelIndex 44.
                                            channelIndex = 45;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[601];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[602];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[733];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[733];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 1:
                                        if (str == "0")
                                        {
                                            // channelIndex 46 is bit i = 1, weight 64, and "BF"
                                            // selects it alone. Its own lines are 511 + 92 = 603
                                            // and 604, and its shared line is 711 + 46 / 2 = 734.
                                            channelIndex = 46;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[603];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[604];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[734];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[734];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 0:
                                        if (str == "0")
                                        {
                                            channelIndex = 47;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[605];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[606];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[734];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[734];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    default:
                                        break;
                                }
                            }


                        }

                        //通道49-56
                        Rline = Rfile[15];
                        // Digits 12–13 (byte 6) give channels 49–56 (channelIndex = 48 to 55). Their own
                        // lines are 607–622, and their shared lines are 735–738.
                        channelname = Rline.Substring(6, 32);
                        temp = channelname.Substring(12, 2);
                        temp = Class1.ConvertString(temp, 16, 2);
                        temp = Class1.Bu0(temp, 8);

                        for (int i = 0; i < 8; i++)
                        {
                            String str = null;
                            str = temp.Substring(i, 1);
                            if (str == "0")
                            {
                                switch (i)
                                {
                                    case 7:
                                        if (str == "0")
                                        {
                                            // channelIndex 48 is bit i = 7 of byte 6, selected
                                            // alone by "FE". Its own lines are 511 + 2 × 48 = 607
                                            // and 608, and its shared line is 711 + 48 / 2 = 735.
                                            channelIndex = 48;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[607];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[608];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[735];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[735];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 6:
                                        if (str == "0")
                                        {
                                            // channelIndex 49 is bit i = 6, weight 2, selected
                                            // alone by "FD". It reads 511 + 98 = 609 and 610 and
                                            // shares 735 with channelIndex 48.
                                            channelIndex = 49;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[609];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[610];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[735];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[735];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 5:
                                        if (str == "0")
                                        {
                                            // channelIndex 50 is bit i = 5, weight 4, and "FB"
                                            // selects it alone. Its own lines are 511 + 100 = 611
                                            // and 612, and its shared line is 711 + 50 / 2 = 736.
                                            channelIndex = 50;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[611];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[612];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[736];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[736];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 4:
                                        if (str == "0")
                                        {
                                            channelIndex = 51;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[613];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[614];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[736];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[736];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 3:
                                        if (str == "0")
                                        {
                                            // i = 3, weight 16, gives channelIndex 52, selected
                                            // alone by "EF". Its own lines are 511 + 104 = 615 and
                                            // 616, and its shared line is 711 + 52 / 2 = 737.
                                            channelIndex = 52;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[615];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[616];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[737];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[737];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 2:
                                        if (str == "0")
                                        {
                                            // channelIndex 53 is bit i = 2, weight 32, selected
                                            // alone by "DF". It reads 511 + 106 = 617 and 618 and
                                            // shares 737 with channelIndex 52.
                                            channelIndex = 53;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[617];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[618];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[737];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[737];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 1:
                                        if (str == "0")
                                        {
                                            // channelIndex 54 is bit i = 1, weight 64, and "BF"
                                            // selects it alone. Its own lines are 511 + 108 = 619
                                            // and 620, and its shared line is 711 + 54 / 2 = 738.
                                            channelIndex = 54;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[619];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[620];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[738];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[738];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 0:
                                        if (str == "0")
                                        {
                                            channelIndex = 55;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[621];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[622];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[738];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[738];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    default:
                                        break;
                                }
                            }


                        }

                        //通道57-64
                        Rline = Rfile[15];
                        // Digits 14–15 (byte 7) give channels 57–64 (channelIndex = 56 to 63). Their own
                        // lines are 623–638, and their shared lines are 739–742.
                        channelname = Rline.Substring(6, 32);
                        temp = channelname.Substring(14, 2);
                        // Example: digits 14–15 of "80" give "10000000". Only i = 0 is "1", so
                        // channelIndex 63 stays unused, and 62 down to 56 are read in that order.
                        temp = Class1.ConvertString(temp, 16, 2);
                        temp = Class1.Bu0(temp, 8);

                        for (int i = 0; i < 8; i++)
                        {
                            String str = null;
                            str = temp.Substring(i, 1);
                            if (str == "0")
                            {
                                switch (i)
                                {
                                    case 7:
                                        if (str == "0")
                                        {
                                            // channelIndex 56 is bit i = 7 of byte 7, selected
                                            // alone by "FE". Its own lines are 511 + 2 × 56 = 623
                                            // and 624, and its shared line is 711 + 56 / 2 = 739.
                                            channelIndex = 56;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[623];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[624];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[739];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[739];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 6:
                                        if (str == "0")
                                        {
                                            // channelIndex 57 is bit i = 6, weight 2, selected
                                            // alone by "FD". It reads 511 + 114 = 625 and 626 and
                                            // shares 739 with channelIndex 56.
                                            channelIndex = 57;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[625];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[626];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[739];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[739];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 5:
                                        if (str == "0")
                                        {
                                            // channelIndex 58 is bit i = 5, weight 4, and "FB"
                                            // selects it alone. Its own lines are 511 + 116 = 627
                                            // and 628, and its shared line is 711 + 58 / 2 = 740.
                                            channelIndex = 58;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[627];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[628];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[740];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[740];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 4:
                                        if (str == "0")
                                        {
                                            channelIndex = 59;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[629];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[630];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[740];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[740];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 3:
                                        if (str == "0")
                                        {
                                            // i = 3, weight 16, gives channelIndex 60, selected
                                            // alone by "EF". Its own lines are 511 + 120 = 631 and
                                            // 632, and its shared line is 711 + 60 / 2 = 741.
                                            channelIndex = 60;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[631];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[632];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[741];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[741];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 2:
                                        if (str == "0")
                                        {
                                            // channelIndex 61 is bit i = 2, weight 32, selected
                                            // alone by "DF". It reads 511 + 122 = 633 and 634 and
                                            // shares 741 with channelIndex 60.
                                            channelIndex = 61;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[633];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[634];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[741];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[741];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 1:
                                        if (str == "0")
                                        {
                                            // channelIndex 62 is bit i = 1, weight 64, and "BF"
                                            // selects it alone. Its own lines are 511 + 124 = 635
                                            // and 636, and its shared line is 711 + 62 / 2 = 742.
                                            channelIndex = 62;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[635];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[636];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[742];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[742];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 0:
                                        if (str == "0")
                                        {
                                            channelIndex = 63;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[637];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[638];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[742];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[742];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    default:
                                        break;
                                }
                            }


                        }

                        //通道65-72
                        Rline = Rfile[15];
                        // Digits 16–17 (byte 8) give channels 65–72 (channelIndex = 64 to 71). Their own
                        // lines are 639–654, and their shared lines are 743–746.
                        channelname = Rline.Substring(6, 32);
                        temp = channelname.Substring(16, 2);
                        // Example: digits 16–17 of "EE" give "11101110". i = 3 and i = 7 are "0",
                        // so channelIndex 68 is read first and channelIndex 64 second.
                        temp = Class1.ConvertString(temp, 16, 2);
                        temp = Class1.Bu0(temp, 8);

                        for (int i = 0; i < 8; i++)
                        {
                            String str = null;
                            str = temp.Substring(i, 1);
                            if (str == "0")
                            {
                                switch (i)
                                {
                                    case 7:
                                        if (str == "0")
                                        {
                                            // channelIndex 64 is bit i = 7 of byte 8, selected
                                            // alone by "FE". Its own lines are 511 + 2 × 64 = 639
                                            // and 640, and its shared line is 711 + 64 / 2 = 743.
                                            channelIndex = 64;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[639];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[640];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[743];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[743];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 6:
                                        if (str == "0")
                                        {
                                            // channelIndex 65 is bit i = 6, weight 2, selected
                                            // alone by "FD". It reads 511 + 130 = 641 and 642 and
                                            // shares 743 with channelIndex 64.
                                            channelIndex = 65;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[641];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[642];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[743];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[743];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 5:
                                        if (str == "0")
                                        {
                                            // channelIndex 66 is bit i = 5, weight 4, and "FB"
                                            // selects it alone. Its own lines are 511 + 132 = 643
                                            // and 644, and its shared line is 711 + 66 / 2 = 744.
                                            channelIndex = 66;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[643];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[644];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[744];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[744];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 4:
                                        if (str == "0")
                                        {
                                            channelIndex = 67;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[645];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[646];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[744];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[744];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 3:
                                        if (str == "0")
                                        {
                                            // i = 3, weight 16, gives channelIndex 68, selected
                                            // alone by "EF". Its own lines are 511 + 136 = 647 and
                                            // 648, and its shared line is 711 + 68 / 2 = 745.
                                            channelIndex = 68;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[647];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[648];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[745];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[745];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 2:
                                        if (str == "0")
                                        {
                                            // channelIndex 69 is bit i = 2, weight 32, selected
                                            // alone by "DF". It reads 511 + 138 = 649 and 650 and
                                            // shares 745 with channelIndex 68.
                                            channelIndex = 69;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[649];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[650];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[745];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[745];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 1:
                                        if (str == "0")
                                        {
                                            // channelIndex 70 is bit i = 1, weight 64, and "BF"
                                            // selects it alone. Its own lines are 511 + 140 = 651
                                            // and 652, and its shared line is 711 + 70 / 2 = 746.
                                            channelIndex = 70;
                                            信道设置.falg[channelIndex] = "0";


                                            Rline = Rfile[651];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[652];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[746];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[746];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 0:
                                        if (str == "0")
                                        {
                                            channelIndex = 71;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[653];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[654];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[746];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[746];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    default:
                                        break;
                                }
                            }


                        }

                        //通道73-80
                        Rline = Rfile[15];
                        // Digits 18–19 (byte 9) give channels 73–80 (channelIndex = 72 to 79). Their own
                        // lines are 655–670, and their shared lines are 747–750.
                        channelname = Rline.Substring(6, 32);
                        temp = channelname.Substring(18, 2);
                        temp = Class1.ConvertString(temp, 16, 2);
                        temp = Class1.Bu0(temp, 8);

                        for (int i = 0; i < 8; i++)
                        {
                            String str = null;
                            str = temp.Substring(i, 1);
                            if (str == "0")
                            {
                                switch (i)
                                {
                                    case 7:
                                        if (str == "0")
                                        {
                                            // channelIndex 72 is bit i = 7 of byte 9, selected
                                            // alone by "FE". Its own lines are 511 + 2 × 72 = 655
                                            // and 656, and its shared line is 711 + 72 / 2 = 747.
                                            channelIndex = 72;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[655];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[656];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[747];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[747];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 6:
                                        if (str == "0")
                                        {
                                            // channelIndex 73 is bit i = 6, weight 2, selected
                                            // alone by "FD". It reads 511 + 146 = 657 and 658 and
                                            // shares 747 with channelIndex 72.
                                            channelIndex = 73;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[657];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[658];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[747];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[747];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 5:
                                        if (str == "0")
                                        {
                                            // channelIndex 74 is bit i = 5, weight 4, and "FB"
                                            // selects it alone. Its own lines are 511 + 148 = 659
                                            // and 660, and its shared line is 711 + 74 / 2 = 748.
                                            channelIndex = 74;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[659];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[660];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[748];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[748];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 4:
                                        if (str == "0")
                                        {
                                            channelIndex = 75;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[661];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[662];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[748];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[748];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 3:
                                        if (str == "0")
                                        {
                                            // i = 3, weight 16, gives channelIndex 76, selected
                                            // alone by "EF". Its own lines are 511 + 152 = 663 and
                                            // 664, and its shared line is 711 + 76 / 2 = 749.
                                            channelIndex = 76;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[663];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[664];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[749];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[749];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 2:
                                        if (str == "0")
                                        {
                                            // channelIndex 77 is bit i = 2, weight 32, selected
                                            // alone by "DF". It reads 511 + 154 = 665 and 666 and
                                            // shares 749 with channelIndex 76.
                                            channelIndex = 77;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[665];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[666];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[749];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[749];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 1:
                                        if (str == "0")
                                        {
                                            // channelIndex 78 is bit i = 1, weight 64, and "BF"
                                            // selects it alone. Its own lines are 511 + 156 = 667
                                            // and 668, and its shared line is 711 + 78 / 2 = 750.
                                            channelIndex = 78;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[667];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[668];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[750];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[750];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 0:
                                        if (str == "0")
                                        {
                                            channelIndex = 79;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[669];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[670];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[750];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[750];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    default:
                                        break;
                                }
                            }


                        }

                        //通道81-88
                        Rline = Rfile[15];
                        // Digits 20–21 (byte 10) give channels 81–88 (channelIndex = 80 to 87). Their own
                        // lines are 671–686, and their shared lines are 751–754.
                        channelname = Rline.Substring(6, 32);
                        temp = channelname.Substring(20, 2);
                        // Example: digits 20–21 of "C3" give "11000011". i = 2 to 5 are "0", so
                        // channelIndex 85, 84, 83 and 82 are read in that order, while the outer
                        // four slots of the group stay unused.
                        temp = Class1.ConvertString(temp, 16, 2);
                        temp = Class1.Bu0(temp, 8);

                        for (int i = 0; i < 8; i++)
                        {
                            String str = null;
                            str = temp.Substring(i, 1);
                            if (str == "0")
                            {
                                switch (i)
                                {
                                    case 7:
                                        if (str == "0")
                                        {
                                            // channelIndex 80 is bit i = 7 of byte 10, selected
                                            // alone by "FE". Its own lines are 511 + 2 × 80 = 671
                                            // and 672, and its shared line is 711 + 80 / 2 = 751.
                                            channelIndex = 80;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[671];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[672];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[751];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[751];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 6:
                                        if (str == "0")
                                        {
                                            // channelIndex 81 is bit i = 6, weight 2, selected
                                            // alone by "FD". It reads 511 + 162 = 673 and 674 and
                                            // shares 751 with channelIndex 80.
                                            channelIndex = 81;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[673];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[674];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[751];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[751];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 5:
                                        if (str == "0")
                                        {
                                            // channelIndex 82 is bit i = 5, weight 4, and "FB"
                                            // selects it alone. Its own lines are 511 + 164 = 675
                                            // and 676, and its shared line is 711 + 82 / 2 = 752.
                                            channelIndex = 82;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[675];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[676];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[752];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[752];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 4:
                                        if (str == "0")
                                        {
                                            channelIndex = 83;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[677];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[678];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[752];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[752];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 3:
                                        if (str == "0")
                                        {
                                            // i = 3, weight 16, gives channelIndex 84, selected
                                            // alone by "EF". Its own lines are 511 + 168 = 679 and
                                            // 680, and its shared line is 711 + 84 / 2 = 753.
                                            channelIndex = 84;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[679];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[680];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[753];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[753];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 2:
                                        if (str == "0")
                                        {
                                            // channelIndex 85 is bit i = 2, weight 32, selected
                                            // alone by "DF". It reads 511 + 170 = 681 and 682 and
                                            // shares 753 with channelIndex 84.
                                            channelIndex = 85;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[681];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[682];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[753];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[753];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 1:
                                        if (str == "0")
                                        {
                                            // channelIndex 86 is bit i = 1, weight 64, and "BF"
                                            // selects it alone. Its own lines are 511 + 172 = 683
                                            // and 684, and its shared line is 711 + 86 / 2 = 754.
                                            channelIndex = 86;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[683];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[684];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[754];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[754];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 0:
                                        if (str == "0")
                                        {
                                            channelIndex = 87;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[685];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[686];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[754];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[754];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    default:
                                        break;
                                }
                            }


                        }

                        //通道89-96
                        Rline = Rfile[15];
                        // Digits 22–23 (byte 11) give channels 89–96 (channelIndex = 88 to 95). Their own
                        // lines are 687–702, and their shared lines are 755–758.
                        channelname = Rline.Substring(6, 32);
                        temp = channelname.Substring(22, 2);
                        temp = Class1.ConvertString(temp, 16, 2);
                        temp = Class1.Bu0(temp, 8);

                        for (int i = 0; i < 8; i++)
                        {
                            String str = null;
                            str = temp.Substring(i, 1);
                            if (str == "0")
                            {
                                switch (i)
                                {
                                    case 7:
                                        if (str == "0")
                                        {
                                            // channelIndex 88 is bit i = 7 of byte 11, selected
                                            // alone by "FE". Its own lines are 511 + 2 × 88 = 687
                                            // and 688, and its shared line is 711 + 88 / 2 = 755.
                                            channelIndex = 88;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[687];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[688];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[755];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[755];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 6:
                                        if (str == "0")
                                        {
                                            // channelIndex 89 is bit i = 6, weight 2, selected
                                            // alone by "FD". It reads 511 + 178 = 689 and 690 and
                                            // shares 755 with channelIndex 88.
                                            channelIndex = 89;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[689];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[690];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[755];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[755];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 5:
                                        if (str == "0")
                                        {
                                            // channelIndex 90 is bit i = 5, weight 4, and "FB"
                                            // selects it alone. Its own lines are 511 + 180 = 691
                                            // and 692, and its shared line is 711 + 90 / 2 = 756.
                                            channelIndex = 90;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[691];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[692];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[756];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[756];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 4:
                                        if (str == "0")
                                        {
                                            channelIndex = 91;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[693];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[694];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[756];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[756];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 3:
                                        if (str == "0")
                                        {
                                            // i = 3, weight 16, gives channelIndex 92, selected
                                            // alone by "EF". Its own lines are 511 + 184 = 695 and
                                            // 696, and its shared line is 711 + 92 / 2 = 757.
                                            channelIndex = 92;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[695];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[696];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[757];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[757];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 2:
                                        if (str == "0")
                                        {
                                            // channelIndex 93 is bit i = 2, weight 32, selected
                                            // alone by "DF". It reads 511 + 186 = 697 and 698 and
                                            // shares 757 with channelIndex 92.
                                            channelIndex = 93;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[697];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[698];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[757];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[757];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 1:
                                        if (str == "0")
                                        {
                                            // channelIndex 94 is bit i = 1, weight 64, and "BF"
                                            // selects it alone. Its own lines are 511 + 188 = 699
                                            // and 700, and its shared line is 711 + 94 / 2 = 758.
                                            channelIndex = 94;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[699];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[700];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[758];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[758];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 0:
                                        if (str == "0")
                                        {
                                            channelIndex = 95;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[701];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[702];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[758];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[758];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    default:
                                        break;
                                }
                            }


                        }

                        //通道97-104
                        Rline = Rfile[15];
                        // Digits 24–25 (byte 12) give channels 97–104, but only cases 7 to 4
                        // exist, which are channelIndex = 96 to 99. Bits i = 0 to 3 would be channels
                        // 101–104; they have no case, so whatever their value they are ignored.
                        // The slots therefore stop at channelIndex = 99, the last of the 100 cleared at the
                        // top. The lines used are 703–710, and the shared lines are 759–760.
                        channelname = Rline.Substring(6, 32);
                        temp = channelname.Substring(24, 2);
                        // Example: digits 24–25 of "0F" give "00001111". i = 0 to 3 are "0" but
                        // have no case, so nothing is read, while "F0" would read channelIndex 99
                        // down to 96.
                        temp = Class1.ConvertString(temp, 16, 2);
                        temp = Class1.Bu0(temp, 8);

                        for (int i = 0; i < 8; i++)
                        {
                            String str = null;
                            str = temp.Substring(i, 1);
                            if (str == "0")
                            {
                                switch (i)
                                {
                                    case 7:
                                        if (str == "0")
                                        {
                                            // channelIndex 96 is bit i = 7 of byte 12, selected
                                            // alone by "FE". Its own lines are 511 + 2 × 96 = 703
                                            // and 704, and its shared line is 711 + 96 / 2 = 759.
                                            channelIndex = 96;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[703];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[704];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[759];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[759];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 6:
                                        if (str == "0")
                                        {
                                            // channelIndex 97 is bit i = 6, weight 2, selected
                                            // alone by "FD". It reads 511 + 194 = 705 and 706 and
                                            // shares 759 with channelIndex 96.
                                            channelIndex = 97;
                                            信道设置.falg[channelIndex] = "0";
                                            Rline = Rfile[705];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[706];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[759];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[759];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }

                                        break;
                                    case 5:
                                        if (str == "0")
                                        {
                                            // channelIndex 98 is bit i = 5, weight 4, and "FB"
                                            // selects it alone. Its own lines are 511 + 196 = 707
                                            // and 708, and its shared line is 711 + 98 / 2 = 760.
                                            channelIndex = 98;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[707];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[708];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[760];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[760];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    case 4:
                                        if (str == "0")
                                        {
                                            // channelIndex 99 is bit i = 4, the last case of the
                                            // last group, and "EF" selects it alone. No channel
                                            // reads past 710 or 760. After the loops, channelIndex
                                            // keeps the slot of whichever case ran last.
                                            channelIndex = 99;
                                            信道设置.falg[channelIndex] = "0";

                                            Rline = Rfile[709];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile(channelname);

                                            Rline = Rfile[710];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile2(channelname);
                                            Rline = Rfile[760];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile1(channelname);
                                            Rline = Rfile[760];
                                            channelname = Rline.Substring(6, 32);
                                            ChuliFile3(channelname);
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }


                        }

                        //DTMF DATA495-498补充电话后重载
                        Rline = Rfile[63];
                        // Rfile[63] holds the DTMF data in digits 0–23 and its length in digits
                        // 24–25. The length is hex in the file and is kept in decimal in
                        // DTMF.DataLength.
                        channelname = Rline.Substring(6, 32);
                        temp = channelname.Substring(24, 2);
                        temp = Class1.ConvertString(temp, 16, 10);
                        DTMF.DataLength = temp;
                        // The data is cut to its 24 digits first, so the length applied next can
                        // only shorten it.
                        Rline = channelname.Substring(0, 24);
                        // DataLength is a byte count taken from the file and applied to the 24
                        // data digits. A length above 24 makes Substring throw
                        // ArgumentOutOfRangeException. Example: "0C" converts to "12", so the
                        // first 12 of the 24 digits are kept as DTMF.Data.
                        Rline = Rline.Substring(0, int.Parse(temp));
                        // DTMF.Data holds only the kept digits, so a length of "00" converts to 0
                        // and gives an empty string.
                        DTMF.Data = Rline;

                        String Resetdata = null;
                        String newlength = null;
                        // WriteDataBuf[764] has a fixed layout: characters 0–6 are a prefix, 7–30
                        // are the 24-digit DTMF data, 31–32 the data length, 33–34 the send time,
                        // 35–36 the automatic reset time and 37–38 the side-tone byte, 39
                        // characters in all. Every rebuild of this line below must keep each field
                        // at exactly this width, because the next step cuts the same line again at
                        // these fixed offsets.
                        Resetdata = WriteDataBuf[764];
                        Resetdata = Resetdata.Substring(7, 24);
                        // Resetdata is always 24 digits long, while Rline has DataLength digits.
                        // They can therefore be equal only when the length is 24. In every other
                        // case the file's data replaces the buffer's, and 24 is passed to Bu02
                        // because the slot at 7–30 is 24 characters wide.
                        if (Resetdata != Rline)
                        {
                            Resetdata = Rline;
                            Resetdata = Class1.Bu02(Resetdata, 24);
                        }
                        newlength = WriteDataBuf[764];
                        newlength = newlength.Substring(31, 2);
                        // The buffer's digits are hex, so the decimal length is re-encoded to hex
                        // before comparing, as the send time below is.
                        if (newlength != Class1.ConvertString(temp, 10, 16))
                        {
                            // newlength takes the decimal text only for a moment and is converted
                            // on the next line, so the decimal form itself is never spliced in.
                            newlength = temp;
                            // The length slot at 31–32 is two characters wide. The value written
                            // there is the decimal length converted to hex, so a length of 12 is
                            // written as "C" padded or not by ConvertString, as that method
                            // returns it.
                            newlength = Class1.ConvertString(newlength, 10, 16);
                        }
                        // Only 7–30 and 31–32 are replaced here. Characters 33–38 are copied
                        // through unchanged; the next three steps replace them one field at a
                        // time.
                        strLine4 = WriteDataBuf[764].Substring(0, 7) + Resetdata + newlength + WriteDataBuf[764].Substring(33, 6);
                        // From here on, every field step reads WriteDataBuf[764] again, so each
                        // one picks up the splices made before it.
                        WriteDataBuf[764] = strLine4;
                        // The whole buffer is written to GiFilePathName after each field. If a
                        // later step throws, the working file already holds the fields saved up to
                        // that point.
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);

                        //DTMF TIME499-500
                        Rline = Rfile[34].Substring(6, 32);
                        // The send time is data digits 4–5 (byte 2) of Rfile[34]. Example: "1E"
                        // converts to "30", and int.Parse gives 30.
                        channelname = Rline.Substring(4, 2);
                        temp = Class1.ConvertString(channelname, 16, 10);
                        DTMF.SendTime = int.Parse(temp);
                        String time = null;
                        time = WriteDataBuf[764];
                        time = time.Substring(33, 2);
                        // The buffer's digits are hex, so the decimal value is re-encoded to hex
                        // before comparing. The buffer keeps its own digits when both texts match.
                        if (time != Class1.ConvertString(temp, 10, 16))
                        {
                            time = Class1.ConvertString(temp, 10, 16); ;
                        }
                        // Only 33–34 change. The four characters after them, the reset time and
                        // the side-tone byte, are copied through.
                        strLine4 = WriteDataBuf[764].Substring(0, 33) + time + WriteDataBuf[764].Substring(35, 4);
                        WriteDataBuf[764] = strLine4;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        //自动复位时间1T变2T参数573
                        Rline = Rfile[45].Substring(6, 32);
                        channelname = Rline.Substring(10, 2);
                        channelname = Class1.ConvertString(channelname, 16, 10);
                        // The automatic reset time is data digits 10–11 (byte 5) of Rfile[45].
                        // After conversion it is decimal text, so int.Parse reads it directly.
                        // Example: "0A" gives 10.
                        DTMF.AutomaticReset = int.Parse(channelname);
                        String t1time = null;
                        // t1time is the buffer's reset slot at 35–36, compared in hex like the
                        // send time.
                        t1time = WriteDataBuf[764];
                        t1time = t1time.Substring(35, 2);
                        if (t1time != Class1.ConvertString(channelname, 10, 16))
                        {
                            t1time = Class1.ConvertString(channelname, 10, 16);
                        }
                        // Only 35–36 change; the two side-tone characters at 37–38 are copied
                        // through.
                        strLine4 = WriteDataBuf[764].Substring(0, 35) + t1time + WriteDataBuf[764].Substring(37, 2);
                        WriteDataBuf[764] = strLine4;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        //555侧音参数
                        channelname = Rline.Substring(26, 2);
                        channelname = Class1.ConvertString(channelname, 16, 2);
                        channelname = Class1.Bu0(channelname, 8);
                        // Side tone is the least significant bit of Rfile[45] byte 13 (digits
                        // 26–27). Example: "01" gives "00000001", and character 7 is "1", so the
                        // side tone is true.
                        channelname = channelname.Substring(7, 1);
                        if (channelname == "1") channelname = "true";
                        else if (channelname == "0") channelname = "false";
                        // bool.Parse accepts "true" and "false". A bit character other than "0" or
                        // "1" would stay as it is and make bool.Parse throw FormatException.
                        DTMF.SideSound = bool.Parse(channelname);
                        String changedata1 = null;
                        // changedata1 is the buffer's side-tone byte at 37–38, expanded to 8 bits
                        // so that its last character can be compared with the file's bit.
                        changedata1 = WriteDataBuf[764];
                        changedata1 = changedata1.Substring(37, 2);
                        changedata1 = Class1.ConvertString(changedata1, 16, 2);
                        changedata1 = Class1.Bu0(changedata1, 8);
                        // The flag is turned back into "1" or "0" so it can be compared with and
                        // spliced into the 8-character bit string of the buffer byte.
                        if (channelname == "true")
                        {
                            channelname = "1";
                        }
                        if (channelname == "false")
                        {
                            channelname = "0";
                        }
                        // If the bits already match, changedata1 is left as read and still goes
                        // through the hex conversion, and the line is still spliced and saved.
                        if (changedata1.Substring(7, 1) != channelname)
                        {
                            // Only the last bit is replaced; the other seven bits from
                            // WriteDataBuf[764] digits 37–38 are kept.
                            changedata1 = changedata1.Substring(0, 7) + channelname;
                        }
                        // The 8-bit string is converted back to hex before splicing, so the slot
                        // again holds hex digits like the rest of the line.
                        changedata1 = Class1.ConvertString(changedata1, 2, 16);
                        // The side-tone byte is the last field, so nothing follows it and the line
                        // ends with the converted byte.
                        strLine4 = WriteDataBuf[764].Substring(0, 37) + changedata1;
                        WriteDataBuf[764] = strLine4;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);

                        //建立时延及发射延时详细内容571-572,375,373,687
                        Rline = Rfile[55];
                        // Rfile[55] byte 0 is used for its least significant bit only. That bit is
                        // copied into WriteDataBuf[766] digits 7–8, and it also decides below
                        // whether the tone codes are read.
                        Rline = Rline.Substring(6, 32);
                        // Digits 0–1 are byte 0 of Rfile[55], and the bit string is built the same
                        // way as for the channel bitmap.
                        channelname = Rline.Substring(0, 2);
                        channelname = Class1.ConvertString(channelname, 16, 2);
                        channelname = Class1.Bu0(channelname, 8);
                        String changedata2 = null;
                        // WriteDataBuf[766] digits 7–8 are one byte, and only its least
                        // significant bit is matched with the file.
                        changedata2 = WriteDataBuf[766].Substring(7, 2);
                        changedata2 = Class1.ConvertString(changedata2, 16, 2);
                        changedata2 = Class1.Bu0(changedata2, 8);
                        // Only the least significant bit of the buffer byte is replaced; the other
                        // seven bits are kept. The rebuilt line is 7 + 2 + 30 = 39 characters. The
                        // working file is saved only when the bit actually changes.
                        if (changedata2.Substring(7, 1) != channelname.Substring(7, 1))
                        {
                            changedata2 = changedata2.Substring(0, 7) + channelname.Substring(7, 1);
                            changedata2 = Class1.ConvertString(changedata2, 2, 16);
                            changedata2 = WriteDataBuf[766].Substring(0, 7) + changedata2 + WriteDataBuf[766].Substring(9, 30);
                            WriteDataBuf[766] = changedata2;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }
                        // Only when this bit is 0 are the first and second tone codes read. When
                        // it is 1, FirstAudioFrequency and SecondAudioFrequency keep whatever they
                        // already held, possibly from an earlier file in the same selection, and
                        // digits 15–22 of WriteDataBuf[765] are left alone.
                        if (channelname.Substring(7, 1) == "0")
                        {
                            // Rline switches to Rfile[175] here. The Rfile[55] bit was needed only
                            // for the condition above.
                            Rline = Rfile[175];
                            Rline = Rline.Substring(6, 32);
                            // The first tone code is data digits 8–11 of Rfile[175], and the
                            // second tone code is digits 12–15. Each goes through Turn before it
                            // is compared. Only the five codes listed map to the letters A–E; each
                            // letter also writes its own "0X00" form into WriteDataBuf[765]. Any
                            // other result shows as an empty string.
                            channelname = Rline.Substring(8, 4);
                            channelname = Turn(channelname);
                            // Example for a recognised code: a Turn result of "1981" shows "A" and
                            // makes sure digits 15–18 read "0A00".
                            if (channelname == "1981")
                            {
                                channelname = "A";
                                string berr = null;
                                // WriteDataBuf[765] has a fixed layout: 15–18 first tone code,
                                // 19–22 second tone code, 23–26 long tone code, 27–28 first
                                // duration, 29–30 second duration, 31–32 long duration, 33–34
                                // interval, 35–36 second reset time, 37–38 second side-tone byte,
                                // 39 characters in all. Each splice copies the prefix up to the
                                // field and the tail after it, so here 15 + 4 + 20 = 39
                                // characters.
                                berr = WriteDataBuf[765].Substring(15, 4);
                                // When the slot already reads "0A00", nothing is written and no
                                // save happens, so this field leaves the working file as it was.
                                if (berr != "0A00")
                                {
                                    berr = "0A00";
                                    berr = WriteDataBuf[765].Substring(0, 15) + berr + WriteDataBuf[765].Substring(19, 20);
                                    WriteDataBuf[765] = berr;
                                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                                }
                            }
                            else if (channelname == "1124")
                            {
                                // A Turn result of "1124" shows "B" and keeps slot 15–18 at
                                // "0B00".
                                channelname = "B";
                                string berr = null;
                                berr = WriteDataBuf[765].Substring(15, 4);
                                if (berr != "0B00")
                                {
                                    berr = "0B00";
                                    // The split is the same 15 + 4 + 20 = 39 as for "A"; only the
                                    // four characters of the first tone slot differ between the
                                    // five branches.
                                    berr = WriteDataBuf[765].Substring(0, 15) + berr + WriteDataBuf[765].Substring(19, 20);
                                    WriteDataBuf[765] = berr;
                                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                                }
                            }
                            else if (channelname == "1197")
                            {
                                // A Turn result of "1197" shows "C" and keeps slot 15–18 at
                                // "0C00".
                                channelname = "C";
                                string berr = null;
                                berr = WriteDataBuf[765].Substring(15, 4);
                                if (berr != "0C00")
                                {
                                    berr = "0C00";
                                    berr = WriteDataBuf[765].Substring(0, 15) + berr + WriteDataBuf[765].Substring(19, 20);
                                    WriteDataBuf[765] = berr;
                                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                                }
                            }
                            else if (channelname == "1275")
                            {
                                // A Turn result of "1275" shows "D" and keeps slot 15–18 at
                                // "0D00".
                                channelname = "D";
                                string berr = null;
                                berr = WriteDataBuf[765].Substring(15, 4);
                                if (berr != "0D00")
                                {
                                    berr = "0D00";
                                    berr = WriteDataBuf[765].Substring(0, 15) + berr + WriteDataBuf[765].Substring(19, 20);
                                    WriteDataBuf[765] = berr;
                                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                                }
                            }
                            else if (channelname == "1358")
                            {
                                // A Turn result of "1358" shows "E". If none of the five results
                                // matches, the else below blanks the display value and leaves
                                // digits 15–18 untouched.
                                channelname = "E";
                                string berr = null;
                                berr = WriteDataBuf[765].Substring(15, 4);
                                if (berr != "0E00")
                                {
                                    berr = "0E00";
                                    berr = WriteDataBuf[765].Substring(0, 15) + berr + WriteDataBuf[765].Substring(19, 20);
                                    WriteDataBuf[765] = berr;
                                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                                }
                            }
                            else channelname = "";
                            DTMF.FirstAudioFrequency = channelname;
                            // This reads from the same Rline, the Rfile[175] data set above. The
                            // second tone code is digits 12–15 and goes to slot 19–22 of
                            // WriteDataBuf[765].
                            channelname = Rline.Substring(12, 4);
                            channelname = Turn(channelname);
                            // The second code is checked against the same five Turn results and
                            // maps them to the same letters, but writes into slot 19–22.
                            if (channelname == "1981")
                            {
                                channelname = "A";
                                string berr = null;
                                berr = WriteDataBuf[765].Substring(19, 4);
                                if (berr != "0A00")
                                {
                                    berr = "0A00";
                                    // The split here is 19 + 4 + 16 = 39, which keeps the first
                                    // tone slot at 15–18 and everything from 23 on.
                                    berr = WriteDataBuf[765].Substring(0, 19) + berr + WriteDataBuf[765].Substring(23, 16);
                                    WriteDataBuf[765] = berr;
                                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                                }
                            }
                            else if (channelname == "1124")
                            {
                                // "1124" as the second code shows "B" and keeps slot 19–22 at
                                // "0B00".
                                channelname = "B";
                                string berr = null;
                                berr = WriteDataBuf[765].Substring(19, 4);
                                if (berr != "0B00")
                                {
                                    berr = "0B00";
                                    berr = WriteDataBuf[765].Substring(0, 19) + berr + WriteDataBuf[765].Substring(23, 16);
                                    WriteDataBuf[765] = berr;
                                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                                }
                            }
                            else if (channelname == "1197")
                            {
                                // "1197" as the second code shows "C" and keeps slot 19–22 at
                                // "0C00".
                                channelname = "C";
                                string berr = null;
                                berr = WriteDataBuf[765].Substring(19, 4);
                                if (berr != "0C00")
                                {
                                    berr = "0C00";
                                    berr = WriteDataBuf[765].Substring(0, 19) + berr + WriteDataBuf[765].Substring(23, 16);
                                    WriteDataBuf[765] = berr;
                                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                                }
                            }
                            else if (channelname == "1275")
                            {
                                // "1275" as the second code shows "D" and keeps slot 19–22 at
                                // "0D00".
                                channelname = "D";
                                string berr = null;
                                berr = WriteDataBuf[765].Substring(19, 4);
                                if (berr != "0D00")
                                {
                                    berr = "0D00";
                                    berr = WriteDataBuf[765].Substring(0, 19) + berr + WriteDataBuf[765].Substring(23, 16);
                                    WriteDataBuf[765] = berr;
                                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                                }
                            }
                            else if (channelname == "1358")
                            {
                                // "1358" as the second code shows "E" and keeps slot 19–22 at
                                // "0E00".
                                channelname = "E";
                                string berr = null;
                                berr = WriteDataBuf[765].Substring(19, 4);
                                if (berr != "0E00")
                                {
                                    berr = "0E00";
                                    berr = WriteDataBuf[765].Substring(0, 19) + berr + WriteDataBuf[765].Substring(23, 16);
                                    WriteDataBuf[765] = berr;
                                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                                }
                            }
                            else channelname = "";
                            // An unmatched code reaches this line as an empty string, and in that
                            // case the buffer's slot 19–22 is not touched.
                            DTMF.SecondAudioFrequency = channelname;
                        }
                        // Rfile[47] holds the three durations as single bytes in tenths: digits
                        // 18–19 for the first, 20–21 for the second and 22–23 for the long one. It
                        // also holds the interval (24–25), the second reset time (26–27) and the
                        // second side-tone byte (28–29). Rline keeps these 32 digits until the
                        // long-tone step reassigns it.
                        Rline = Rfile[47];
                        Rline = Rline.Substring(6, 32);
                        // The first duration is data digits 18–19, byte 9 of Rfile[47].
                        channelname = Rline.Substring(18, 2);
                        channelname = Class1.ConvertString(channelname, 16, 10);
                        // Example: raw "0F" is 15 decimal, which is shown as 1.5.
                        channelname = (double.Parse(channelname) / 10).ToString();
                        // Durations are stored in tenths. Only the whole numbers 1 to 10 get ".0"
                        // appended, so every value is shown with one decimal. Example: raw "14" is
                        // 20 decimal, 20 / 10 gives "2", and this makes it "2.0". A raw value of 0
                        // stays "0", and whole values from 11 up to 25 stay without a decimal. The
                        // largest byte, "FF", gives 25.5.
                        if (channelname == "1" || channelname == "2" || channelname == "3" || channelname == "4" || channelname == "5" || channelname == "6" || channelname == "7" || channelname == "8" || channelname == "9" || channelname == "10")
                        {
                            channelname = channelname + ".0";
                        }
                        DTMF.FirstSoundDuration = channelname;
                        String f1time = null;
                        String changedata3 = null;
                        // The shown value is turned back into tenths and then into hex for the
                        // buffer. Example: "2.0" gives 20, which is hex "14". The buffer is
                        // rewritten only when the hex text differs from digits 27–28.
                        f1time = (double.Parse(channelname) * 10).ToString();
                        f1time = Class1.ConvertString(f1time, 10, 16);
                        // The first duration's slot is digits 27–28 of WriteDataBuf[765]. The line
                        // is written and saved only when the value differs.
                        changedata3 = WriteDataBuf[765].Substring(27, 2);
                        if (f1time != changedata3)
                        {
                            changedata3 = f1time;
                            // 27 + 2 + 10 = 39 keeps the line length; the second duration, long
                            // duration, interval, reset and side-tone slots are copied through.
                            f1time = WriteDataBuf[765].Substring(0, 27) + f1time + WriteDataBuf[765].Substring(29, 10);
                            WriteDataBuf[765] = f1time;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }
                        // Example: digits 20–21 of "1E" give 30, and 30 / 10 is "3", which the
                        // list below turns into "3.0". Multiplied back, 30 becomes hex "1E", which
                        // is compared with slot 29–30.
                        channelname = Rline.Substring(20, 2);
                        channelname = Class1.ConvertString(channelname, 16, 10);
                        // The second duration is digits 20–21 in tenths and goes to slot 29–30 of
                        // WriteDataBuf[765].
                        channelname = (double.Parse(channelname) / 10).ToString();
                        if (channelname == "1" || channelname == "2" || channelname == "3" || channelname == "4" || channelname == "5" || channelname == "6" || channelname == "7" || channelname == "8" || channelname == "9" || channelname == "10")
                        {
                            channelname = channelname + ".0";
                        }
                        DTMF.SecondDuration = channelname;
                        String f2time = null;
                        String changedata4 = null;
                        f2time = (double.Parse(channelname) * 10).ToString();
                        f2time = Class1.ConvertString(f2time, 10, 16);
                        changedata4 = WriteDataBuf[765].Substring(29, 2);
                        if (f2time != changedata4)
                        {
                            changedata4 = f2time;
                            // 29 + 2 + 8 = 39: the long duration and everything after it are
                            // copied through.
                            f2time = WriteDataBuf[765].Substring(0, 29) + f2time + WriteDataBuf[765].Substring(31, 8);
                            WriteDataBuf[765] = f2time;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }
                        // Example: digits 22–23 of "64" give 100, which is "10" after dividing.
                        // That is the last value the list pads, so it shows as "10.0".
                        channelname = Rline.Substring(22, 2);
                        channelname = Class1.ConvertString(channelname, 16, 10);
                        // The long duration is digits 22–23 in tenths and goes to slot 31–32 of
                        // WriteDataBuf[765]. f1time is reused here for it.
                        channelname = (double.Parse(channelname) / 10).ToString();
                        if (channelname == "1" || channelname == "2" || channelname == "3" || channelname == "4" || channelname == "5" || channelname == "6" || channelname == "7" || channelname == "8" || channelname == "9" || channelname == "10")
                        {
                            channelname = channelname + ".0";
                        }
                        DTMF.LongDuration = channelname;
                        String changedata5 = null;
                        f1time = (double.Parse(channelname) * 10).ToString();
                        f1time = Class1.ConvertString(f1time, 10, 16);
                        changedata5 = WriteDataBuf[765].Substring(31, 2);
                        if (f1time != changedata5)
                        {
                            changedata5 = f1time;
                            // 31 + 2 + 6 = 39; only the long-duration slot changes.
                            f1time = WriteDataBuf[765].Substring(0, 31) + f1time + WriteDataBuf[765].Substring(33, 6);
                            WriteDataBuf[765] = f1time;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }
                        //CLS2
                        channelname = Rline.Substring(24, 2);
                        channelname = Class1.ConvertString(channelname, 16, 10);
                        // The interval is stored as a whole number, not in tenths, so it is
                        // neither divided nor given a ".0". Example: "05" gives 5.
                        DTMF.TimeIntervalBetween = int.Parse(channelname);
                        String time2 = null;
                        time2 = WriteDataBuf[765];
                        time2 = time2.Substring(33, 2);
                        // Like the send time, the buffer's hex digits are compared with the
                        // decimal value re-encoded to hex.
                        if (time2 != Class1.ConvertString(channelname, 10, 16))
                        {
                            time2 = Class1.ConvertString(channelname, 10, 16); ;
                            // 33 + 2 + 4 = 39, so the second reset time and the second side-tone
                            // byte are copied through.
                            time2 = WriteDataBuf[765].Substring(0, 33) + time2 + WriteDataBuf[765].Substring(35, 4);
                            WriteDataBuf[765] = time2;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }
                        channelname = Rline.Substring(26, 2);
                        // The second reset time is data digits 26–27 (byte 13) and, like the
                        // interval, a whole number. Example: "14" gives 20, which is written back
                        // as hex "14" only when slot 35–36 differs.
                        channelname = Class1.ConvertString(channelname, 16, 10);
                        //自动复位时间1T变2T
                        DTMF.AutomaticResetTime2T = int.Parse(channelname);
                        String t1time2 = null;
                        t1time2 = WriteDataBuf[765];
                        t1time2 = t1time2.Substring(35, 2);
                        if (t1time2 != Class1.ConvertString(channelname, 10, 16))
                        {
                            t1time2 = Class1.ConvertString(channelname, 10, 16);
                            // 35 + 2 + 2 = 39, keeping only the second side-tone byte after the
                            // slot.
                            t1time2 = WriteDataBuf[765].Substring(0, 35) + t1time2 + WriteDataBuf[765].Substring(37, 2);
                            WriteDataBuf[765] = t1time2;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }
                        //555侧音
                        channelname = Rline.Substring(28, 2);
                        // The second side tone is the least significant bit of digits 28–29.
                        // Unlike the first side tone, the bit sets the bool directly instead of
                        // going through bool.Parse.
                        channelname = Class1.ConvertString(channelname, 16, 2);
                        channelname = Class1.Bu0(channelname, 8);
                        channelname = channelname.Substring(7, 1);
                        // A file bit of 0 makes the flag false and a bit of 1 makes it true. The
                        // buffer bit is then brought into line with the file's bit.
                        if (channelname == "0")
                        {
                            DTMF.SideSound2T = false;
                        }
                        else if (channelname == "1")
                        {
                            DTMF.SideSound2T = true;
                        }
                        String changedata6 = null;
                        changedata6 = WriteDataBuf[765];
                        changedata6 = changedata6.Substring(37, 2);
                        changedata6 = Class1.ConvertString(changedata6, 16, 2);
                        changedata6 = Class1.Bu0(changedata6, 8);
                        // Unlike the first side-tone step, this splice and its save run only when
                        // the buffer bit differs from the file's bit.
                        if (changedata6.Substring(7, 1) != channelname)
                        {
                            // Only the last bit of digits 37–38 of WriteDataBuf[765] is replaced.
                            // The byte is the last field, so the line ends with it.
                            changedata6 = changedata6.Substring(0, 7) + channelname;
                            changedata6 = Class1.ConvertString(changedata6, 2, 16);
                            changedata6 = WriteDataBuf[765].Substring(0, 37) + changedata6;
                            WriteDataBuf[765] = changedata6;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }
                        //Longtone
                        Rline = Rfile[762];
                        Rline = Rline.Substring(6, 32);
                        // The long-tone code is data digits 16–19 of Rfile[762]. It is compared as
                        // stored, without Turn, against the same "0A00" to "0E00" forms that the
                        // tone slots hold.
                        channelname = Rline.Substring(16, 4);
                        // For a recognised code, digits 23–26 of WriteDataBuf[765] are rewritten
                        // only when they differ, and the letter A–E is kept for display.
                        if (channelname == "0A00")
                        {
                            String changedata = null;
                            changedata = WriteDataBuf[765].Substring(23, 4);
                            if (changedata != "0A00")
                            {
                                changedata = "0A00";
                                // The splice keeps 23 characters before the field and 12 after it,
                                // so the line stays 39 characters long.
                                changedata = WriteDataBuf[765].Substring(0, 23) + changedata + WriteDataBuf[765].Substring(27, 12);
                                WriteDataBuf[765] = changedata;
                                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                            }

                            channelname = "A";
                        }
                        else if (channelname == "0B00")
                        {
                            String changedata = null;
                            changedata = WriteDataBuf[765].Substring(23, 4);
                            // A stored "0B00" keeps slot 23–26 at "0B00" and shows "B".
                            if (changedata != "0B00")
                            {
                                changedata = "0B00";
                                changedata = WriteDataBuf[765].Substring(0, 23) + changedata + WriteDataBuf[765].Substring(27, 12);
                                WriteDataBuf[765] = changedata;
                                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                            }
                            channelname = "B";
                        }
                        else if (channelname == "0C00")
                        {
                            String changedata = null;
                            changedata = WriteDataBuf[765].Substring(23, 4);
                            if (changedata != "0C00")
                            {
                                changedata = "0C00";
                                changedata = WriteDataBuf[765].Substring(0, 23) + changedata + WriteDataBuf[765].Substring(27, 12);
                                WriteDataBuf[765] = changedata;
                                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                            }
                            channelname = "C";
                        }
                        else if (channelname == "0D00")
                        {
                            String changedata = null;
                            changedata = WriteDataBuf[765].Substring(23, 4);
                            if (changedata != "0D00")
                            {
                                changedata = "0D00";
                                changedata = WriteDataBuf[765].Substring(0, 23) + changedata + WriteDataBuf[765].Substring(27, 12);
                                WriteDataBuf[765] = changedata;
                                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                            }
                            channelname = "D";
                        }
                        else if (channelname == "0E00")
                        {
                            String changedata = null;
                            changedata = WriteDataBuf[765].Substring(23, 4);
                            if (changedata != "0E00")
                            {
                                changedata = "0E00";
                                changedata = WriteDataBuf[765].Substring(0, 23) + changedata + WriteDataBuf[765].Substring(27, 12);
                                WriteDataBuf[765] = changedata;
                                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                            }
                            channelname = "E";
                        }
                        else
                        {
                            // Any long-tone code other than the five forms falls back to "A" and
                            // sets slot 23–26 to "0A00". After this step the slot always holds one
                            // of the five forms.
                            String changedata = null;
                            changedata = WriteDataBuf[765].Substring(23, 4);
                            if (changedata != "0A00")
                            {
                                changedata = "0A00";
                                changedata = WriteDataBuf[765].Substring(0, 23) + changedata + WriteDataBuf[765].Substring(27, 12);
                                WriteDataBuf[765] = changedata;
                                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                            }
                            channelname = "A";
                        }
                        // DTMF.Longtone is always one of A–E here, because every path above sets a
                        // letter.
                        DTMF.Longtone = channelname;

                        //频率范围
                        Rline = Rfile[31];
                        // This second pass over the range fields keeps only characters 1–3 of each
                        // 4-digit field, dropping the first digit. It overwrites the values set
                        // near the top of the loop and calls Frequencyrange again, so
                        // Frequencyrange runs twice per file and these trimmed strings are what
                        // remain in DTMF. Example: a field "0450" becomes "450".
                        Rline = Rline.Substring(6, 32);
                        DTMF.RXLowerFrequency = Rline.Substring(0, 4);
                        DTMF.RXLowerFrequency = DTMF.RXLowerFrequency.Substring(1, 3);
                        DTMF.RXUpperFrequency = Rline.Substring(8, 4);
                        DTMF.RXUpperFrequency = DTMF.RXUpperFrequency.Substring(1, 3);
                        DTMF.TXLowerFrequency = Rline.Substring(16, 4);
                        DTMF.TXLowerFrequency = DTMF.TXLowerFrequency.Substring(1, 3);
                        DTMF.TXUpperFrequency = Rline.Substring(24, 4);
                        DTMF.TXUpperFrequency = DTMF.TXUpperFrequency.Substring(1, 3);
                        Frequencyrange();

                        //确保通道信息中WIDE和NARR正确
                        Rline = Rfile[711];
                        // Substring(18, 2) is taken from the raw line, not from its 32 data
                        // digits, so it is data digits 12–13, raw characters 18–19 less the
                        // 6-character prefix. Rfile[711] is also the shared line of channelIndex 0
                        // and 1.
                        Rline = Rline.Substring(18, 2);
                        // The byte is stored in DTMF.Broadband as a decimal integer. Example: "19"
                        // gives 25.
                        DTMF.Broadband = int.Parse(Class1.ConvertString(Rline, 16, 10));
                        //确保85700中的NOIS正确
                        Rline = Rfile[33];
                        // Data digits 6–7 (byte 3) of Rfile[33] give the noise value. Example:
                        // "09" gives 9.
                        Rline = Rline.Substring(6, 32);
                        Rline = Rline.Substring(6, 2);
                        Rline = Class1.ConvertString(Rline, 16, 10);
                        // DTMF.Noise is the last field set for a file. The loop then moves to the
                        // next selected file, which resets the slots and overwrites these statics
                        // again.
                        DTMF.Noise = int.Parse(Rline);
                    }
                }
                //刷新窗口
                if (win == 1)
                {
                    // The refresh runs after all files but inside the try. An exception in any
                    // file therefore skips it, while the finally still clears Cs.
                    frm1.信道设置_Activated(sender, e);

                }
                if (win1 == 1)
                {
                    // frm3.DTMF_Activated rereads every static DTMF field into its controls, so it
                    // must run after the last file has set them.
                    frm3.DTMF_Activated(sender, e);

                }
                }
                finally
                {
                    // The exception itself is not caught here; it still leaves the handler after
                    // Cs is cleared.
                    Cs = 0;
                }
            }
        }


    }

}
