/*
 * Checks what reading Icf-built files yields in falg, number, the per-channel slots and
 * DTMF.Broadband, that values fitting no known code read as zero and are written back as zeros,
 * and that frequencies snap to the nearer step.
 */
using Xunit;

namespace SetMDIForm.Tests
{
    public class ReadFileTests
    {
        [Fact]
        public void ReadFile_decodes_every_channel_in_use_and_its_codes()
        {
            Icf.Sample().Load();
            // A 0 in falg marks a channel in use and 1 a free one; here only channel 2 is free.
            Assert.Equal(new[] { "0", "0", "1", "0", "0", "0", "0" }, new[] { 信道设置.falg[0], 信道设置.falg[1], 信道设置.falg[2], 信道设置.falg[9], 信道设置.falg[69], 信道设置.falg[90], 信道设置.falg[99] });
            // Receive and transmit sit at 2 × channel and 2 × channel + 1, so number[198] is
            // channel 99's receive.
            Assert.Equal(new[] { "439.1250000", "439.1250000", "440.0000000", "445.0000000" }, new[] { 信道设置.number[0], 信道设置.number[1], 信道设置.number[2], 信道设置.number[3] });
            Assert.Equal(new[] { "450.0000000", "445.0000000", "460.0125000" }, new[] { 信道设置.number[18], 信道设置.number[19], 信道设置.number[198] });
            Assert.Equal(new[] { 3, 5, 2, 2, 51, 10, 0, 1, 25 }, Icf.Slots(0, 0, 9));
            Assert.Equal(new[] { 10, 1, 0, 1, 5, 133, 1, 0, 12 }, Icf.Slots(1, 0, 9));
            Assert.Equal(new[] { 0, 0, 1, 0, 0, 0, 0, 0, 25 }, Icf.Slots(9, 0, 9));
            // With nine entries per channel, 7 + 69 × 9 = 628 and 8 + 69 × 9 = 629 are channel
            // 69's last two.
            Assert.Equal(new[] { 1, 12 }, new[] { 信道设置.mm[7 + 69 * 9], 信道设置.mm[8 + 69 * 9] });
            Assert.Equal(25, DTMF.Broadband);
        }

        [Fact]
        public void A_code_word_or_signalling_that_fits_nothing_reads_as_off_and_is_written_back()
        {
            // The code word 0C, the transmit codes 12340180 and the signalling 07 fit nothing, so
            // all read as 0 and the records are rewritten with zeros.
            new Icf().Channel(0, "04391250" + new string('0', 10) + "0C" + new string('0', 12), "12340180" + new string('0', 24), "0000070000001900").Load();
            Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { 信道设置.mm[2], 信道设置.mm[4], 信道设置.mm[5], 信道设置.mm[7] });
            Assert.Equal("00", Icf.Saved(511).Substring(18, 2));
            Assert.Equal("00000000", Icf.Saved(512).Substring(0, 8));
            Assert.Equal("0000000000001900", Icf.Saved(711).Substring(0, 16));
        }

        [Fact]
        public void Frequencies_snap_to_the_nearer_step_and_values_on_a_step_stay()
        {
            new Icf().Channel(0, "04000023" + new string('0', 24), new string('0', 32), new string('0', 16))
                .Channel(1, "04000110" + new string('0', 24), new string('0', 32), new string('0', 16))
                .Channel(2, "04391250" + new string('0', 24), new string('0', 32), new string('0', 16)).Load();
            // 400.0023 snaps to 400.0000 and 400.0110 to 400.0100, while 439.1250 stays, all
            // consistent with a 0.005 MHz step.
            Assert.Equal(new[] { "400.0000000", "400.0100000", "439.1250000" }, new[] { 信道设置.number[0], 信道设置.number[2], 信道设置.number[4] });
            using (信道设置 window = new 信道设置())
            {
                // xiaoyan writes the snapped, padded text into the given grid cell; a bare 400
                // becomes 400.0000000.
                window.xiaoyan("400.0023", 0, 1);
                window.xiaoyan("400.011", 0, 2);
                window.xiaoyan("400", 1, 1);
                System.Windows.Forms.DataGridView grid = Icf.Find<System.Windows.Forms.DataGridView>(window, "dataGridView1");
                Assert.Equal(new object[] { "400.0000000", "400.0100000", "400.0000000" }, new[] { grid.Rows[0].Cells[1].Value, grid.Rows[0].Cells[2].Value, grid.Rows[1].Cells[1].Value });
            }
        }
    }
}
