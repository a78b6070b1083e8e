/*
 * Provides the main form's file menus, a write-timeout timer and decoders that turn channel
 * records into settings. Save and Save As copy the working file at GiFilePathName to an .icf
 * target. The channel and DTMF menus each keep at most one child form open. The timer path handles
 * a write that takes too long: it closes or releases the serial link, reports the timeout, closes
 * frm2 and resets the test buttons through Invoke. ChuliFile, ChuliFile1, ChuliFile2 and
 * ChuliFile3 each read the field channelIndex, which must be set before the call, and fill static
 * arrays on 信道设置, where every channel owns nine mm slots (ChuliFile fills 2 and 3, ChuliFile1
 * fills 0, 1 and 6, ChuliFile2 fills 4 and 5, ChuliFile3 fills 7 and 8). They also patch the
 * matching bits of the working file, which is split on '\r' into the shared WriteDataBuf and saved
 * after each change.
 */
using System;
using System.IO;
using System.Timers;
using System.Windows.Forms;
using Liang.LanguageLibrary;

namespace SetMDIForm
{
    public partial class Frm_Main
    {
        /// <summary>
        /// Reads the first four hex characters of l as a little-endian 16-bit value by swapping the
        /// two byte pairs before converting, then returns that value divided by 10 as text. For
        /// example, "E803" becomes "03E8", which is 1000, and the result is "100". l needs at least
        /// four characters, and anything after them is ignored.
        /// </summary>
        public string Turn(string l)
        {
            #region 发射功率计算显示 

            string a = l.Substring(2, 2) + l.Substring(0, 2);
            a= Class1.ConvertString(a, 16, 10);
            return (double.Parse(a) / 10).ToString();
            #endregion
        }

        #region 保存
        
		 /// <summary>
		 /// With no open file (OpenFileName is null), a target is chosen through the dialog.
		 /// Otherwise the open file is overwritten in place without asking. In both cases the
		 /// working file at GiFilePathName is the source of the copy.
		 /// </summary>
		 private void 保存ToolStripMenuItem_Click_1(object sender, EventArgs e)
         {
            // Cs works as a busy flag, so a second click while a save is running does nothing. It
            // is set before the dialog and cleared in the finally after the copy, also when the
            // copy throws.
            if (Cs == 0)
            {
                Cs = 1;
                try
                {
                    if (OpenFileName == null)
                    {
                        saveFileDialog1.Filter = "*.icf|*.icf";
                        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                        {
                            // File.Copy without the overwrite flag throws when the target exists,
                            // so the target is deleted first; File.Delete does nothing when the
                            // file is missing. File.Copy keeps the source's attributes, so
                            // resetting them to Normal clears a read-only flag carried over from
                            // the working file.
                            File.Delete(saveFileDialog1.FileName);
                            File.Copy(GiFilePathName, saveFileDialog1.FileName);
                            File.SetAttributes(saveFileDialog1.FileName, FileAttributes.Normal);
                        }
                    }
                    else
                    {
                        saveFileDialog1.Filter = "*.icf|*.icf";
                        // Uses the same delete-then-copy sequence on the open file, with no dialog
                        // and no attribute reset.
                        File.Delete(OpenFileName);
                        File.Copy(GiFilePathName, OpenFileName);
                    }
                }
                finally
                {
                    Cs = 0;
                }
            }
            
        }
        #endregion

        #region 打开文件按钮
        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the toolbar button's click handler, so the menu and the button open files the
            // same way.
            toolStripButton2_Click_1(sender, e);
        }
        #endregion

        #region 另存为

        /// <summary>
        /// Asks for a name every time, also when a file is open, and copies the working file
        /// there as the Save menu does; the open file is left as it is.
        /// </summary>
        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {
            
            // Shares the Cs busy flag with the Save menu. ShowDialog keeps the message loop
            // running, so without the flag a click on either command during the dialog could start
            // a second copy.
            if (Cs == 0)
            {
                Cs = 1;
                try
                {
                    saveFileDialog1.Filter = "*.icf|*.icf";
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        File.Delete(saveFileDialog1.FileName);
                        File.Copy(GiFilePathName, saveFileDialog1.FileName);
                        File.SetAttributes(saveFileDialog1.FileName, FileAttributes.Normal);
                    }
                }
                finally
                {
                    Cs = 0;
                }
            }
        }

        #endregion

        #region 信道设置
        /// <summary>
        /// Shows the channel-settings form as a maximized MDI child. A new instance is made only
        /// when none exists or the last one was disposed by closing, so at most one lives at a
        /// time. win is 1 while the form is open and is reset to 0 by its FormClosed handler.
        /// winform is set to 1 and is not reset here.
        /// </summary>
        private void 信道设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two menu checks exclude each other and mark which child form was chosen last.
            信道设置ToolStripMenuItem.Checked = true;
            DTMFToolStripMenuItem.Checked = false;
            if (frm1 == null || frm1.IsDisposed)
            {
                winform = 1;
                frm1 = new 信道设置();
                frm1.MdiParent = this;
                frm1.WindowState = FormWindowState.Maximized;
                frm1.Show();
                win = 1;
                frm1.FormClosed += delegate { win = 0; };
                // When shou is 1, Combobox_value and 信道设置_Activated are called directly on the new
                // form, and SetLanguage.SetLang then reapplies en-US to the main form.
                if (shou == 1)
                {
                    frm1.Combobox_value(sender, e);
                    frm1.信道设置_Activated(sender, e);
                    SetLanguage.SetLang("en-US", this, typeof(Frm_Main));
                }
            }
            else
            { 
                // Raises and activates the existing form; Show has no effect if the form is
                // already visible.
                frm1.BringToFront(); 
                frm1.Activate(); 
                frm1.Show();    
            }
        }
        #endregion

        #region DTMF菜单
        /// <summary>
        /// Follows the same pattern as the channel menu for the DTMF child form, tracked by frm3,
        /// winform1 and win1; win1 drops back to 0 when the form closes. Here, shou == 1 only
        /// reapplies en-US to the main form.
        /// </summary>
        private void dTMFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            信道设置ToolStripMenuItem.Checked = false;
            DTMFToolStripMenuItem.Checked = true;
            if (frm3 == null || frm3.IsDisposed)
            {
                winform1 = 1;
              frm3 = new DTMF();
              frm3.MdiParent = this;
              frm3.WindowState = FormWindowState.Maximized;
              frm3.Show();
              win1 = 1;
              frm3.FormClosed += delegate { win1 = 0; };
              if (shou == 1)
              {
                  SetLanguage.SetLang("en-US", this, typeof(Frm_Main));
              }
            }
            else
            {
                frm3.BringToFront();
                frm3.Activate();
                frm3.Show();
            }
          
        }
        #endregion

        #region 测试数据批写
        /// <summary>
        /// Returns the test panel to idle: test mode off, only the enter-test and exit buttons
        /// enabled, captions restored and the group box title blanked. Its (object, EventArgs)
        /// signature lets OnTimedEvent pass it to Invoke as an EventHandler.
        /// </summary>
        private void CtrLResAllPro(object sender, EventArgs e)
        {
            GbTestMod = false;
            button1.Text = "进入测试模式";
            button1.Enabled = true;
            button2.Text = "批写测试数据";
            button2.Enabled = false;
            button4.Text = "写入当前值";
            button4.Enabled = false;
            button5.Text = "退出";
            button5.Enabled = true;
            groupBox1.Text = " ";
        }
        /// <summary>
        /// Creates the timeout timer disabled and attaches OnTimedEvent. It must run before
        /// TimeRestartPro, which uses aTimer1 without a null check. Calling it again replaces
        /// aTimer1 with a fresh timer.
        /// </summary>
        private void TimerResPro()
        {
            aTimer1 = new System.Timers.Timer(10000);
            aTimer1.Elapsed += OnTimedEvent;
            aTimer1.Enabled = false;
        }

        /// <summary>
        /// Turning the timer off and on again restarts its countdown, so each call gives a full
        /// 2000 ms from now. The interval set here replaces the 10000 ms given at creation.
        /// </summary>
        private void TimeRestartPro()
        {
            aTimer1.Enabled = false;
            aTimer1.Interval = 2000;
            aTimer1.Enabled = true;
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread when no SynchronizingObject
        /// is set. For that reason, the window close and the control reset go through Invoke.
        /// </summary>
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            // In normal mode the serial port is closed. When GbAtLineMod is set, the port stays
            // open and only the flag is cleared.
            if (!GbAtLineMod) serialPort1.Close();
            else GbAtLineMod = false;
            // AutoReset is left at its default of true, so the timer is disabled here to stop it
            // from firing again every interval while the message box is up.
            aTimer1.Enabled = false;
            // MessageBox blocks this pool thread until the user dismisses it, so frm2 closes and
            // the controls reset only after that. The text comes from row shou of MessBoxName.
            MessageBox.Show(MessBoxName[shou, 2]);//写数据超时
            this.Invoke(new MethodInvoker(frm2.Close));
            this.Invoke(new EventHandler(CtrLResAllPro));
        }


        /// <summary>
        /// Overwrites the test-data rows of the working file with default data from GiDefDataBuf,
        /// keeping each row's leading label. Row i, for i below ConTestWriteDataTm, sits at
        /// WriteDataBuf[i + 3 + Con1846BegLine] and receives the i-th slice of LimitCT characters.
        /// With LimitCT = 32, row 2 gets characters 64 to 95. GiDefDataBuf therefore needs at least
        /// ConTestWriteDataTm * LimitCT characters, or Substring throws. The file is written once,
        /// after all rows.
        /// </summary>
        private void SavDefDataPro()//保存默认值数据
        {
            string GtTempStr = Class1.ReadFileDataPro(GiFilePathName);

            string ErrString = "";
            string LineString = "";
            // Splitting on '\r' leaves the '\n' of each CRLF at the start of the next entry. That
            // is why the kept label is seven characters when an entry starts with it (or with "n")
            // and six otherwise.
            WriteDataBuf = GtTempStr.Split('\r');
            int LimitCT = Class1.ConOneRowDatCt * 2;
            for (int i = 0; i < ConTestWriteDataTm; i++)
            {
                ErrString = WriteDataBuf[i + 3 + Con1846BegLine];
                LineString = ErrString.Substring(0, 1);
                if (LineString == "n" || LineString == "\n")
                    LineString = ErrString.Substring(0, 7);//找每一行的行字节序号
                else
                    LineString = ErrString.Substring(0, 6);

                ErrString = GiDefDataBuf.Substring(i * LimitCT, LimitCT);
                WriteDataBuf[i + 3 + Con1846BegLine] = LineString + ErrString;
            }
            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
        }
        #endregion
        /// <summary>
        /// Decodes one channel record ll for channel index channelIndex. It fills the 信道设置 arrays and patches
        /// the matching bits in lines 514 + channelIndex * 2 and 714 + channelIndex / 2 of the working file, saving after
        /// each change.
        /// </summary>
        public void ChuliFile(string ll)
        {
            #region 解码信道设定页面
            // ll must hold at least 24 characters, because step 7 reads characters 22 and 23. The
            // channel comes from the field channelIndex, not from a parameter.
            string data;
            double M;
            int co;
            int p;
            //读文档内容
            string content = Class1.ReadFileDataPro(GiFilePathName);
            WriteDataBuf = content.Split('\r');//把每一行保存到数组中
            string B = null;
            string B1 = null;
            bool flag1 = false;
            double BB2;
            int BB3 = 1;
            // This entry is cleared before decoding, and BZ is set to 1 once a frequency has been
            // stored.
            信道设置.falg[channelIndex] = "0";
            #region 信道记忆频道设置
            // Each value of i selects one field. Only steps 1, 2, 5, 6, 7 and 8 read ll.
            for (int i = 1; i < 10; i++)
            {
                if (i == 1)
                {
                    flag1 = false;
                    // Step 1 reads the first eight characters as a decimal number divided by
                    // 10000. For "43812500", B1 is "4381.25" and M is 438125000. The first eight
                    // digits of M, 43812500, are a multiple of 625, so no snapping happens and
                    // only the padding below applies. M's text must have at least eight characters
                    // for the Substring.
                    B = ll.Substring(0, 8);
                    B1 = (double.Parse(B) / 10000).ToString();
                    M = double.Parse(B1) * 100000;
                    data = M.ToString();
                    data = data.Substring(0, 8);
                    M = double.Parse(data);
                    // Snaps the value when its eight digits are a multiple of neither 625 nor 500.
                    // co becomes the nearest multiple index of 625 for the full value M, rounding
                    // up when the remainder is over 312.5, and p does the same for 500.
                    if (M % 625 != 0 && M % 500 != 0)
                    {
                        M = double.Parse(B1) * 100000;
                        if (M % 625 > 312.5)
                        {
                            M = M / 625 + 1;
                            co = (int)M;
                        }
                        else
                        {
                            M = M / 625;
                            co = (int)M;
                        }

                        M = double.Parse(B1) * 100000;

                        // p becomes the 500-step index just above or below M in the same way.
                        if (M % 500 > 250)
                        {
                            M = M / 500 + 1;
                            p = (int)M;
                        }
                        else
                        {
                            M = M / 500;
                            p = (int)M;
                        }
                        // Turns both indexes back into values so they can be compared with M.
                        p = p * 500;
                        co = co * 625;

                        // The four branches cover the value lying above, between or below co and
                        // p. Each one stores the nearer candidate, divided by 100000, in B1, and
                        // an equal distance keeps co. A value equal to co or to p matches no
                        // branch, so B1 stays as read.
                        if (double.Parse(B1) * 100000 > co && double.Parse(B1) * 100000 > p)
                        {
                            if (double.Parse(B1) * 100000 - co > double.Parse(B1) * 100000 - p)
                            {
                                M = p;
                                B1 = (M / 100000).ToString();
                            }
                            else
                            {
                                M = co;
                                B1 = (M / 100000).ToString();
                            }
                        }
                        else if (double.Parse(B1) * 100000 < co && double.Parse(B1) * 100000 > p)
                        {
                            if (co - double.Parse(B1) * 100000 > double.Parse(B1) * 100000 - p)
                            {
                                M = p;
                                B1 = (M / 100000).ToString();

                            }
                            else
                            {
                                M = co;
                                B1 = (M / 100000).ToString();
                            }
                        }
                        else if (double.Parse(B1) * 100000 > co && double.Parse(B1) * 100000 < p)
                        {
                            if (double.Parse(B1) * 100000 - co > p - double.Parse(B1) * 100000)
                            {
                                M = p;
                                B1 = (M / 100000).ToString();
                            }
                            else
                            {
                                M = co;
                                B1 = (M / 100000).ToString();
                            }
                        }
                        else if (double.Parse(B1) * 100000 < co && double.Parse(B1) * 100000 < p)
                        {
                            if (co - double.Parse(B1) * 100000 > p - double.Parse(B1) * 100000)
                            {
                                M = p;
                                B1 = (M / 100000).ToString();
                            }
                            else
                            {
                                M = co;
                                B1 = (M / 100000).ToString();
                            }
                        }

                    }
                    // Pads B1 to seven decimal places. BB3 counts the point and the digits after
                    // it, and zeros are added until BB3 would reach 8, so "4381.25" (BB3 = 3)
                    // becomes "4381.2500000". A value with no point gets ".0000000".
                    for (int k = 0; k < B1.Length; k++)
                    {
                        if (B1.Substring(k, 1) == ".")
                        {
                            flag1 = true;
                            BB3 = B1.Length - k;
                            for (int h = BB3; h < 8; h++)
                            {
                                B1 = B1 + "0";
                            }

                        }
                    }
                    if (!flag1)
                    {
                        B1 = B1 + ".0000000";
                    }
                    // Even slots channelIndex * 2 hold the step-1 frequency, and odd slots 1 + channelIndex * 2 hold the
                    // step-2 frequency. number2 records which step filled the slot.
                    信道设置.number[channelIndex * 2] = B1;
                    信道设置.number1[channelIndex * 2] = channelIndex;
                    信道设置.number2[channelIndex * 2] = 1;
                    信道设置.BZ[channelIndex] = 1;
                }

                if (i == 2)
                {
                    flag1 = false;
                    // Step 2 builds the second frequency from the base (characters 0 to 7) and the
                    // offset (characters 8 to 15), both divided by 10000. The choice comes from
                    // the two lowest bits of the byte at characters 20 and 21: "11" adds the
                    // offset, "10" subtracts it and "00" takes the base alone. For "01", B1 keeps
                    // the step-1 result. With a base of 4381.25 and an offset of "00050000", "11"
                    // gives 4386.25.
                    string b1 = ll.Substring(20, 2);
                    b1 = Class1.ConvertString(b1, 16, 2);
                    b1 = Class1.Bu0(b1, 8);
                    b1 = b1.Substring(6, 2);
                    B = ll.Substring(0, 8);
                    BB2 = double.Parse(B) / 10000;
                    B = ll.Substring(8, 8);
                    if (b1 == "11")
                        B1 = (BB2 + double.Parse(B) / 10000).ToString();
                    else if (b1 == "10")
                        B1 = (BB2 - double.Parse(B) / 10000).ToString();
                    else if (b1 == "00")
                    {
                        B = ll.Substring(0, 8);
                        B1 = (double.Parse(B) / 10000).ToString();
                    }

                    // Applies the same nearest-625-or-500 snapping and padding as step 1 to the
                    // second frequency.
                    M = double.Parse(B1) * 100000;
                    data = M.ToString();
                    data = data.Substring(0, 8);
                    M = double.Parse(data);
                    if (M % 625 != 0 && M % 500 != 0)
                    {
                        M = double.Parse(B1) * 100000;
                        if (M % 625 > 312.5)
                        {
                            M = M / 625 + 1;
                            co = (int)M;
                        }
                        else
                        {
                            M = M / 625;
                            co = (int)M;
                        }

                        M = double.Parse(B1) * 100000;

                        if (M % 500 > 250)
                        {
                            M = M / 500 + 1;
                            p = (int)M;
                        }
                        else
                        {
                            M = M / 500;
                            p = (int)M;
                        }
                        p = p * 500;
                        co = co * 625;

                        if (double.Parse(B1) * 100000 > co && double.Parse(B1) * 100000 > p)
                        {
                            if (double.Parse(B1) * 100000 - co > double.Parse(B1) * 100000 - p)
                            {
                                M = p;
                                B1 = (M / 100000).ToString();
                            }
                            else
                            {
                                M = co;
                                B1 = (M / 100000).ToString();
                            }
                        }
                        else if (double.Parse(B1) * 100000 < co && double.Parse(B1) * 100000 > p)
                        {
                            if (co - double.Parse(B1) * 100000 > double.Parse(B1) * 100000 - p)
                            {
                                M = p;
                                B1 = (M / 100000).ToString();

                            }
                            else
                            {
                                M = co;
                                B1 = (M / 100000).ToString();
                            }
                        }
                        else if (double.Parse(B1) * 100000 > co && double.Parse(B1) * 100000 < p)
                        {
                            if (double.Parse(B1) * 100000 - co > p - double.Parse(B1) * 100000)
                            {
                                M = p;
                                B1 = (M / 100000).ToString();
                            }
                            else
                            {
                                M = co;
                                B1 = (M / 100000).ToString();
                            }
                        }
                        else if (double.Parse(B1) * 100000 < co && double.Parse(B1) * 100000 < p)
                        {
                            if (co - double.Parse(B1) * 100000 > p - double.Parse(B1) * 100000)
                            {
                                M = p;
                                B1 = (M / 100000).ToString();
                            }
                            else
                            {
                                M = co;
                                B1 = (M / 100000).ToString();
                            }
                        }
                    }
                    for (int k = 0; k < B1.Length; k++)
                    {
                        if (B1.Substring(k, 1) == ".")
                        {
                            flag1 = true;
                            BB3 = B1.Length - k;
                            for (int h = BB3; h < 8; h++)
                            {
                                B1 = B1 + "0";
                            }

                        }
                    }
                    if (!flag1)
                    {
                        B1 = B1 + ".0000000";
                    }
                    信道设置.number1[1 + channelIndex * 2] = channelIndex;
                    信道设置.number2[1 + channelIndex * 2] = 2;
                    信道设置.number[1 + channelIndex * 2] = B1;
                    信道设置.BZ[channelIndex] = 1;
                }
                //信道方式
                if (i == 3)
                {
                }
                //信道方式
                if (i == 4)
                {
                }
                //接收异形码
                if (i == 5)
                {
                    string c;
                    string d = null;
                    // Step 5 takes bits 4 and 5, counted from the left of the 8-bit string, of the
                    // byte at characters 18 and 19, giving 0 to 3, and stores 3 as 0. For "2C"
                    // (binary 00101100) the bits are "11", so mm slot 2 and data both become 0.
                    c = ll.Substring(18, 2);
                    data = Class1.ConvertString(c, 16, 2);
                    data = Class1.Bu0(data, 8);
                    data = data.Substring(4, 2);
                    data = Class1.ConvertString(data, 2, 10);
                    if (int.Parse(data) < 3)
                    {
                        信道设置.mm[2 + channelIndex * 9] = int.Parse(data);
                    }
                    else
                    {
                        data = "0";
                        信道设置.mm[2 + channelIndex * 9] = int.Parse(data);
                    }
                    string d1 = null;
                    content = Class1.ReadFileDataPro(GiFilePathName);
                    WriteDataBuf = content.Split('\r');
                    // Each channel's line 514 + channelIndex * 2 holds this field in the two hex characters
                    // at column 25. The rest of the line is kept around it, which assumes a line
                    // length of 39.
                    d1 = WriteDataBuf[514 + channelIndex * 2];
                    d1 = d1.Substring(25, 2);
                    d1 = Class1.ConvertString(d1, 16, 2);
                    d1 = Class1.Bu0(d1, 8);
                    // The bits are rewritten only when they differ, and the file is saved at once,
                    // so a record that already matches leaves the file untouched.
                    if (Class1.Bu0(Class1.ConvertString(data, 10, 2), 2) != d1.Substring(4, 2))
                    {
                        d1 = d1.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(data, 10, 2), 2) + d1.Substring(6, 2);
                        d1 = Class1.ConvertString(d1, 2, 16);
                        d1 = WriteDataBuf[514 + channelIndex * 2].Substring(0, 25) + d1 + WriteDataBuf[514 + channelIndex * 2].Substring(27, 12);
                        WriteDataBuf[514 + channelIndex * 2] = d1;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }

                    // Line 714 + channelIndex / 2 is shared by two channels. An even channelIndex uses the byte at
                    // column 9, and an odd channelIndex uses the byte at column 25.
                    if (channelIndex % 2 == 0)
                    {
                        // For channelIndex 4 and 5 this is the same entry, WriteDataBuf[716]. Here
                        // bits 3 and 4 of the shared byte are compared as decimal text with data.
                        d = WriteDataBuf[714 + channelIndex / 2];
                        d = d.Substring(9, 2);
                        d = Class1.ConvertString(d, 16, 2);
                        d = Class1.Bu0(d, 8);
                        d = d.Substring(3, 2);
                        d = Class1.ConvertString(d, 2, 10);
                        if (d != data)
                        {
                            string s;
                            s = data;
                            d = WriteDataBuf[714 + channelIndex / 2].Substring(9, 2);
                            d = Class1.ConvertString(d, 16, 2);
                            d = Class1.Bu0(d, 8);
                            // Keeps bits 0 to 2 and 5 to 7 around the new pair. For data "1" and a
                            // byte of FF, 11111111 becomes 11101111, written back as hex EF.
                            d = d.Substring(0, 3) + Class1.Bu0(Class1.ConvertString(s, 10, 2).ToString(), 2) + d.Substring(5, 3);
                            d = Class1.ConvertString(d, 2, 16);
                            d = WriteDataBuf[714 + channelIndex / 2].Substring(0, 9) + d + WriteDataBuf[714 + channelIndex / 2].Substring(11, 28);
                            WriteDataBuf[714 + channelIndex / 2] = d;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }

                    }
                    if (channelIndex % 2 == 1)
                    {
                        d = WriteDataBuf[714 + channelIndex / 2];
                        d = d.Substring(25, 2);
                        d = Class1.ConvertString(d, 16, 2);
                        d = Class1.Bu0(d, 8);
                        d = d.Substring(3, 2);
                        d = Class1.ConvertString(d, 2, 10);
                        if (d != data)
                        {
                            string s;
                            s = data;
                            d = WriteDataBuf[714 + channelIndex / 2].Substring(25, 2);
                            d = Class1.ConvertString(d, 16, 2);
                            d = Class1.Bu0(d, 8);
                            d = d.Substring(0, 3) + Class1.Bu0(Class1.ConvertString(s, 10, 2).ToString(), 2) + d.Substring(5, 3);
                            d = Class1.ConvertString(d, 2, 16);
                            d = WriteDataBuf[714 + channelIndex / 2].Substring(0, 25) + d + WriteDataBuf[714 + channelIndex / 2].Substring(27, 12);
                            WriteDataBuf[714 + channelIndex / 2] = d;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }
                    }

                }
                if (i == 6)
                {
                    string c;
                    string d = null;
                    // Same decoding as step 5, but from the byte at character 20, stored in mm
                    // slot 3. It touches column 27 of line 514 + channelIndex * 2, and bits 1 and 2 of the
                    // shared byte in line 714 + channelIndex / 2.
                    c = ll.Substring(20, 2);
                    data = Class1.ConvertString(c, 16, 2);
                    data = Class1.Bu0(data, 8);
                    data = data.Substring(4, 2);
                    data = Class1.ConvertString(data, 2, 10);
                    if (int.Parse(data) < 3)
                    {
                        信道设置.mm[3 + channelIndex * 9] = int.Parse(data);
                    }
                    else
                    {
                        data = "0";
                        信道设置.mm[3 + channelIndex * 9] = int.Parse(data);
                    }
                    string d1 = null;
                    content = Class1.ReadFileDataPro(GiFilePathName);
                    WriteDataBuf = content.Split('\r');
                    d1 = WriteDataBuf[514 + channelIndex * 2];
                    d1 = d1.Substring(27, 2);
                    d1 = Class1.ConvertString(d1, 16, 2);
                    d1 = Class1.Bu0(d1, 8);
                    if (d1.Substring(4, 2) != Class1.Bu0(Class1.ConvertString(data, 10, 2), 2))
                    {
                        d1 = d1.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(data, 10, 2), 2) + d1.Substring(6, 2);
                        d1 = Class1.ConvertString(d1, 2, 16);
                        d1 = WriteDataBuf[514 + channelIndex * 2].Substring(0, 27) + d1 + WriteDataBuf[514 + channelIndex * 2].Substring(29, 10);
                        WriteDataBuf[514 + channelIndex * 2] = d1;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }

                    if (channelIndex % 2 == 0)
                    {
                        d = WriteDataBuf[714 + channelIndex / 2];
                        d = d.Substring(9, 2);
                        d = Class1.ConvertString(d, 16, 2);
                        d = Class1.Bu0(d, 8);
                        // Step 6 uses bits 1 and 2 of the same shared byte where step 5 writes
                        // bits 3 and 4 and ChuliFile1 writes bits 5 to 7. Each rewrite therefore
                        // keeps the other bits as they are.
                        d = d.Substring(1, 2);
                        d = Class1.ConvertString(d, 2, 10);
                        if (d != data)
                        {
                            string s;
                            s = data;
                            d = WriteDataBuf[714 + channelIndex / 2].Substring(9, 2);
                            d = Class1.ConvertString(d, 16, 2);
                            d = Class1.Bu0(d, 8);
                            d = d.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(s, 10, 2).ToString(), 2) + d.Substring(3, 5);
                            d = Class1.ConvertString(d, 2, 16);
                            d = WriteDataBuf[714 + channelIndex / 2].Substring(0, 9) + d + WriteDataBuf[714 + channelIndex / 2].Substring(11, 28);
                            WriteDataBuf[714 + channelIndex / 2] = d;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }

                    }
                    if (channelIndex % 2 == 1)
                    {
                        d = WriteDataBuf[714 + channelIndex / 2];
                        d = d.Substring(25, 2);
                        d = Class1.ConvertString(d, 16, 2);
                        d = Class1.Bu0(d, 8);
                        d = d.Substring(1, 2);
                        d = Class1.ConvertString(d, 2, 10);
                        if (d != data)
                        {
                            string s;
                            s = data;
                            d = WriteDataBuf[714 + channelIndex / 2].Substring(25, 2);
                            d = Class1.ConvertString(d, 16, 2);
                            d = Class1.Bu0(d, 8);
                            d = d.Substring(0, 1) + Class1.Bu0(Class1.ConvertString(s, 10, 2).ToString(), 2) + d.Substring(3, 5);
                            d = Class1.ConvertString(d, 2, 16);
                            d = WriteDataBuf[714 + channelIndex / 2].Substring(0, 25) + d + WriteDataBuf[714 + channelIndex / 2].Substring(27, 12);
                            WriteDataBuf[714 + channelIndex / 2] = d;
                            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                        }
                    } 
                }
                //横纵屏蔽
                if (i == 7)
                {
                    // Step 7 reads bits 4 and 5 of the byte at characters 22 and 23. Only the
                    // mixed values "10" and "01" cause a write, and that write clears bits 4 and 5
                    // of the byte at column 29 of WriteDataBuf[514 + channelIndex * 2]. "00" and
                    // "11" leave the file as it is, and no mm slot is set.
                    content = Class1.ReadFileDataPro(GiFilePathName);
                    WriteDataBuf = content.Split('\r');
                    string d1 = null;
                    string d = null;
                    string c;
                    c = ll.Substring(22, 2);
                    data = Class1.ConvertString(c, 16, 2);
                    data = Class1.Bu0(data, 8);
                    data = data.Substring(4, 2);

                    if (data == "10" || data == "01")//横/纵
                    {
                        data = "00";
                        d1 = WriteDataBuf[514 + channelIndex * 2].Substring(29, 2);
                        d1 = Class1.ConvertString(d1, 16, 2);
                        d1 = Class1.Bu0(d1, 8);
                        d1 = d1.Substring(0, 4) + data + d1.Substring(6, 2);
                        d1 = Class1.ConvertString(d1, 2, 16);
                        d = WriteDataBuf[514 + channelIndex * 2].Substring(0, 29) + d1 + WriteDataBuf[514 + channelIndex * 2].Substring(31, 8);
                        WriteDataBuf[514 + channelIndex * 2] = d;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
                //静噪
                if (i == 8)
                {
                    content = Class1.ReadFileDataPro(GiFilePathName);
                    WriteDataBuf = content.Split('\r');
                    string d1 = null;
                    string d = null;
                    string c;
                    // Step 8 does the same with bits 6 and 7 of that ll byte and bits 6 and 7 of
                    // the column-29 byte.
                    c = ll.Substring(22, 2);
                    data = Class1.ConvertString(c, 16, 2);
                    data = Class1.Bu0(data, 8);
                    data = data.Substring(6, 2);

                    if (data == "10" || data == "01")//静噪
                    {
                        data = "00";
                        d1 = WriteDataBuf[514 + channelIndex * 2].Substring(29, 2);
                        d1 = Class1.ConvertString(d1, 16, 2);
                        d1 = Class1.Bu0(d1, 8);
                        d1 = d1.Substring(0, 6) + data;
                        d1 = Class1.ConvertString(d1, 2, 16);
                        d = WriteDataBuf[514 + channelIndex * 2].Substring(0, 29) + d1 + WriteDataBuf[514 + channelIndex * 2].Substring(31, 8);
                        WriteDataBuf[514 + channelIndex * 2] = d;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
                //接收单音电平
                if (i == 9)
                {
                }

                //发射单音电平
                if (i == 10)
                {
                }
            }
            #endregion
        }
        #endregion
        #region 
        /// <summary>
        /// Decodes the second part of a channel record for channel channelIndex into mm slots 0, 1 and 6. It
        /// mirrors them into the shared line 714 + channelIndex / 2 and saves only on a change.
        /// </summary>
        public void ChuliFile1(string ll)
        {
            // Like ChuliFile, this reads the field channelIndex and loads the file once. Each of
            // its three fields is saved separately when it changes.
            string d = null;
            string content = Class1.ReadFileDataPro(GiFilePathName);
            WriteDataBuf = content.Split('\r');
            string c = null;
            string B2 = null;
            string C, C1;
            // An even channelIndex reads from characters 0 to 3 of ll and patches columns 7 and 9. An odd channelIndex
            // reads from characters 16 to 19 and patches columns 23 and 25.
            if (channelIndex % 2 == 0)
            {
                // The high nibble goes to mm slot 0 and the low nibble to slot 1. For "A3" (binary
                // 10100011), slot 0 gets 10 and slot 1 gets 3. Both are mirrored into the matching
                // nibbles of the byte at column 7 of the shared entry.
                c = ll.Substring(0, 2);
                c = Class1.ConvertString(c, 16, 2);
                c = Class1.Bu0(c, 8);
                B2 = c.Substring(0, 4);
                B2 = Class1.ConvertString(B2, 2, 10);
                if (int.Parse(B2) < 16)
                {
                    信道设置.mm[0 + channelIndex * 9] = int.Parse(B2);
                }
                else
                {
                    B2 = "0";
                    信道设置.mm[0 + channelIndex * 9] = int.Parse(B2);
                }
                d = WriteDataBuf[714 + channelIndex / 2];
                d = d.Substring(7, 2);
                d = Class1.ConvertString(d, 16, 2);
                d = Class1.Bu0(d, 8);
                if (d.Substring(0, 4) != Class1.Bu0(Class1.ConvertString(B2, 10, 2), 4))
                {
                    d = Class1.Bu0(Class1.ConvertString(B2, 10, 2), 4) + d.Substring(4, 4);
                    d = Class1.ConvertString(d, 2, 16);
                    d = WriteDataBuf[714 + channelIndex / 2].Substring(0, 7) + d + WriteDataBuf[714 + channelIndex / 2].Substring(9, 30);
                    WriteDataBuf[714 + channelIndex / 2] = d;
                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);

                }
                B2 = c.Substring(4, 4);
                B2 = Class1.ConvertString(B2, 2, 10);
                if (int.Parse(B2) < 16)
                {
                    信道设置.mm[1 + channelIndex * 9] = int.Parse(B2);
                }
                else
                {
                    B2 = "0";
                    信道设置.mm[1 + channelIndex * 9] = int.Parse(B2);
                }
                d = WriteDataBuf[714 + channelIndex / 2];
                d = d.Substring(7, 2);
                d = Class1.ConvertString(d, 16, 2);
                d = Class1.Bu0(d, 8);
                if (d.Substring(4, 4) != Class1.Bu0(Class1.ConvertString(B2, 10, 2), 4))
                {
                    d = d.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(B2, 10, 2), 4);
                    d = Class1.ConvertString(d, 2, 16);
                    d = WriteDataBuf[714 + channelIndex / 2].Substring(0, 7) + d + WriteDataBuf[714 + channelIndex / 2].Substring(9, 30);
                    WriteDataBuf[714 + channelIndex / 2] = d;
                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);

                }
                // The three lowest bits of the next byte give slot 6. Any pattern with its top bit
                // set (4 to 7) is clamped to "011", so slot 6 ends up between 0 and 3. For "0D"
                // (binary 00001101), "101" becomes "011" and slot 6 is 3.
                c = ll.Substring(2, 2);
                c = Class1.ConvertString(c, 16, 2);
                c = Class1.Bu0(c, 8);
                c = c.Substring(5, 3);
                if (c == "111" || c == "101" || c == "110" || c == "100")
                {
                    c = "011";
                }
                B2 = Class1.ConvertString(c, 2, 10);
                if (int.Parse(B2) < 4)
                {
                    信道设置.mm[6 + channelIndex * 9] = int.Parse(B2);
                }
                else
                {
                    B2 = "0";
                    信道设置.mm[6 + channelIndex * 9] = int.Parse(B2);
                }
                C = null;
                C1 = null;
                C = WriteDataBuf[714 + channelIndex / 2];
                C = C.Substring(9, 2);
                C = Class1.ConvertString(C, 16, 2);
                C = Class1.Bu0(C, 8);
                C = C.Substring(5, 3);
                C = Class1.ConvertString(C, 2, 10);
                if (C != B2)
                {
                    C1 = B2;
                    C = WriteDataBuf[714 + channelIndex / 2];
                    C = C.Substring(9, 2);
                    C = Class1.ConvertString(C, 16, 2);
                    C = Class1.Bu0(C, 8);
                    // Keeps bits 0 to 4 of the column-9 byte, which ChuliFile steps 5 and 6 own,
                    // and replaces bits 5 to 7.
                    C = C.Substring(0, 5) + Class1.Bu0(Class1.ConvertString(B2, 10, 2), 3);
                    C = Class1.ConvertString(C, 2, 16);
                    C = WriteDataBuf[714 + channelIndex / 2].Substring(0, 9) + C + WriteDataBuf[714 + channelIndex / 2].Substring(11, 28);
                    WriteDataBuf[714 + channelIndex / 2] = C;
                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                }
            }
            if (channelIndex % 2 == 1)
            {
                // Decodes the same three fields for an odd channelIndex, from ll characters 16 and
                // 17 and characters 18 and 19, into the bytes at columns 23 and 25.
                c = ll.Substring(16, 2);
                c = Class1.ConvertString(c, 16, 2);
                c = Class1.Bu0(c, 8);
                B2 = c.Substring(0, 4);
                B2 = Class1.ConvertString(B2, 2, 10);
                if (int.Parse(B2) < 16)
                {
                    信道设置.mm[0 + channelIndex * 9] = int.Parse(B2);
                }
                else
                {
                    B2 = "0";
                    信道设置.mm[0 + channelIndex * 9] = int.Parse(B2);
                }
                d = WriteDataBuf[714 + channelIndex / 2];
                d = d.Substring(23, 2);
                d = Class1.ConvertString(d, 16, 2);
                d = Class1.Bu0(d, 8);
                if (d.Substring(0, 4) != Class1.Bu0(Class1.ConvertString(B2, 10, 2), 4))
                {
                    d = Class1.Bu0(Class1.ConvertString(B2, 10, 2), 4) + d.Substring(4, 4);
                    d = Class1.ConvertString(d, 2, 16);
                    d = WriteDataBuf[714 + channelIndex / 2].Substring(0, 23) + d + WriteDataBuf[714 + channelIndex / 2].Substring(25, 14);
                    WriteDataBuf[714 + channelIndex / 2] = d;
                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);

                }
                B2 = c.Substring(4, 4);
                B2 = Class1.ConvertString(B2, 2, 10);
                if (int.Parse(B2) < 16)
                {
                    信道设置.mm[1 + channelIndex * 9] = int.Parse(B2);
                }
                else
                {
                    B2 = "0";
                    信道设置.mm[1 + channelIndex * 9] = int.Parse(B2);
                }
                d = WriteDataBuf[714 + channelIndex / 2];
                d = d.Substring(23, 2);
                d = Class1.ConvertString(d, 16, 2);
                d = Class1.Bu0(d, 8);
                if (d.Substring(4, 4) != Class1.Bu0(Class1.ConvertString(B2, 10, 2), 4))
                {
                    d = d.Substring(0, 4) + Class1.Bu0(Class1.ConvertString(B2, 10, 2), 4);
                    d = Class1.ConvertString(d, 2, 16);
                    d = WriteDataBuf[714 + channelIndex / 2].Substring(0, 23) + d + WriteDataBuf[714 + channelIndex / 2].Substring(25, 14);
                    WriteDataBuf[714 + channelIndex / 2] = d;
                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);

                }
                c = ll.Substring(18, 2);
                c = Class1.ConvertString(c, 16, 2);
                c = Class1.Bu0(c, 8);
                c = c.Substring(5, 3);
                if (c == "111" || c == "101" || c == "110" || c == "100")
                {
                    c = "011";
                }
                B2 = Class1.ConvertString(c, 2, 10);
                if (int.Parse(B2) < 4)
                {
                    信道设置.mm[6 + channelIndex * 9] = int.Parse(B2);
                }
                else
                {
                    B2 = "0";
                    信道设置.mm[6 + channelIndex * 9] = int.Parse(B2);
                }
                C = null;
                C1 = null;
                C = WriteDataBuf[714 + channelIndex / 2];
                C = C.Substring(25, 2);
                C = Class1.ConvertString(C, 16, 2);
                C = Class1.Bu0(C, 8);
                C = C.Substring(5, 3);
                C = Class1.ConvertString(C, 2, 10);
                if (C != B2)
                {
                    C1 = B2;
                    C = WriteDataBuf[714 + channelIndex / 2];
                    C = C.Substring(25, 2);
                    C = Class1.ConvertString(C, 16, 2);
                    C = Class1.Bu0(C, 8);
                    C = C.Substring(0, 5) + Class1.Bu0(Class1.ConvertString(B2, 10, 2), 3);
                    C = Class1.ConvertString(C, 2, 16);
                    C = WriteDataBuf[714 + channelIndex / 2].Substring(0, 25) + C + WriteDataBuf[714 + channelIndex / 2].Substring(27, 12);
                    WriteDataBuf[714 + channelIndex / 2] = C;
                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                }
            }
        }
        #endregion
        /// <summary>
        /// Decodes row B of channel channelIndex: the decode and encode code words into mm slots 4 and 5 as
        /// comboBox4/5 list indexes. A word that fits nothing reads as OFF and is written back as
        /// "0000" into line 515 + channelIndex * 2, saved only on a change.
        /// </summary>
        public void ChuliFile2(string ll)
        {
            string content = Class1.ReadFileDataPro(GiFilePathName);
            WriteDataBuf = content.Split('\r');
            // k = 0 is the decode word at characters 0 to 3, k = 1 the encode word at 4 to 7.
            for (int k = 0; k < 2; k++)
            {
                // Each word is four hex characters in little-endian order, so the byte pairs are
                // swapped before converting. "1900" reads as 0x0019 = 25 and falls in the direct 1
                // to 50 range. A word above 0x8000 has that bit removed and is looked up in
                // 信道设置.Digital, and a hit at index n gives 51 + n. Anything else, including 0 and
                // exactly 0x8000, gives 0.
                string c = ll.Substring(k * 4, 4);
                int word = int.Parse(Class1.ConvertString(c.Substring(2, 2) + c.Substring(0, 2), 16, 10));
                int B2 = 0;
                if (word >= 1 && word <= 50)
                    B2 = word;
                else if (word > 0x8000 && Array.IndexOf(信道设置.Digital, word - 0x8000) >= 0)
                    B2 = 51 + Array.IndexOf(信道设置.Digital, word - 0x8000);
                信道设置.mm[4 + k + channelIndex * 9] = B2;
                // Compares the file text at column 7 + k * 4 of WriteDataBuf[515 + channelIndex *
                // 2], so columns 7 to 10 hold the decode word and 11 to 14 the encode word.
                // SaveField is called only when that text differs from the code word for the
                // chosen index.
                if (WriteDataBuf[515 + channelIndex * 2].Substring(7 + k * 4, 4) != 信道设置.CodeWord(B2))
                {
                    信道设置.SaveField(515 + channelIndex * 2, 7 + k * 4, 信道设置.CodeWord(B2));
                }
            }
        }

        /// <summary>
        /// Decodes channel channelIndex's half of the shared row S (characters 0 to 15 for an even channelIndex, 16 to
        /// 31 for an odd channelIndex): byte 2, the optional signalling, into mm slot 7 (0 无, 1 DTMF, any
        /// other value reads as 0 and is written back into line 714 + channelIndex / 2), and byte 6, the
        /// bandwidth in kHz, into mm slot 8.
        /// </summary>
        public void ChuliFile3(string ll)
        {
            string content = Class1.ReadFileDataPro(GiFilePathName);
            WriteDataBuf = content.Split('\r');
            // h shifts every offset by 16 for an odd channelIndex. For example, channelIndex 5
            // reads ll characters 20, 21, 28 and 29 and compares column 27 of WriteDataBuf[716].
            int h = (channelIndex % 2) * 16;
            string B2 = Class1.ConvertString(ll.Substring(h + 4, 2), 16, 10);
            // A value above 1 is stored as 0, and the file is compared and written with that 0.
            if (int.Parse(B2) > 1)
            {
                B2 = "0";
            }
            信道设置.mm[7 + channelIndex * 9] = int.Parse(B2);
            if (WriteDataBuf[714 + channelIndex / 2].Substring(11 + h, 2) != Class1.ConvertString(B2, 10, 16))
            {
                信道设置.SaveField(714 + channelIndex / 2, 11 + h, Class1.ConvertString(B2, 10, 16));
            }
            // Slot 8 takes the two hex characters as a decimal number, so "19" gives 25. There is
            // no range check and nothing is written back to the file.
            信道设置.mm[8 + channelIndex * 9] = int.Parse(Class1.ConvertString(ll.Substring(h + 12, 2), 16, 10));
        }
    }
}
