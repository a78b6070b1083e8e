using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SetMDIForm.Tests
{
    /// <summary>
    /// A memory file laid out as design.md says, written to a temporary file, and the steps the
    /// program takes to make it the working file and decode it.
    /// </summary>
    class Icf
    {
        readonly string[] lines = new string[1026];

        public Icf()
        {
            lines[0] = "SetMDIForm";
            lines[1] = "#Comment=";
            lines[2] = "#MapRev=1";
            for (int k = 3; k < lines.Length; k++)
                lines[k] = ((k - 2) * 16).ToString("X4") + "10" + new string('0', 32);
            Set(15, 0, new string('F', 32)).Set(17, 0, new string('F', 32));
            Set(31, 0, "04000000047000000400000004700000");
        }

        /// <summary>
        /// Channels 1, 2 (sharing row S), 10, 70, 91 and 100 in use with distinct frequencies,
        /// codes, modes, signalling and bandwidths, and DTMF digits 12345, tones A and C,
        /// durations 1.5/2.0/3.0, long tone B, side tones on and range 400–470.
        /// </summary>
        public static Icf Sample()
        {
            return new Icf()
                .Channel(0, "04391250000000000008080000000000", "13800A00" + new string('0', 24), "3500010000001900")
                .Channel(1, "04400000000500000000070000000000", "0500EC81" + new string('0', 24), "A101000000000C00")
                .Channel(9, "04500000000500000004020000000000", new string('0', 32), "0000000000001900")
                .Channel(69, "04550000000000000000000000000000", new string('0', 32), "0000010000000C00")
                .Channel(90, "04550000000000000000000000000000", new string('0', 32), new string('0', 16))
                .Channel(99, "04600125000000000000000000000000", new string('0', 32), new string('0', 16))
                .Set(63, 0, "12345").Set(63, 24, "05").Set(34, 4, "0A").Set(45, 10, "03").Set(45, 26, "01")
                .Set(175, 8, "624DC22E").Set(47, 18, "0F141E050201").Set(762, 16, "0B00").Set(33, 6, "03");
        }

        /// <summary>
        /// Puts hex into the payload of Rfile[row] from character offset on.
        /// </summary>
        public Icf Set(int row, int offset, string hex)
        {
            string line = lines[row + 3];
            lines[row + 3] = line.Substring(0, 6 + offset) + hex + line.Substring(6 + offset + hex.Length);
            return this;
        }

        /// <summary>
        /// Channel y in use, with its rows A and B and its half of row S.
        /// </summary>
        public Icf Channel(int y, string rowA, string rowB, string halfS)
        {
            int offset = 2 * (y / 8);
            int bitmap = Convert.ToInt32(lines[18].Substring(6 + offset, 2), 16) & ~(1 << (y % 8));
            return Set(15, offset, bitmap.ToString("X2")).Set(511 + 2 * y, 0, rowA).Set(512 + 2 * y, 0, rowB).Set(711 + y / 2, y % 2 * 16, halfS);
        }

        public string Write()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, string.Join("\r\n", lines));
            return path;
        }

        /// <summary>
        /// Makes this file the working file, loaded as Frm_Main_Load loads it, on fresh channel
        /// tables, and decodes it with ReadFile.
        /// </summary>
        public Frm_Main Load()
        {
            Frm_Main.GiFilePathName = Write();
            Class1.GetTestDefFilePro(Frm_Main.GiFilePathName);
            return Decode();
        }

        /// <summary>
        /// Decodes the working file again, as a reopen of it would.
        /// </summary>
        public static Frm_Main Decode()
        {
            for (int k = 0; k < 100; k++)
                信道设置.falg[k] = "1";
            Frm_Main main = new Frm_Main();
            main.ReadFile();
            return main;
        }

        /// <summary>
        /// The program's start: a main window shown, so that Frm_Main_Load runs on the shipped
        /// files. The test host's base folder lacks the closing separator that the exe's has.
        /// </summary>
        public static Frm_Main Start()
        {
            string separator = AppDomain.CurrentDomain.BaseDirectory.EndsWith("/") ? "" : "/";
            Frm_Main main = new Frm_Main();
            main.SettingFilePathName = separator + "Setting.ini";
            Frm_Main.GiFilePathName = separator + "Default.gi";
            main.Show();
            return main;
        }

        /// <summary>
        /// The payload of Rfile[row] in the working file.
        /// </summary>
        public static string Saved(int row)
        {
            return File.ReadAllText(Frm_Main.GiFilePathName).Split('\r')[row + 3].Substring(7, 32);
        }

        /// <summary>
        /// count mm slots of channel y from slot from on.
        /// </summary>
        public static int[] Slots(int y, int from, int count)
        {
            int[] slots = new int[count];
            Array.Copy(信道设置.mm, from + y * 9, slots, 0, count);
            return slots;
        }

        /// <summary>
        /// Clicks 打开 and picks path in the open-file dialog, as a user would.
        /// </summary>
        public static void Open(Frm_Main main, string path)
        {
            OpenFileDialog dialog = (OpenFileDialog)typeof(Frm_Main).GetField("openFileDialog1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            dialog.FileName = path;
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                        if (form.Modal && form.AcceptButton != null)
                        {
                            timer.Stop();
                            form.AcceptButton.PerformClick();
                            return;
                        }
                };
                timer.Start();
                Find<ToolStrip>(main, "toolStrip1").Items["toolStripButton2"].PerformClick();
            }
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Raises a control's event through its protected On… method, as Windows Forms does.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }
    }
}
