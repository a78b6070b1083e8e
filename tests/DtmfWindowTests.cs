/*
 * Loads the sample file, calls the DTMF window's Activated handler directly and checks that
 * textBox1 to textBox18, in order, and both check boxes show the values read from the file.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SetMDIForm.Tests
{
    public class DtmfWindowTests
    {
        [Fact]
        public void The_dtmf_window_shows_the_values_read_from_the_file()
        {
            Icf.Sample().Load();
            using (DTMF window = new DTMF())
            {
                // The window is never shown; the handler alone fills the controls.
                window.DTMF_Activated(window, EventArgs.Empty);
                string[] texts = new string[18];
                for (int i = 0; i < 18; i++)
                    texts[i] = Icf.Find<TextBox>(window, "textBox" + (i + 1)).Text;
                Assert.Equal(new[] { "400", "470", "400", "470", "12345", "5", "10", "3", "A", "C", "1.5", "2.0", "3.0", "B", "5", "2", "25", "3" }, texts);
                Assert.True(Icf.Find<CheckBox>(window, "checkBox1").Checked);
                Assert.True(Icf.Find<CheckBox>(window, "checkBox2").Checked);
            }
        }
    }
}
