/*
 * Covers the Class1 conversion helpers, the start-up side effects, and the Open and Save commands
 * that move data between a chosen file and the working file at Frm_Main.GiFilePathName, including
 * recovery after a failure and the child window counters.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SetMDIForm.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Conversions_give_hex_as_two_upper_case_digits_and_pad_as_asked()
        {
            // Hex output is upper case and at least two digits, so 10 gives 0A while 419 keeps
            // three as 1A3; other bases are not padded, so hex 05 gives 101, and lower-case hex 0c
            // is accepted.
            Assert.Equal("0A", Class1.ConvertString("10", 10, 16));
            Assert.Equal("1A3", Class1.ConvertString("419", 10, 16));
            Assert.Equal("FF", Class1.ConvertString("11111111", 2, 16));
            Assert.Equal("101", Class1.ConvertString("05", 16, 2));
            Assert.Equal("12", Class1.ConvertString("0c", 16, 10));
            // Bu0 pads zeros on the left, Bu02 on the right, turning 439.125 into the eleven
            // characters 439.1250000.
            Assert.Equal("00000101", Class1.Bu0("101", 8));
            Assert.Equal("439.1250000", Class1.Bu02("439.125", 11));
        }

        [Fact]
        public void Start_writes_the_icon_and_shows_the_range_of_the_working_file()
        {
            string icon = AppDomain.CurrentDomain.BaseDirectory + "logo.ico";
            // Deleting the icon first shows that Icf.Start wrote it.
            File.Delete(icon);
            using (Frm_Main main = Icf.Start())
            {
                Assert.True(File.Exists(icon));
                StatusStrip status = Icf.Find<StatusStrip>(main, "statusStrip1");
                Assert.Equal("频率范围 接收:400-470MHz 发射:400-470MHz", status.Items["toolStripStatusLabel1"].Text);
            }
        }

        [Fact]
        public void Save_overwrites_the_opened_file_with_the_working_file()
        {
            Frm_Main main = new Icf().Channel(0, "04391250000000000000000000000000", new string('0', 32), new string('0', 16)).Load();
            // An empty file becomes the open file, so a byte match after Save shows the working
            // file, holding channel 0, was copied over it.
            main.OpenFileName = new Icf().Write();
            ToolStripMenuItem file = (ToolStripMenuItem)main.MainMenuStrip.Items["文件ToolStripMenuItem"];
            file.DropDownItems["保存ToolStripMenuItem"].PerformClick();
            Assert.Equal(File.ReadAllBytes(Frm_Main.GiFilePathName), File.ReadAllBytes(main.OpenFileName));
        }

        [Fact]
        public void Open_makes_the_file_the_working_file_and_writes_its_dtmf_length_in_hex()
        {
            Frm_Main main = new Icf().Load();
            // Record 63 holds the digits 1234567890 and 0A, record 761 holds 10; after opening,
            // record 761 carries the digits and their count in hex, 10 giving 0A.
            string path = new Icf().Set(63, 0, "1234567890").Set(63, 24, "0A").Set(761, 24, "10").Write();
            Icf.Open(main, path);
            Assert.Equal(path, main.OpenFileName);
            Assert.Equal("1234567890", DTMF.Data);
            Assert.Equal("1234567890" + new string('0', 14) + "0A", Icf.Saved(761).Substring(0, 26));
        }

        [Fact]
        public void A_file_that_fails_to_open_or_save_leaves_open_and_save_working()
        {
            Frm_Main main = new Icf().Load();
            // ZZ is not hex, so opening throws a FormatException, and the later opens and saves
            // show no state was left stuck.
            string broken = new Icf().Set(711, 12, "ZZ").Write();
            Assert.ThrowsAny<FormatException>(() => Icf.Open(main, broken));
            string path = new Icf().Write();
            Icf.Open(main, path);
            Assert.Equal(path, main.OpenFileName);
            ToolStripItem save = ((ToolStripMenuItem)main.MainMenuStrip.Items["文件ToolStripMenuItem"]).DropDownItems["保存ToolStripMenuItem"];
            // A path under a directory that does not exist makes Save throw; saving to the broken
            // file afterwards still overwrites it.
            main.OpenFileName = Path.Combine(path + ".missing", "a.icf");
            Assert.ThrowsAny<IOException>(() => save.PerformClick());
            main.OpenFileName = broken;
            save.PerformClick();
            Assert.Equal(File.ReadAllBytes(Frm_Main.GiFilePathName), File.ReadAllBytes(broken));
        }

        [Fact]
        public void A_closed_child_window_is_no_longer_refreshed_and_opens_again()
        {
            using (Frm_Main main = Icf.Start())
            {
                ToolStripMenuItem settings = (ToolStripMenuItem)main.MainMenuStrip.Items["设置ToolStripMenuItem"];
                settings.DropDownItems["信道设置ToolStripMenuItem"].PerformClick();
                settings.DropDownItems["DTMFToolStripMenuItem"].PerformClick();
                // Each menu click opens one child and sets its counter to 1; closing drops both to
                // 0, and a new click builds a fresh, undisposed frm1.
                Assert.Equal(1, main.win);
                Assert.Equal(1, main.win1);
                main.frm1.Close();
                main.frm3.Close();
                Assert.Equal(0, main.win);
                Assert.Equal(0, main.win1);
                settings.DropDownItems["信道设置ToolStripMenuItem"].PerformClick();
                Assert.False(main.frm1.IsDisposed);
                Assert.Equal(1, main.win);
            }
        }
    }
}
