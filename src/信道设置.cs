/*
 * Keeps a 100-row channel grid and writes each edit into Frm_Main.WriteDataBuf, the array of lines
 * read from the file at Frm_Main.GiFilePathName. Each edit handler first re-reads that file and
 * splits it on '\r'. The editing methods then change particular entries, through SaveField or by
 * rebuilding them, and copy the chosen indices into mm and number, which 信道设置_Activated reads to
 * redraw the grid. Channel i is in use when falg[i] is "0", and Falg packs all 100 flags into hex
 * on entries 18 and 20. The code lists hold OFF and tones at indices 0 to 50 and digital codes
 * from 51. MatchDecoding, MatchCoding and FM keep both codes in the group the duplex mode needs,
 * and editorRow, set by dataGridView1_CellClick, picks the channel every combo box handler
 * changes.
 */
namespace SetMDIForm
{
    using System;
    using System.Windows.Forms;

    public partial class 信道设置 : Form
    {
        /// <summary>
        /// Designer dispose pattern: the components container is released only when disposing is
        /// true, then the base Form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {

                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Handles a new encode code chosen in comboBox5 for channel editorRow: store it, show it
        /// in column 8, then let MatchCoding align the decode code and duplex mode.
        /// </summary>
        private void comboBox5_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Reloading first means Coding edits the lines as they now stand in the file, not a
            // buffer left from an earlier edit.
            string sFileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = sFileText.Split('\r');
            // Coding must run before MatchCoding: it stores comboBox5's index, and MatchCoding
            // then compares that same index with the decode code to choose the duplex mode.
            Coding();
            dataGridView1.Rows[editorRow].Cells[8].Value = comboBox5.Text;

            // Every row 0..99 takes the same action. For editorRow outside 0..99 nothing is updated,
            // but the combo box is still hidden.
            switch (editorRow)
            {
                case 0:
                    MatchCoding();
                    break;
                case 1:
                    MatchCoding();
                    break;
                case 2:
                    MatchCoding();
                    break;
                case 3:
                    MatchCoding();
                    break;
                case 4:
                    MatchCoding();
                    break;
                case 5:
                    MatchCoding();
                    break;
                case 6:
                    MatchCoding();
                    break;
                case 7:
                    MatchCoding();
                    break;
                case 8:
                    MatchCoding();
                    break;
                case 9:
                    MatchCoding();
                    break;
                case 10:
                    MatchCoding();
                    break;
                case 11:
                    MatchCoding();
                    break;
                case 12:
                    MatchCoding();
                    break;
                case 13:
                    MatchCoding();
                    break;
                case 14:
                    MatchCoding();
                    break;
                case 15:
                    MatchCoding();
                    break;
                case 16:
                    MatchCoding();
                    break;
                case 17:
                    MatchCoding();
                    break;
                case 18:
                    MatchCoding();
                    break;
                case 19:
                    MatchCoding();
                    break;
                case 20:
                    MatchCoding();
                    break;
                case 21:
                    MatchCoding();
                    break;
                case 22:
                    MatchCoding();
                    break;
                case 23:
                    MatchCoding();
                    break;
                case 24:
                    MatchCoding();
                    break;
                case 25:
                    MatchCoding();
                    break;
                case 26:
                    MatchCoding();
                    break;
                case 27:
                    MatchCoding();
                    break;
                case 28:
                    MatchCoding();
                    break;
                case 29:
                    MatchCoding();
                    break;
                case 30:
                    MatchCoding();
                    break;
                case 31:
                    MatchCoding();
                    break;
                case 32:
                    MatchCoding();
                    break;
                case 33:
                    MatchCoding();
                    break;
                case 34:
                    MatchCoding();
                    break;
                case 35:
                    MatchCoding();
                    break;
                case 36:
                    MatchCoding();
                    break;
                case 37:
                    MatchCoding();
                    break;
                case 38:
                    MatchCoding();
                    break;
                case 39:
                    MatchCoding();
                    break;
                case 40:
                    MatchCoding();
                    break;
                case 41:
                    MatchCoding();
                    break;
                case 42:
                    MatchCoding();
                    break;
                case 43:
                    MatchCoding();
                    break;
                case 44:
                    MatchCoding();
                    break;
                case 45:
                    MatchCoding();
                    break;
                case 46:
                    MatchCoding();
                    break;
                case 47:
                    MatchCoding();
                    break;
                case 48:
                    MatchCoding();
                    break;
                case 49:
                    MatchCoding();
                    break;
                case 50:
                    MatchCoding();
                    break;
                case 51:
                    MatchCoding();
                    break;
                case 52:
                    MatchCoding();
                    break;
                case 53:
                    MatchCoding();
                    break;
                case 54:
                    MatchCoding();
                    break;
                case 55:
                    MatchCoding();
                    break;
                case 56:
                    MatchCoding();
                    break;
                case 57:
                    MatchCoding();
                    break;
                case 58:
                    MatchCoding();
                    break;
                case 59:
                    MatchCoding();
                    break;
                case 60:
                    MatchCoding();
                    break;
                case 61:
                    MatchCoding();
                    break;
                case 62:
                    MatchCoding();
                    break;
                case 63:
                    MatchCoding();
                    break;
                case 64:
                    MatchCoding();
                    break;
                case 65:
                    MatchCoding();
                    break;
                case 66:
                    MatchCoding();
                    break;
                case 67:
                    MatchCoding();
                    break;
                case 68:
                    MatchCoding();
                    break;
                case 69:
                    MatchCoding();
                    break;
                case 70:
                    MatchCoding();
                    break;
                case 71:
                    MatchCoding();
                    break;
                case 72:
                    MatchCoding();
                    break;
                case 73:
                    MatchCoding();
                    break;
                case 74:
                    MatchCoding();
                    break;
                case 75:
                    MatchCoding();
                    break;
                case 76:
                    MatchCoding();
                    break;
                case 77:
                    MatchCoding();
                    break;
                case 78:
                    MatchCoding();
                    break;
                case 79:
                    MatchCoding();
                    break;
                case 80:
                    MatchCoding();
                    break;
                case 81:
                    MatchCoding();
                    break;
                case 82:
                    MatchCoding();
                    break;
                case 83:
                    MatchCoding();
                    break;
                case 84:
                    MatchCoding();
                    break;
                case 85:
                    MatchCoding();
                    break;
                case 86:
                    MatchCoding();
                    break;
                case 87:
                    MatchCoding();
                    break;
                case 88:
                    MatchCoding();
                    break;
                case 89:
                    MatchCoding();
                    break;
                case 90:
                    MatchCoding();
                    break;
                case 91:
                    MatchCoding();
                    break;
                case 92:
                    MatchCoding();
                    break;
                case 93:
                    MatchCoding();
                    break;
                case 94:
                    MatchCoding();
                    break;
                case 95:
                    MatchCoding();
                    break;
                case 96:
                    MatchCoding();
                    break;
                case 97:
                    MatchCoding();
                    break;
                case 98:
                    MatchCoding();
                    break;
                case 99:
                    MatchCoding();
                    break;
            }
            comboBox5.Visible = false;
        }

        /// <summary>
        /// Handles a new duplex mode chosen in comboBox6: the mode is stored and shown in column 9,
        /// then FM moves both codes into the group that mode allows.
        /// </summary>
        private void comboBox6_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string sFileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = sFileText.Split('\r');
            // FMModeType stores the new index first, and FM then reads comboBox6.SelectedIndex to
            // decide which codes must change.
            FMModeType();
            dataGridView1.Rows[editorRow].Cells[9].Value = comboBox6.Text;

            // As in the encode handler, rows 0..99 all call FM, and any other editorRow skips it
            // while the box is still hidden.
            switch (editorRow)
            {
                case 0:
                    FM();
                    break;
                case 1:
                    FM();
                    break;
                case 2:
                    FM();
                    break;
                case 3:
                    FM();
                    break;
                case 4:
                    FM();
                    break;
                case 5:
                    FM();
                    break;
                case 6:
                    FM();
                    break;
                case 7:
                    FM();
                    break;
                case 8:
                    FM();
                    break;
                case 9:
                    FM();
                    break;
                case 10:
                    FM();
                    break;
                case 11:
                    FM();
                    break;
                case 12:
                    FM();
                    break;
                case 13:
                    FM();
                    break;
                case 14:
                    FM();
                    break;
                case 15:
                    FM();
                    break;
                case 16:
                    FM();
                    break;
                case 17:
                    FM();
                    break;
                case 18:
                    FM();
                    break;
                case 19:
                    FM();
                    break;
                case 20:
                    FM();
                    break;
                case 21:
                    FM();
                    break;
                case 22:
                    FM();
                    break;
                case 23:
                    FM();
                    break;
                case 24:
                    FM();
                    break;
                case 25:
                    FM();
                    break;
                case 26:
                    FM();
                    break;
                case 27:
                    FM();
                    break;
                case 28:
                    FM();
                    break;
                case 29:
                    FM();
                    break;
                case 30:
                    FM();
                    break;
                case 31:
                    FM();
                    break;
                case 32:
                    FM();
                    break;
                case 33:
                    FM();
                    break;
                case 34:
                    FM();
                    break;
                case 35:
                    FM();
                    break;
                case 36:
                    FM();
                    break;
                case 37:
                    FM();
                    break;
                case 38:
                    FM();
                    break;
                case 39:
                    FM();
                    break;
                case 40:
                    FM();
                    break;
                case 41:
                    FM();
                    break;
                case 42:
                    FM();
                    break;
                case 43:
                    FM();
                    break;
                case 44:
                    FM();
                    break;
                case 45:
                    FM();
                    break;
                case 46:
                    FM();
                    break;
                case 47:
                    FM();
                    break;
                case 48:
                    FM();
                    break;
                case 49:
                    FM();
                    break;
                case 50:
                    FM();
                    break;
                case 51:
                    FM();
                    break;
                case 52:
                    FM();
                    break;
                case 53:
                    FM();
                    break;
                case 54:
                    FM();
                    break;
                case 55:
                    FM();
                    break;
                case 56:
                    FM();
                    break;
                case 57:
                    FM();
                    break;
                case 58:
                    FM();
                    break;
                case 59:
                    FM();
                    break;
                case 60:
                    FM();
                    break;
                case 61:
                    FM();
                    break;
                case 62:
                    FM();
                    break;
                case 63:
                    FM();
                    break;
                case 64:
                    FM();
                    break;
                case 65:
                    FM();
                    break;
                case 66:
                    FM();
                    break;
                case 67:
                    FM();
                    break;
                case 68:
                    FM();
                    break;
                case 69:
                    FM();
                    break;
                case 70:
                    FM();
                    break;
                case 71:
                    FM();
                    break;
                case 72:
                    FM();
                    break;
                case 73:
                    FM();
                    break;
                case 74:
                    FM();
                    break;
                case 75:
                    FM();
                    break;
                case 76:
                    FM();
                    break;
                case 77:
                    FM();
                    break;
                case 78:
                    FM();
                    break;
                case 79:
                    FM();
                    break;
                case 80:
                    FM();
                    break;
                case 81:
                    FM();
                    break;
                case 82:
                    FM();
                    break;
                case 83:
                    FM();
                    break;
                case 84:
                    FM();
                    break;
                case 85:
                    FM();
                    break;
                case 86:
                    FM();
                    break;
                case 87:
                    FM();
                    break;
                case 88:
                    FM();
                    break;
                case 89:
                    FM();
                    break;
                case 90:
                    FM();
                    break;
                case 91:
                    FM();
                    break;
                case 92:
                    FM();
                    break;
                case 93:
                    FM();
                    break;
                case 94:
                    FM();
                    break;
                case 95:
                    FM();
                    break;
                case 96:
                    FM();
                    break;
                case 97:
                    FM();
                    break;
                case 98:
                    FM();
                    break;
                case 99:
                    FM();
                    break;
            }
            comboBox6.Visible = false;
        }
        /// <summary>
        /// Runs after the decode code (comboBox4) changes. Setting Text on comboBox5 and comboBox6
        /// selects the matching list item, so their SelectedIndex follows the grid row. A decode
        /// index of 50 (0x32) or below, OFF or a tone, selects duplex index 1 (half duplex), and a
        /// digital encode code is replaced by the decode index. Above 50 it selects index 0 (full
        /// duplex), and a non-digital encode code is replaced the same way. Signalling is reset to
        /// index 0 in every case.
        /// </summary>
        public void MatchDecoding()
        {
            comboBox6.Text = dataGridView1.Rows[editorRow].Cells[9].Value.ToString();
            comboBox5.Text = dataGridView1.Rows[editorRow].Cells[8].Value.ToString();
            if (comboBox4.SelectedIndex <= 0x32)
            {
                if (comboBox5.SelectedIndex < 51)
                {
                    comboBox6.SelectedIndex = 1;
                    FMModeType();
                    dataGridView1.Rows[editorRow].Cells[9].Value = comboBox6.Text;
                    comboBox8.SelectedIndex = 0;
                    OptionalSignaling();
                    dataGridView1.Rows[editorRow].Cells[10].Value = comboBox8.Text;
                }
                else
                {
                    // Example: decode index 3 (71.9) with encode index 60, a digital code, sets
                    // encode to 3, so both are tones before half duplex is stored.
                    comboBox5.SelectedIndex = comboBox4.SelectedIndex;
                    Coding();
                    dataGridView1.Rows[editorRow].Cells[8].Value = comboBox5.Text;
                    comboBox6.SelectedIndex = 1;
                    FMModeType();
                    dataGridView1.Rows[editorRow].Cells[9].Value = comboBox6.Text;
                    comboBox8.SelectedIndex = 0;
                    OptionalSignaling();
                    dataGridView1.Rows[editorRow].Cells[10].Value = comboBox8.Text;
                }
            }
            // comboBox4 is not changed in the block above, so exactly one of the two blocks runs.
            if (comboBox4.SelectedIndex > 0x32)
            {
                if (comboBox5.SelectedIndex > 0x32)
                {
                    comboBox6.SelectedIndex = 0;
                    FMModeType();
                    dataGridView1.Rows[editorRow].Cells[9].Value = comboBox6.Text;
                    comboBox8.SelectedIndex = 0;
                    OptionalSignaling();
                    dataGridView1.Rows[editorRow].Cells[10].Value = comboBox8.Text;
                }
                else
                {
                    // Example: decode index 55 with encode 0 (OFF) sets encode to 55, so both are
                    // digital before full duplex is stored.
                    comboBox5.SelectedIndex = comboBox4.SelectedIndex;
                    Coding();
                    dataGridView1.Rows[editorRow].Cells[8].Value = comboBox5.Text;
                    comboBox6.SelectedIndex = 0;
                    FMModeType();
                    dataGridView1.Rows[editorRow].Cells[9].Value = comboBox6.Text;
                    comboBox8.SelectedIndex = 0;
                    OptionalSignaling();
                    dataGridView1.Rows[editorRow].Cells[10].Value = comboBox8.Text;

                }
            }
        }
        /// <summary>
        /// Mirror of MatchDecoding, for when the transmit code changes. Here the transmit code
        /// (comboBox5) sets the duplex mode, and the receive code is copied from it if it lies in
        /// the other group.
        /// </summary>
        public void MatchCoding()
        {
            comboBox6.Text = dataGridView1.Rows[editorRow].Cells[9].Value.ToString();
            comboBox4.Text = dataGridView1.Rows[editorRow].Cells[7].Value.ToString();
            if (comboBox5.SelectedIndex <= 0x32)
            {
                // "< 51" here and "<= 0x32" above are the same boundary: indices 0 to 50 are OFF
                // and the 50 tones.
                if (comboBox4.SelectedIndex < 51)
                {
                    comboBox6.SelectedIndex = 1;
                    FMModeType();
                    dataGridView1.Rows[editorRow].Cells[9].Value = comboBox6.Text;
                    comboBox8.SelectedIndex = 0;
                    OptionalSignaling();
                    dataGridView1.Rows[editorRow].Cells[10].Value = comboBox8.Text;

                }
                else
                {
                    comboBox4.SelectedIndex = comboBox5.SelectedIndex;
                    Decoding();
                    dataGridView1.Rows[editorRow].Cells[7].Value = comboBox4.Text;
                    comboBox6.SelectedIndex = 1;
                    FMModeType();
                    dataGridView1.Rows[editorRow].Cells[9].Value = comboBox6.Text;
                    comboBox8.SelectedIndex = 0;
                    OptionalSignaling();
                    dataGridView1.Rows[editorRow].Cells[10].Value = comboBox8.Text;

                }
            }
            // comboBox5 is left alone by the block above, so only one of the two blocks runs.
            if (comboBox5.SelectedIndex > 0x32)
            {
                if (comboBox4.SelectedIndex > 0x32)
                {
                    comboBox6.SelectedIndex = 0;
                    FMModeType();
                    dataGridView1.Rows[editorRow].Cells[9].Value = comboBox6.Text;
                    comboBox8.SelectedIndex = 0;
                    OptionalSignaling();
                    dataGridView1.Rows[editorRow].Cells[10].Value = comboBox8.Text;
                }
                else
                {
                    comboBox4.SelectedIndex = comboBox5.SelectedIndex;
                    Decoding();
                    dataGridView1.Rows[editorRow].Cells[7].Value = comboBox4.Text;
                    comboBox6.SelectedIndex = 0;
                    FMModeType();
                    dataGridView1.Rows[editorRow].Cells[9].Value = comboBox6.Text;
                    comboBox8.SelectedIndex = 0;
                    OptionalSignaling();
                    dataGridView1.Rows[editorRow].Cells[10].Value = comboBox8.Text;
                }

            }
        }
        /// <summary>
        /// Runs after the duplex mode changes, reading the decode and encode codes from cells 7 and
        /// 8 first. Full duplex (index 0) needs both codes digital, above index 50, and half duplex
        /// (index 1) needs OFF or tones, 0 to 50. A code already in the right group is copied over
        /// the other one. When both are in the wrong group, both are reset to index 51, the first
        /// digital code, or to index 0, OFF.
        /// </summary>
        public void FM()
        {
            comboBox4.Text = dataGridView1.Rows[editorRow].Cells[7].Value.ToString();
            comboBox5.Text = dataGridView1.Rows[editorRow].Cells[8].Value.ToString();
            if (comboBox6.SelectedIndex == 0)//全双工
            {

                if (comboBox4.SelectedIndex > 0x32)
                {
                    // Both codes are already digital, so nothing is written.
                    if (comboBox5.SelectedIndex > 0x32)
                    {


                    }
                    else
                    {
                        comboBox5.SelectedIndex = comboBox4.SelectedIndex;
                        Coding();
                        dataGridView1.Rows[editorRow].Cells[8].Value = comboBox5.Text;
                    }
                }
                else
                {
                    if (comboBox5.SelectedIndex > 0x32)
                    {
                        comboBox4.SelectedIndex = comboBox5.SelectedIndex;
                        Decoding();
                        dataGridView1.Rows[editorRow].Cells[7].Value = comboBox4.Text;
                    }
                    else
                    {
                        // Example: full duplex chosen with decode 5 and encode 0, both in the tone
                        // group, sets both to 51.
                        comboBox4.SelectedIndex = 51;
                        Decoding();
                        dataGridView1.Rows[editorRow].Cells[7].Value = comboBox4.Text;
                        comboBox5.SelectedIndex = 51;
                        Coding();
                        dataGridView1.Rows[editorRow].Cells[8].Value = comboBox5.Text;
                    }
                }

            }
            // comboBox6 is not changed in the block above, so the two mode blocks never both run.
            if (comboBox6.SelectedIndex == 1)//半双工
            {

                if (comboBox4.SelectedIndex <= 0x32)
                {
                    if (comboBox5.SelectedIndex <= 0x32)
                    {


                    }
                    else
                    {
                        comboBox5.SelectedIndex = comboBox4.SelectedIndex;
                        Coding();
                        dataGridView1.Rows[editorRow].Cells[8].Value = comboBox5.Text;
                    }
                }
                else
                {
                    if (comboBox5.SelectedIndex <= 0x32)
                    {
                        comboBox4.SelectedIndex = comboBox5.SelectedIndex;
                        Decoding();
                        dataGridView1.Rows[editorRow].Cells[7].Value = comboBox4.Text;
                    }
                    else
                    {
                        // Example: half duplex chosen with decode 60 and encode 70, both digital,
                        // sets both to 0, OFF.
                        comboBox4.SelectedIndex = 0;
                        Decoding();
                        dataGridView1.Rows[editorRow].Cells[7].Value = comboBox4.Text;
                        comboBox5.SelectedIndex = 0;
                        Coding();
                        dataGridView1.Rows[editorRow].Cells[8].Value = comboBox5.Text;
                    }
                }

            }

        }



        /// <summary>
        /// Blanks columns 1 to 11 of rows Channle up to but not including Channle1, and keeps
        /// column 0, the channel number. Callers set Channle = i and Channle1 = i + 1 to clear a
        /// single row; when Channle is not below Channle1, no row changes.
        /// </summary>
        public void Clear()
        {
            for (int i = Channle; i < Channle1; i++)
            {
                dataGridView1.Rows[i].Cells[1].Value = "";
                dataGridView1.Rows[i].Cells[2].Value = "";
                dataGridView1.Rows[i].Cells[3].Value = "";
                dataGridView1.Rows[i].Cells[4].Value = "";
                dataGridView1.Rows[i].Cells[5].Value = "";
                dataGridView1.Rows[i].Cells[6].Value = "";
                dataGridView1.Rows[i].Cells[7].Value = "";
                dataGridView1.Rows[i].Cells[8].Value = "";
                dataGridView1.Rows[i].Cells[9].Value = "";
                dataGridView1.Rows[i].Cells[10].Value = "";
                dataGridView1.Rows[i].Cells[11].Value = "";
            }

        }


        /// <summary>
        /// Packs the 100 falg flags, "0" for a channel in use and "1" for a free one, into hex text
        /// for WriteDataBuf entries 18 and 20, then hands the whole buffer to
        /// Class1.SaveFileDataPro. Each byte takes eight flags, highest index first, so falg[0] is
        /// the lowest bit: with only falg[0] set to "1", the first group is "00000001". The
        /// thirteenth byte holds falg[99..96] as its low nibble below a fixed "1111".
        /// </summary>
        public void Falg()
        {
            #region 计算枚举CSBK值


            string call;
            string[] call2 = { Class1.ConvertString(falg[7] + falg[6] + falg[5] + falg[4] + falg[3] + falg[2] + falg[1] + falg[0], 2, 16),
                                        Class1.ConvertString(falg[15] + falg[14] + falg[13] + falg[12] + falg[11] + falg[10] + falg[9] + falg[8], 2, 16),
                                        Class1.ConvertString(falg[23] + falg[22] + falg[21] + falg[20] + falg[19] + falg[18] + falg[17] + falg[16], 2, 16),
                                        Class1.ConvertString(falg[31] + falg[30] + falg[29] + falg[28] + falg[27] + falg[26] + falg[25] + falg[24], 2, 16),
                                        Class1.ConvertString(falg[39] + falg[38] + falg[37] + falg[36] + falg[35] + falg[34] + falg[33] + falg[32], 2, 16),
                                        Class1.ConvertString(falg[47] + falg[46] + falg[45] + falg[44] + falg[43] + falg[42] + falg[41] + falg[40], 2, 16),
                                        Class1.ConvertString(falg[55] + falg[54] + falg[53] + falg[52] + falg[51] + falg[50] + falg[49] + falg[48], 2, 16),
                                        Class1.ConvertString(falg[63] + falg[62] + falg[61] + falg[60] + falg[59] + falg[58] + falg[57] + falg[56], 2, 16),
                                        Class1.ConvertString(falg[71] + falg[70] + falg[69] + falg[68] + falg[67] + falg[66] + falg[65] + falg[64], 2, 16),
                                        Class1.ConvertString(falg[79] + falg[78] + falg[77] + falg[76] + falg[75] + falg[74] + falg[73] + falg[72], 2, 16),
                                        Class1.ConvertString(falg[87] + falg[86] + falg[85] + falg[84] + falg[83] + falg[82] + falg[81] + falg[80], 2, 16),
                                        Class1.ConvertString(falg[95] + falg[94] + falg[93] + falg[92] + falg[91] + falg[90] + falg[89] + falg[88], 2, 16),
                                        Class1.ConvertString("1111"+falg[99] + falg[98] + falg[97] + falg[96] , 2, 16),

                                        Frm_Main.WriteDataBuf[18].Substring(33, 6)
                                                                                } ;

           // call2[13] is the six characters from index 33 of the old entry 18. With two hex
           // digits per byte, the '\n', the six-character prefix and the 13 flag bytes fill
           // indices 0 to 32, so these are the characters that follow the flag bytes, and they are
           // kept.
           call = call2[0] + call2[1] + call2[2] + call2[3] + call2[4] + call2[5] + call2[6] + call2[7] + call2[8] + call2[9] + call2[10] + call2[11] + call2[12] + call2[13];

            // Entries come from splitting on '\r' alone, so after a CR LF every entry but the
            // first begins with '\n', and the rebuilt entries keep it. Entry 20 receives the same
            // bytes and tail, taken from entry 18 before it was overwritten.
            Frm_Main.WriteDataBuf[18] = "\n010010" + call ;

            Frm_Main.WriteDataBuf[20] = "\n012010" + call;

            Class1.SaveFileDataPro(Frm_Main.GiFilePathName, Frm_Main.WriteDataBuf);

            #endregion
        }



        /// <summary>
        /// Moves a frequency typed into cell (h, l) onto the nearer of two grids and writes the
        /// result back to that cell. The text is scaled by 100000, and a value already a multiple
        /// of 625 or of 500 on that scale is kept. Otherwise the nearest multiple of each is found
        /// and the closer one wins. A tie goes to the 625 grid, because every branch takes hh1
        /// unless its distance is strictly larger.
        /// </summary>
        public void xiaoyan(string llll ,int h ,int l)
        {
            double llll1=0.0;
            llll1 = double.Parse(llll) * 100000;

            int hh1, ll1;
            string llll2 = llll1.ToString();
            // Only the first eight characters of the scaled value are tested, so for values from
            // 100 up to below 1000 any fraction left by the floating-point multiply is dropped.
            // Example: "400.0125" scales to 40001250 = 64002 × 625, so it is kept even though
            // 40001250 % 500 is 250.
            llll2 = llll2.Substring(0, 8);
            llll1 = double.Parse(llll2);
            if ((llll1 % 625) != 0 && (llll1 % 500) != 0)
            {
                // Snapping starts again from the full scaled value, not the truncated test value.
                llll1 = double.Parse(llll) * 100000;
                // The cast below truncates toward zero, so above half a step the result is the
                // step above the value and otherwise the step below it. Example: "400.0031"
                // scales to 40000310, and 40000310 % 625 = 310, which is not above 312.5. So hh1 =
                // (int)64000.496 = 64000, which gives 40000000 after the multiply further down.
                if ((llll1 % 625) > 312.5)
                {
                    llll1 = llll1 / 625 + 1;
                    hh1 = (int)llll1;
                }
                else
                {
                    llll1 = llll1 / 625;
                    hh1 = (int)llll1;
                }
                llll1 = double.Parse(llll) * 100000;

                // The same steps are done on the 500 grid, using half a step, 250. For 40000310,
                // % 500 = 310 > 250, so ll1 = (int)(80000.62 + 1) = 80001, which gives 40000500.
                if ((llll1 % 500) > 250)
                {
                    llll1 = llll1 / 500 + 1;
                    ll1 = (int)llll1;
                }
                else
                {
                    llll1 = llll1 / 500;
                    ll1 = (int)llll1;
                }
                // Both counts become grid points on the scaled value: ll1 on the 500 grid and hh1
                // on the 625 grid.
                ll1 = ll1 * 500;
                hh1 = hh1 * 625;

                // The four branches cover each side of hh1 and ll1, and each takes ll1 only when
                // hh1 is strictly farther. Continuing 40000310: it lies above 40000000 and below
                // 40000500, so the third branch compares 310 with 190 and stores ll1, giving
                // "400.005".
                if ((double.Parse(llll) * 100000) > hh1 && (double.Parse(llll) * 100000) > ll1)
                {
                    if ((double.Parse(llll) * 100000) - hh1 > (double.Parse(llll) * 100000) - ll1)
                    {
                        llll1 = ll1;

                        llll = (llll1 / 100000).ToString();
                    }
                    else
                    {
                        llll1 = hh1;
                        llll = (llll1 / 100000).ToString();
                    }

                }

                else if ((double.Parse(llll) * 100000) < hh1 && (double.Parse(llll) * 100000) > ll1)
                {
                    if (hh1 - (double.Parse(llll) * 100000) > (double.Parse(llll) * 100000) - ll1)
                    {
                        llll1 = ll1;
                        llll = (llll1 / 100000).ToString();
                    }
                    else
                    {
                        llll1 = hh1;
                        llll = (llll1 / 100000).ToString();
                    }

                }
                else if ((double.Parse(llll) * 100000) > hh1 && (double.Parse(llll) * 100000) < ll1)
                {
                    if ((double.Parse(llll) * 100000) - hh1 > ll1 - (double.Parse(llll) * 100000))
                    {
                        llll1 = ll1;
                        llll = (llll1 / 100000).ToString();
                    }
                    else
                    {

                        llll1 = hh1;
                        llll = (llll1 / 100000).ToString();
                    }

                }
                else if ((double.Parse(llll) * 100000) < hh1 && (double.Parse(llll) * 100000) < ll1)
                {
                    if (hh1 - (double.Parse(llll) * 100000) > ll1 - (double.Parse(llll) * 100000))
                    {
                        llll1 = ll1;
                        llll = (llll1 / 100000).ToString();
                    }
                    else
                    {
                        llll1 = hh1;
                        llll = (llll1 / 100000).ToString();
                    }

                }


            }

            // Every path, snapped or not, goes through Bu02 with 11 before the text is stored in
            // the grid; a whole number first gets its point, so "400" becomes "400.0000000".
            if (!llll.Contains(".")) llll = llll + ".";
            llll = Class1.Bu02(llll, 11);
            dataGridView1.Rows[h].Cells[l].Value = llll;
        }

        /// <summary>
        /// The grid row whose cell an editor combo box was opened over.
        /// </summary>
        public int editorRow;

        public 信道设置()
        {
            InitializeComponent();
            // The 100 rows match the range 0..99 used by the Activated loop, falg and the row
            // switches of the handlers.
            dataGridView1.Rows.Add(100);
            // Under Mono an MDI child is activated before its Load, so the lists are filled here.
            Combobox_value(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fills the four editor lists: codes OFF, the 50 CTCSS tones and the DCS codes of Digital
        /// (octal), the duplex modes and the optional signalling; English when shou is 1.
        /// </summary>
        public void Combobox_value(object sender, EventArgs e)
        {
            string[] tones = ("67.0,69.3,71.9,74.4,77.0,79.7,82.5,85.4,88.5,91.5,94.8,97.4,100.0,103.5,107.2,110.9,114.8,118.8,123.0,127.3,131.8,136.5,141.3,146.2,151.4," +
                "156.7,159.8,162.2,165.5,167.9,171.3,173.8,177.3,179.9,183.5,186.2,189.9,192.8,196.6,199.5,203.5,206.5,210.7,218.1,225.7,229.1,233.6,241.8,250.3,254.1").Split(',');
            // Layout of the code list: index 0 is OFF, 1 to 50 are the 50 tones, and 51 onward are
            // the Digital entries. This is why 50 (0x32) is the boundary tested in MatchDecoding,
            // MatchCoding and FM, and why 51 is the first digital code.
            string[] codes = new string[1 + tones.Length + Digital.Length];
            codes[0] = "OFF";
            tones.CopyTo(codes, 1);
            for (int i = 0; i < Digital.Length; i++)
                codes[51 + i] = "D" + Class1.Bu0(Class1.ConvertString(Digital[i].ToString(), 10, 8), 3) + "N";
            comboBox4.Items.Clear();
            // comboBox4 (decode) and comboBox5 (encode) get the same list, so an index copied from
            // one to the other names the same code.
            comboBox4.Items.AddRange(codes);
            comboBox5.Items.Clear();
            comboBox5.Items.AddRange(codes);
            comboBox6.Items.Clear();
            // Index 0 is full duplex and index 1 half duplex, the order FM and the Match methods
            // rely on.
            comboBox6.Items.AddRange(Frm_Main.shou == 1 ? new object[] { "Full duplex", "Half duplex" } : new object[] { "全双工", "半双工" });
            comboBox8.Items.Clear();
            // Index 0 means no signalling; the Match methods reset to it after every code change.
            comboBox8.Items.AddRange(new object[] { Frm_Main.shou == 1 ? "None" : "无", "DTMF" });
        }

        /// <summary>
        /// Shows every row from falg, number and mm; a row not in use shows only its number.
        /// </summary>
        public void 信道设置_Activated(object sender, EventArgs e)
        {
            // spacing and power are looked up by the indices stored in mm slots 2 and 3, so those
            // hold 0 to 2.
            string[] spacing = { "12.5", "20", "25" };
            string[] power = { "低", "中", "高" };
            // mm holds nine slots per channel. Slots 0 and 1 go to cells 3 and 4, 2 and 3 index
            // spacing and power, 4 to 7 are list indices for decode, encode, duplex and
            // signalling, and 8 goes to cell 11. number holds RX then TX, two per channel.
            for (int i = 0; i < 100; i++)
            {
                DataGridViewCellCollection cells = dataGridView1.Rows[i].Cells;
                cells[0].Value = i + 1;
                if (falg[i] != "0")
                {
                    // A free row is blanked through Clear with the one-row range i to i + 1, and
                    // its column 0 keeps the number.
                    Channle = i;
                    Channle1 = i + 1;
                    Clear();
                    continue;
                }
                cells[1].Value = number[i * 2];
                cells[2].Value = number[1 + i * 2];
                cells[3].Value = mm[0 + i * 9];
                cells[4].Value = mm[1 + i * 9];
                cells[5].Value = spacing[mm[2 + i * 9]];
                cells[6].Value = power[mm[3 + i * 9]];
                // These read the items filled by Combobox_value, which the constructor runs first,
                // so each stored index shows as its list text.
                cells[7].Value = comboBox4.Items[mm[4 + i * 9]];
                cells[8].Value = comboBox5.Items[mm[5 + i * 9]];
                // A duplex index past the list end shows as an empty cell instead of a list item.
                cells[9].Value = mm[6 + i * 9] < comboBox6.Items.Count ? comboBox6.Items[mm[6 + i * 9]] : "";
                cells[10].Value = comboBox8.Items[mm[7 + i * 9]];
                cells[11].Value = mm[8 + i * 9];
            }
        }

        /// <summary>
        /// Opens the editor combo box of columns 7 to 10 over the clicked cell of a row in use;
        /// any click first hides an editor left open.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            ComboBox[] boxes = { comboBox4, comboBox5, comboBox6, comboBox8 };
            foreach (ComboBox box in boxes)
                box.Visible = false;
            // Only columns 7 to 10 of a row in use go on. A header click (row -1), any other
            // column or a free row ends here, with every editor hidden.
            if (e.RowIndex < 0 || e.ColumnIndex < 7 || e.ColumnIndex > 10 || falg[e.RowIndex] != "0")
                return;
            // Every later save made from the combo boxes applies to this row.
            editorRow = e.RowIndex;
            // Column 7 maps to comboBox4 (decode), 8 to comboBox5 (encode), 9 to comboBox6
            // (duplex) and 10 to comboBox8 (signalling).
            ComboBox editor = boxes[e.ColumnIndex - 7];
            editor.Bounds = dataGridView1.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            // Setting Text selects the list item matching the cell, so the editor opens on the
            // current choice.
            editor.Text = dataGridView1.Rows[editorRow].Cells[e.ColumnIndex].Value.ToString();
            editor.Visible = true;
            editor.Focus();
        }

        /// <summary>
        /// Reloads the file, stores the decode code, shows it in column 7, then lets MatchDecoding
        /// align the encode code and duplex mode. Unlike the encode and duplex handlers, it has no
        /// row switch, so MatchDecoding runs for any editorRow.
        /// </summary>
        private void comboBox4_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string sFileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = sFileText.Split('\r');
            Decoding();
            dataGridView1.Rows[editorRow].Cells[7].Value = comboBox4.Text;
            MatchDecoding();
            comboBox4.Visible = false;
        }

        private void comboBox8_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string sFileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = sFileText.Split('\r');
            // Signalling depends on no other column, so no matching step follows.
            OptionalSignaling();
            dataGridView1.Rows[editorRow].Cells[10].Value = comboBox8.Text;
            comboBox8.Visible = false;
        }

        /// <summary>
        /// Stores comboBox4's choice as channel editorRow's decode code word (row B characters 0 to 3).
        /// </summary>
        public void Decoding()
        {
            // Channel editorRow's entry is 515 + 2 × editorRow, for example 521 for channel 3, and
            // the decode field starts at position 7.
            SaveField(515 + editorRow * 2, 7, CodeWord(comboBox4.SelectedIndex));
            // Keeping mm slot 4 in step lets 信道设置_Activated show this code again when the form is
            // activated.
            mm[4 + editorRow * 9] = comboBox4.SelectedIndex;
        }

        /// <summary>
        /// Stores comboBox5's choice as channel editorRow's encode code word (row B characters 4 to 7).
        /// </summary>
        public void Coding()
        {
            // Same entry as Decoding, with the field starting at position 11 instead of 7; mm slot
            // 5 mirrors the index.
            SaveField(515 + editorRow * 2, 11, CodeWord(comboBox5.SelectedIndex));
            mm[5 + editorRow * 9] = comboBox5.SelectedIndex;
        }

        /// <summary>
        /// Stores comboBox6's choice in the low three bits of byte 1 of channel editorRow's half of the
        /// shared row S.
        /// </summary>
        public void FMModeType()
        {
            // Two channels share one entry, 714 + editorRow / 2: the even channel's byte starts at
            // column 9 and the odd channel's at 25. Example: channel 5 uses entry 716, column 25.
            int column = 9 + editorRow % 2 * 16;
            string b = Class1.Bu0(Class1.ConvertString(Frm_Main.WriteDataBuf[714 + editorRow / 2].Substring(column, 2), 16, 2), 8);
            // The top five bits are kept and the duplex index fills the low three. Example: byte
            // "A9" is 10101001, and choosing index 0 gives 10101000, written back as "A8".
            b = b.Substring(0, 5) + Class1.Bu0(Class1.ConvertString(comboBox6.SelectedIndex.ToString(), 10, 2), 3);
            SaveField(714 + editorRow / 2, column, Class1.ConvertString(b, 2, 16));
            mm[6 + editorRow * 9] = comboBox6.SelectedIndex;
        }

        /// <summary>
        /// Stores comboBox8's choice as byte 2 of channel editorRow's half of the shared row S.
        /// </summary>
        public void OptionalSignaling()
        {
            // Column 11 for an even channel and 27 for an odd one, on the same shared entry as
            // FMModeType. The signalling index is converted to hex and passed as the field value.
            SaveField(714 + editorRow / 2, 11 + editorRow % 2 * 16, Class1.ConvertString(comboBox8.SelectedIndex.ToString(), 10, 16));
            mm[7 + editorRow * 9] = comboBox8.SelectedIndex;
        }

        /// <summary>
        /// After an edit of column 1 or 2: an emptied RX cell frees the channel; otherwise xiaoyan
        /// snaps the value, a free row is put in use with TX = RX, and the RX digits, the TX offset
        /// and its direction are written to row A (line 514 + row * 2).
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != 1 && e.ColumnIndex != 2)
                return;
            int row = e.RowIndex;
            DataGridViewCellCollection cells = dataGridView1.Rows[row].Cells;
            // The file is reloaded before either path, the free-channel path included, because
            // both Falg and SaveField write into WriteDataBuf.
            string sFileText = Class1.ReadFileDataPro(Frm_Main.GiFilePathName);
            Frm_Main.WriteDataBuf = sFileText.Split('\r');
            // Emptying RX frees the channel: flag "1", blank row, rewrite of the flag bytes. Entry
            // 514 + 2 × row is not touched on this path.
            if (e.ColumnIndex == 1 && Convert.ToString(cells[1].Value) == "")
            {
                falg[row] = "1";
                Channle = row;
                Channle1 = row + 1;
                Clear();
                Falg();
                return;
            }
            // xiaoyan writes the snapped text back into the cell, so every read below sees the
            // snapped value.
            xiaoyan(cells[e.ColumnIndex].Value.ToString(), row, e.ColumnIndex);
            if (falg[row] != "0")
            {
                falg[row] = "0";
                // 3 - column gives the other frequency column (1 and 2 swap), so a new channel
                // starts with TX equal to RX. Example: typing 400.0125 into TX of a free row
                // copies it into RX as well.
                cells[3 - e.ColumnIndex].Value = cells[e.ColumnIndex].Value;
                Falg();
            }
            number[row * 2] = cells[1].Value.ToString();
            number[1 + row * 2] = cells[2].Value.ToString();
            double rx = double.Parse(number[row * 2]);
            double tx = double.Parse(number[1 + row * 2]);
            // The byte at positions 27 and 28 is read before the save below so that its upper six
            // bits can be kept.
            string b = Class1.Bu0(Class1.ConvertString(Frm_Main.WriteDataBuf[514 + row * 2].Substring(27, 2), 16, 2), 8);
            // RX and the TX offset are stored in units of 1/10000 of the cell value. Example: RX
            // 400.0125 and TX 405.0125 give 4000125 and 50000, each passed through Bu0 with 8.
            SaveField(514 + row * 2, 7, Class1.Bu0(Math.Round(rx * 10000).ToString(), 8) + Class1.Bu0(Math.Round(Math.Abs(tx - rx) * 10000).ToString(), 8));
            // The low two bits give the offset direction: 11 when TX is above RX, 10 when it is
            // below, 00 when equal. Example: byte "C0" (11000000) with TX above RX becomes
            // 11000011, written as "C3".
            SaveField(514 + row * 2, 27, Class1.ConvertString(b.Substring(0, 6) + (tx > rx ? "11" : tx < rx ? "10" : "00"), 2, 16));
        }
    }
}
