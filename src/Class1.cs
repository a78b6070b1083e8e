using System;
using System.IO;
using System.Text;

namespace SetMDIForm
{
    /// <summary>
    /// Number conversions, padding and the file reads and writes shared by every form.
    /// </summary>
    static class Class1
    {
        /// <summary>
        /// The program's name, shown on the tray icon.
        /// </summary>
        public const string RadioName = "SetMDIForm";
        /// <summary>
        /// Bytes on one data line of the file.
        /// </summary>
        public const int ConOneRowDatCt = 16;
        /// <summary>
        /// The serial port named on the first line of the settings file.
        /// </summary>
        public static string SettingComName = "";

        /// <summary>
        /// Converts s from base fromBase to base toBase. Hex comes out as two upper-case digits at
        /// least ("0A"); decimal and binary are not padded.
        /// </summary>
        public static string ConvertString(string s, int fromBase, int toBase)
        {
            string result = Convert.ToString(Convert.ToInt64(s, fromBase), toBase);
            if (toBase == 16)
                result = Bu0(result.ToUpper(), 2);
            return result;
        }

        /// <summary>
        /// Pads s on the left with "0" to n characters.
        /// </summary>
        public static string Bu0(string s, int n)
        {
            return s.PadLeft(n, '0');
        }

        /// <summary>
        /// Pads s on the right with "0" to n characters: "439.125", 11 gives "439.1250000".
        /// </summary>
        public static string Bu02(string s, int n)
        {
            return s.PadRight(n, '0');
        }

        /// <summary>
        /// The character codes of s as two hex digits each.
        /// </summary>
        public static string StrToAscii(string s)
        {
            StringBuilder codes = new StringBuilder();
            foreach (byte b in Encoding.ASCII.GetBytes(s))
                codes.Append(ConvertString(b.ToString(), 10, 16));
            return codes.ToString();
        }

        /// <summary>
        /// The whole text of the file at path.
        /// </summary>
        public static string ReadFileDataPro(string path)
        {
            return File.ReadAllText(path);
        }

        /// <summary>
        /// Joins lines with '\r', the inverse of splitting the text on '\r', and writes them to
        /// path.
        /// </summary>
        public static void SaveFileDataPro(string path, string[] lines)
        {
            File.WriteAllText(path, string.Join("\r", lines));
        }

        /// <summary>
        /// Reads the settings file; its first line is the serial port name.
        /// </summary>
        public static void GetSettingFilePro(string path)
        {
            SettingComName = File.ReadAllLines(path)[0].Trim();
        }

        /// <summary>
        /// Loads the working file into Frm_Main.WriteDataBuf and keeps the payload of the lines
        /// that SavDefDataPro writes back as the defaults in Frm_Main.GiDefDataBuf.
        /// </summary>
        public static void GetTestDefFilePro(string path)
        {
            Frm_Main.WriteDataBuf = ReadFileDataPro(path).Split('\r');
            StringBuilder defaults = new StringBuilder();
            for (int i = 0; i < Frm_Main.ConTestWriteDataTm; i++)
                defaults.Append(Frm_Main.WriteDataBuf[i + 3 + Frm_Main.Con1846BegLine].Substring(7, ConOneRowDatCt * 2));
            Frm_Main.GiDefDataBuf = defaults.ToString();
        }
    }
}
