/*
 * Drives the channel grid as a user would: clicking a code column shows a drop-down whose
 * committed choice updates the linked cells, and ending an edit of a frequency cell snaps and
 * stores it. Each test loads three channels, fills the grid through the Activated handler, then
 * checks the grid and, after Icf.Decode, what was stored.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SetMDIForm.Tests
{
    public class ChannelWindowTests : IDisposable
    {
        readonly 信道设置 window = new 信道设置();
        readonly DataGridView grid;

        /// <summary>
        /// Channels 1 and 2 with CTCSS codes (half duplex, channel 1 with DTMF signalling) and
        /// channel 3 with DCS codes in full duplex, shown in the channel window.
        /// </summary>
        public ChannelWindowTests()
        {
            new Icf().Channel(0, "04391250" + new string('0', 24), "05000A00" + new string('0', 24), "0001010000001900")
                .Channel(1, "04400000" + new string('0', 24), "05000A00" + new string('0', 24), "0001000000001900")
                .Channel(2, "04500000" + new string('0', 24), "13801380" + new string('0', 24), "0000000000001900").Load();
            window.Show();
            window.信道设置_Activated(window, EventArgs.Empty);
            grid = Icf.Find<DataGridView>(window, "dataGridView1");
        }

        public void Dispose()
        {
            window.Dispose();
        }

        /// <summary>
        /// The cell click must make the named combo box visible and the commit must hide it again,
        /// so a failure here points at the click or commit handler.
        /// </summary>
        void Choose(int row, int column, string box, int index)
        {
            Icf.Raise(grid, "OnCellClick", new DataGridViewCellEventArgs(column, row));
            ComboBox combo = Icf.Find<ComboBox>(window, box);
            Assert.True(combo.Visible);
            combo.SelectedIndex = index;
            Icf.Raise(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
            Assert.False(combo.Visible);
        }

        /// <summary>
        /// Ending a real edit makes the grid raise CellEndEdit with the text as if typed; an empty
        /// string takes the clearing path.
        /// </summary>
        void Type(int row, int column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        object[] Cells(int row, int from, int count)
        {
            object[] values = new object[count];
            for (int i = 0; i < count; i++)
                values[i] = grid.Rows[row].Cells[from + i].Value;
            return values;
        }

        [Fact]
        public void A_dcs_decode_pulls_the_encode_into_its_group_and_sets_full_duplex()
        {
            Assert.Equal(new object[] { "77.0", "91.5", "半双工", "DTMF" }, Cells(0, 7, 4));
            // Index 60 is a DCS decode code, so the encode cell follows it to D065N, the duplex
            // cell becomes 全双工 and the signalling cell resets to 无.
            Choose(0, 7, "comboBox4", 60);
            Assert.Equal(new object[] { "D065N", "D065N", "全双工", "无" }, Cells(0, 7, 4));
            Icf.Decode();
            Assert.Equal(new[] { 60, 60, 0, 0 }, Icf.Slots(0, 4, 4));
        }

        [Fact]
        public void An_encode_tone_and_a_signalling_choice_are_stored()
        {
            Choose(1, 8, "comboBox5", 20);
            Choose(1, 10, "comboBox8", 1);
            Assert.Equal(new object[] { "77.0", "127.3", "半双工", "DTMF" }, Cells(1, 7, 4));
            Icf.Decode();
            // The decode of 5 stays, and half duplex is stored as 1, like the signalling choice.
            Assert.Equal(new[] { 5, 20, 1, 1 }, Icf.Slots(1, 4, 4));
        }

        [Fact]
        public void Half_duplex_on_dcs_codes_turns_both_codes_off_and_is_stored()
        {
            // Half duplex on channel 2, which has DCS codes, sets both code cells to OFF.
            Choose(2, 9, "comboBox6", 1);
            Assert.Equal(new object[] { "OFF", "OFF", "半双工" }, Cells(2, 7, 3));
            Icf.Decode();
            Assert.Equal(new[] { 0, 0, 1 }, Icf.Slots(2, 4, 3));
        }

        [Fact]
        public void Typed_frequencies_snap_and_are_written_as_rx_offset_and_direction()
        {
            // 438.0031 lies nearer 438.0050 than 438.0000, so it snaps up.
            Type(0, 1, "438.0031");
            Assert.Equal("438.0050000", grid.Rows[0].Cells[1].Value);
            Type(0, 2, "433.005");
            // The record holds receive 04380050, then offset 00050000, i.e. 438.005 − 433.005 = 5
            // MHz in the same digit layout, then a field ending in 02.
            Assert.Equal("0438005000050000000002", Icf.Saved(511).Substring(0, 22));
            Icf.Decode();
            Assert.Equal(new[] { "438.0050000", "433.0050000" }, new[] { 信道设置.number[0], 信道设置.number[1] });
        }

        [Fact]
        public void A_frequency_typed_into_a_free_row_puts_it_in_use_and_an_emptied_rx_frees_it()
        {
            // Row 5 starts unused; typing a receive frequency copies it to transmit, makes records
            // 15 and 17 start with D8 and sets falg[5] to 0.
            Type(5, 1, "450.0125");
            Assert.Equal(new[] { "D8", "D8" }, new[] { Icf.Saved(15).Substring(0, 2), Icf.Saved(17).Substring(0, 2) });
            Icf.Decode();
            Assert.Equal(new[] { "0", "450.0125000", "450.0125000" }, new[] { 信道设置.falg[5], 信道设置.number[10], 信道设置.number[11] });
            // Emptying receive clears both cells, puts F8 back in record 15 and marks the channel
            // free again with falg 1.
            Type(5, 1, "");
            Assert.Equal(new object[] { "", "" }, Cells(5, 1, 2));
            Assert.Equal("F8", Icf.Saved(15).Substring(0, 2));
            Icf.Decode();
            Assert.Equal("1", 信道设置.falg[5]);
        }
    }
}
