/*
 * Loads a .gi text file into the Rfile line array and turns fixed-position hex fields of its lines
 * into DTMF settings and per-channel data, copying several settings into rows 764–766 of
 * WriteDataBuf. ReadFile closes the reader before parsing anything. It takes the frequency fields,
 * walks the bit pairs of row 15 to pick channels 0–99 for the ChuliFile calls with channelIndex
 * set, and then parses timing, tone and flag fields. Each write-back splices text into a
 * WriteDataBuf row at fixed offsets and saves the whole buffer through Class1.SaveFileDataPro, so
 * those rows must already hold at least 39 characters.
 */
using System.IO;

namespace SetMDIForm
{
    public partial class Frm_Main : System.Windows.Forms.Form
    {
        /// <summary>
        /// Nothing in this method catches exceptions. A parsed row that is null because the file
        /// was short makes its Substring call throw NullReferenceException, and a row shorter than
        /// 38 characters throws ArgumentOutOfRangeException. A failure part-way through leaves
        /// DTMF, the channel state, WriteDataBuf and the saved file only partly updated, because
        /// each write-back is saved as soon as it is made.
        /// </summary>
        public void ReadFile()
        {
            //读取.gi文件并赋值为Rfile[]
            StreamReader file = new StreamReader(GiFilePathName, System.Text.Encoding.Default);
            //打开文件，编码方式为Default
            string strline = null;
            // substring holds the 32-character window, characters 6–37, of the row being parsed.
            // Most field offsets below are positions inside this window, not inside the raw line.
            string substring = null;
            // substring1 holds either an eight-character padded bit string, inside the channel
            // loops, or a converted number text, in the later steps.
            string substring1 = null;
            // substring2 holds one padded character inside the channel loops, and a field value or
            // flag text in the later steps.
            string substring2 = null;
            char[] delimiter = new char[500];
            //==============(由于文件头为标题，GI文件观察结果为前3行，先舍弃)#1
            file.ReadLine();
            file.ReadLine();
            file.ReadLine();
            // i is shared by the read loop and every bit loop below. Each for statement resets it
            // to 0, so no loop depends on where another one stopped.
            int i;
            // Fills Rfile[0] through Rfile[1022], so Rfile[k] is file line k + 4 (counting from 1)
            // once the three header lines are skipped. Rfile must have at least 1023 slots. Past
            // the end of the file ReadLine returns null, and that null is stored without error
            // until the row is parsed.
            for (i = 0; i < 1023; i++)
            {
                strline = file.ReadLine();
                Rfile[i] = strline;
            }
            //Rfile[31],DTMF从31行取
            file.Dispose(); file.Close();


            //DTMF部分Rfile取值
            strline = Rfile[31];
            // Every row is cut the same way, 32 characters from index 6, so each row used must be
            // at least 38 characters long. In row 31 the four frequency fields start at window
            // offsets 0, 8, 16 and 24 and are four characters wide.
            substring = strline.Substring(6, 32);
            DTMF.RXLowerFrequency = substring.Substring(0, 4);
            // Keeps characters 1–3 of the four-character field and drops its first character. For
            // example, a field 'x123' leaves '123'.
            DTMF.RXLowerFrequency = DTMF.RXLowerFrequency.Substring(1, 3);
            // The RX upper field starts eight characters after the lower one and is trimmed the
            // same way.
            DTMF.RXUpperFrequency = substring.Substring(8, 4);
            DTMF.RXUpperFrequency = DTMF.RXUpperFrequency.Substring(1, 3);
            // The TX fields at offsets 16 and 24 follow the same two-step cut, so all four
            // properties end up three characters long.
            DTMF.TXLowerFrequency = substring.Substring(16, 4);
            DTMF.TXLowerFrequency = DTMF.TXLowerFrequency.Substring(1, 3);
            DTMF.TXUpperFrequency = substring.Substring(24, 4);
            DTMF.TXUpperFrequency = DTMF.TXUpperFrequency.Substring(1, 3);

            // Runs only after all four frequency strings are assigned, so any DTMF value it reads
            // already comes from this file. The same four fields and this call appear again near
            // the end of the method.
            Frequencyrange();

            // Row 15's window is read two characters at a time at offsets 0, 2, …, 24. Pair p
            // selects eight channels, 8p to 8p + 7. This first pair, characters 0–1, covers
            // channels 0–7.
            strline = Rfile[15];
            substring = strline.Substring(6, 32);
            substring1 = substring.Substring(0, 2);
            // Called with 16 and 2, then padded by Bu0 with 8. The loop reads eight single
            // characters from the result, so the padded string must be at least eight characters
            // long or Substring throws.
            substring1 = Class1.ConvertString(substring1, 16, 2);
            substring1 = Class1.Bu0(substring1, 8);
            // Walks the padded string from left to right, and index i selects channel 7 − i of
            // this group. The rightmost character, i = 7, therefore maps to the group's first
            // channel. For example, a padded value '11111100' has '0' at indexes 6 and 7, so
            // channel 1 and then channel 0 are loaded, in that order.
            for (i = 0; i < 8; i++)
            {
                substring2 = substring1.Substring(i, 1);
                // Only a '0' selects a channel. A '1', or any other character, skips it, and that
                // channel's falg entry and data are left as they were before this call.
                if (substring2 == "0")
                {
                    // The case labels are character indexes, so they run from 7 down to 0 while
                    // the channel numbers they select run up.
                    switch (i)
                    {
                        // Index 7 selects channel 0. Rows 511 and 512 go to ChuliFile and
                        // ChuliFile2, and row 711 goes to both ChuliFile1 and ChuliFile3. For
                        // channel n the rows are 511 + 2n and 512 + 2n, then 711 + n / 2 in
                        // integer division, so channels 2k and 2k + 1 share one row.
                        case 7:
                            if (substring2 == "0")
                            {
                                // channelIndex is a member field, not a local. During the four
                                // calls below it holds this channel's number, and the next
                                // selected channel overwrites it.
                                channelIndex = 0;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[511];
                                substring = strline.Substring(6, 32);

                                ChuliFile(substring);
                                strline = Rfile[512];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[711];
                                substring = strline.Substring(6, 32);
                                // ChuliFile1 and ChuliFile3 receive the same window text, because
                                // row 711 is cut twice in the same way.
                                ChuliFile1(substring);
                                strline = Rfile[711];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 6 selects channel 1. It uses rows 513 and 514, and row 711, which
                        // it shares with channel 0 because 1 / 2 = 0.
                        case 6:
                            if (substring2 == "0")
                            {
                                channelIndex = 1;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[513];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[514];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[711];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[711];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 5 selects channel 2. It uses rows 515 and 516 (511 + 4 and 512 +
                        // 4) and row 712.
                        case 5:
                            if (substring2 == "0")
                            {
                                channelIndex = 2;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[515];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[516];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[712];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[712];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 4 selects channel 3. It uses rows 517 and 518, and row 712 again
                        // because 3 / 2 is 1 in integer division.
                        case 4:
                            if (substring2 == "0")
                            {
                                channelIndex = 3;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[517];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[518];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[712];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[712];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 3 selects channel 4. It uses rows 519 and 520 and row 713, the row
                        // channel 5 also uses.
                        case 3:
                            if (substring2 == "0")
                            {
                                channelIndex = 4;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[519];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[520];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[713];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[713];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 2 selects channel 5. It uses rows 521 and 522 and the shared row
                        // 713.
                        case 2:
                            if (substring2 == "0")
                            {
                                channelIndex = 5;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[521];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[522];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[713];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[713];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 1 selects channel 6. It uses rows 523 and 524 and row 714 (711 +
                        // 3).
                        case 1:
                            if (substring2 == "0")
                            {
                                channelIndex = 6;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[523];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[524];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[714];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[714];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 0, the leftmost padded character, selects channel 7. It uses rows
                        // 525 and 526 and row 714, the last rows of this group.
                        case 0:
                            if (substring2 == "0")
                            {
                                channelIndex = 7;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[525];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[526];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[714];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[714];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                    }
                }
            }
            // The second pair, window characters 2–3 of row 15, selects channels 8–15. Row 15 is
            // cut again because substring may now hold a channel row's window from the branches
            // above.
            strline = Rfile[15];
            substring = strline.Substring(6, 32);
            substring1 = substring.Substring(2, 2);
            substring1 = Class1.ConvertString(substring1, 16, 2);
            substring1 = Class1.Bu0(substring1, 8);
            for (i = 0; i < 8; i++)
            {
                substring2 = substring1.Substring(i, 1);
                if (substring2 == "0")
                {
                    switch (i)
                    {
                        // Index 7 selects channel 8. It uses rows 527 and 528 (511 + 16 and 512 +
                        // 16) and row 715 (711 + 4).
                        case 7:
                            if (substring2 == "0")
                            {
                                channelIndex = 8;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[527];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[528];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[715];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[715];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 6 selects channel 9. It uses rows 529 and 530, and 9 / 2 = 4 keeps
                        // it on row 715.
                        case 6:
                            if (substring2 == "0")
                            {
                                channelIndex = 9;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[529];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[530];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[715];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[715];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 5 selects channel 10. It uses rows 531 and 532 and row 716.
                        case 5:
                            if (substring2 == "0")
                            {
                                channelIndex = 10;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[531];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[532];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[716];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[716];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 4 selects channel 11. It uses rows 533 and 534 and the shared row
                        // 716.
                        case 4:
                            if (substring2 == "0")
                            {
                                channelIndex = 11;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[533];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[534];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[716];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[716];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 3 selects channel 12. It uses rows 535 and 536 and row 717.
                        case 3:
                            if (substring2 == "0")
                            {
                                channelIndex = 12;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[535];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[536];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[717];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[717];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 2 selects channel 13. It uses rows 537 and 538 and row 717.
                        case 2:
                            if (substring2 == "0")
                            {
                                channelIndex = 13;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[537];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[538];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[717];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[717];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 1 selects channel 14. It uses rows 539 and 540 and row 718.
                        case 1:
                            if (substring2 == "0")
                            {
                                channelIndex = 14;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[539];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[540];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[718];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[718];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 0 selects channel 15. It uses rows 541 and 542 and row 718, which
                        // ends the rows of this pair.
                        case 0:
                            if (substring2 == "0")
                            {
                                channelIndex = 15;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[541];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[542];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[718];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[718];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                    }
                }
            }
            // The third pair, characters 4–5, selects channels 16–23, read from rows 543–558 and
            // 719–722. The conversion, padding and index-to-channel order are the same as for the
            // first pair.
            strline = Rfile[15];
            substring = strline.Substring(6, 32);
            substring1 = substring.Substring(4, 2);
            substring1 = Class1.ConvertString(substring1, 16, 2);
            substring1 = Class1.Bu0(substring1, 8);
            for (i = 0; i < 8; i++)
            {
                substring2 = substring1.Substring(i, 1);
                if (substring2 == "0")
                {
                    switch (i)
                    {
                        // Index 7 selects channel 16. It uses rows 543 and 544 (511 + 32 and 512 +
                        // 32) and row 719 (711 + 8).
                        case 7:
                            if (substring2 == "0")
                            {
                                channelIndex = 16;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[543];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[544];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[719];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[719];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 6 selects channel 17. It uses rows 545 and 546 and row 719.
                        case 6:
                            if (substring2 == "0")
                            {
                                channelIndex = 17;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[545];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[546];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[719];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[719];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 5 selects channel 18. It uses rows 547 and 548 and row 720.
                        case 5:
                            if (substring2 == "0")
                            {
                                channelIndex = 18;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[547];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[548];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[720];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[720];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 4 selects channel 19. It uses rows 549 and 550 and row 720.
                        case 4:
                            if (substring2 == "0")
                            {
                                channelIndex = 19;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[549];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[550];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[720];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[720];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 3 selects channel 20. It uses rows 551 and 552 and row 721.
                        case 3:
                            if (substring2 == "0")
                            {
                                channelIndex = 20;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[551];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[552];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[721];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[721];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 2 selects channel 21. It uses rows 553 and 554 and row 721.
                        case 2:
                            if (substring2 == "0")
                            {
                                channelIndex = 21;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[553];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[554];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[721];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[721];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 1 selects channel 22. It uses rows 555 and 556 and row 722.
                        case 1:
                            if (substring2 == "0")
                            {
                                channelIndex = 22;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[555];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[556];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[722];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[722];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 0 selects channel 23. It uses rows 557 and 558 and row 722.
                        case 0:
                            if (substring2 == "0")
                            {
                                channelIndex = 23;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[557];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[558];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[722];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[722];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                    }
                }
            }
            // The fourth pair, characters 6–7, selects channels 24–31 from rows 559–574 and
            // 723–726. For example, a '0' at index 4 here loads channel 24 + 7 − 4 = 27.
            strline = Rfile[15];
            substring = strline.Substring(6, 32);
            substring1 = substring.Substring(6, 2);
            substring1 = Class1.ConvertString(substring1, 16, 2);
            substring1 = Class1.Bu0(substring1, 8);
            for (i = 0; i < 8; i++)
            {
                substring2 = substring1.Substring(i, 1);
                if (substring2 == "0")
                {
                    switch (i)
                    {
                        // Index 7 selects channel 24. It uses rows 559 and 560 (511 + 48 and 512 +
                        // 48) and row 723 (711 + 12).
                        case 7:
                            if (substring2 == "0")
                            {
                                channelIndex = 24;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[559];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[560];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[723];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[723];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 6 selects channel 25. It uses rows 561 and 562 and row 723.
                        case 6:
                            if (substring2 == "0")
                            {
                                channelIndex = 25;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[561];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[562];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[723];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[723];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 5 selects channel 26. It uses rows 563 and 564 and row 724.
                        case 5:
                            if (substring2 == "0")
                            {
                                channelIndex = 26;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[563];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[564];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[724];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[724];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 4 selects channel 27. It uses rows 565 and 566 and row 724.
                        case 4:
                            if (substring2 == "0")
                            {
                                channelIndex = 27;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[565];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[566];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[724];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[724];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 3 selects channel 28. It uses rows 567 and 568 and row 725.
                        case 3:
                            if (substring2 == "0")
                            {
                                channelIndex = 28;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[567];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[568];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[725];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[725];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 2 selects channel 29. It uses rows 569 and 570 and row 725.
                        case 2:
                            if (substring2 == "0")
                            {
                                channelIndex = 29;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[569];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[570];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[725];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[725];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 1 selects channel 30. It uses rows 571 and 572 and row 726.
                        case 1:
                            if (substring2 == "0")
                            {
                                channelIndex = 30;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[571];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[572];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[726];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[726];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 0 selects channel 31. It uses rows 573 and 574 and row 726.
                        case 0:
                            if (substring2 == "0")
                            {
                                channelIndex = 31;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[573];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[574];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[726];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[726];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                    }
                }
            }
            // The fifth pair, characters 8–9, selects channels 32–39 from rows 575–590 and
            // 727–730.
            strline = Rfile[15];
            substring = strline.Substring(6, 32);
            substring1 = substring.Substring(8, 2);
            substring1 = Class1.ConvertString(substring1, 16, 2);
            substring1 = Class1.Bu0(substring1, 8);
            for (i = 0; i < 8; i++)
            {
                substring2 = substring1.Substring(i, 1);
                if (substring2 == "0")
                {
                    switch (i)
                    {
                        // Index 7 selects channel 32. It uses rows 575 and 576 (511 + 64 and 512 +
                        // 64) and row 727 (711 + 16).
                        case 7:
                            if (substring2 == "0")
                            {
                                channelIndex = 32;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[575];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[576];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[727];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[727];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 6 selects channel 33. It uses rows 577 and 578 and row 727.
                        case 6:
                            if (substring2 == "0")
                            {
                                channelIndex = 33;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[577];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[578];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[727];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[727];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 5 selects channel 34. It uses rows 579 and 580 and row 728.
                        case 5:
                            if (substring2 == "0")
                            {
                                channelIndex = 34;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[579];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[580];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[728];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[728];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 4 selects channel 35. It uses rows 581 and 582 and row 728.
                        case 4:
                            if (substring2 == "0")
                            {
                                channelIndex = 35;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[581];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[582];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[728];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[728];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 3 selects channel 36. It uses rows 583 and 584 and row 729.
                        case 3:
                            if (substring2 == "0")
                            {
                                channelIndex = 36;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[583];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[584];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[729];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[729];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 2 selects channel 37. It uses rows 585 and 586 and row 729 (711 +
                        // 18).
                        case 2:
                            if (substring2 == "0")
                            {
                                channelIndex = 37;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[585];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[586];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[729];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[729];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 1 selects channel 38. It uses rows 587 and 588 and row 730.
                        case 1:
                            if (substring2 == "0")
                            {
                                channelIndex = 38;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[587];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[588];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[730];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[730];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 0 selects channel 39. It uses rows 589 and 590 and row 730.
                        case 0:
                            if (substring2 == "0")
                            {
                                channelIndex = 39;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[589];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[590];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[730];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[730];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                    }
                }
            }
            // The sixth pair, characters 10–11, selects channels 40–47 from rows 591–606 and
            // 731–734.
            strline = Rfile[15];
            substring = strline.Substring(6, 32);
            substring1 = substring.Substring(10, 2);
            substring1 = Class1.ConvertString(substring1, 16, 2);
            substring1 = Class1.Bu0(substring1, 8);
            for (i = 0; i < 8; i++)
            {
                substring2 = substring1.Substring(i, 1);
                if (substring2 == "0")
                {
                    switch (i)
                    {
                        // Index 7 selects channel 40. It uses rows 591 and 592 (511 + 80 and 512 +
                        // 80) and row 731 (711 + 20).
                        case 7:
                            if (substring2 == "0")
                            {
                                channelIndex = 40;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[591];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[592];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[731];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[731];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 6 selects channel 41. It uses rows 593 and 594 and row 731.
                        case 6:
                            if (substring2 == "0")
                            {
                                channelIndex = 41;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[593];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[594];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[731];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[731];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 5 selects channel 42. It uses rows 595 and 596 and row 732.
                        case 5:
                            if (substring2 == "0")
                            {
                                channelIndex = 42;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[595];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[596];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[732];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[732];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 4 selects channel 43. It uses rows 597 and 598 and row 732.
                        case 4:
                            if (substring2 == "0")
                            {
                                channelIndex = 43;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[597];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[598];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[732];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[732];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 3 selects channel 44. It uses rows 599 and 600 and row 733.
                        case 3:
                            if (substring2 == "0")
                            {
                                channelIndex = 44;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[599];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[600];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[733];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[733];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 2 selects channel 45. It uses rows 601 and 602 and row 733.
                        case 2:
                            if (substring2 == "0")
                            {
                                channelIndex = 45;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[601];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[602];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[733];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[733];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 1 selects channel 46. It uses rows 603 and 604 and row 734.
                        case 1:
                            if (substring2 == "0")
                            {
                                channelIndex = 46;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[603];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[604];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[734];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[734];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 0 selects channel 47. It uses rows 605 and 606 and row 734.
                        case 0:
                            if (substring2 == "0")
                            {
                                channelIndex = 47;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[605];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[606];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[734];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[734];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                    }
                }
            }
            // The seventh pair, characters 12–13, selects channels 48–55 from rows 607–622 and
            // 735–738.
            strline = Rfile[15];
            substring = strline.Substring(6, 32);
            substring1 = substring.Substring(12, 2);
            substring1 = Class1.ConvertString(substring1, 16, 2);
            substring1 = Class1.Bu0(substring1, 8);
            for (i = 0; i < 8; i++)
            {
                substring2 = substring1.Substring(i, 1);
                if (substring2 == "0")
                {
                    switch (i)
                    {
                        // Index 7 selects channel 48. It uses rows 607 and 608 (511 + 96 and 512 +
                        // 96) and row 735 (711 + 24).
                        case 7:
                            if (substring2 == "0")
                            {
                                channelIndex = 48;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[607];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[608];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[735];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[735];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 6 selects channel 49. It uses rows 609 and 610 and row 735.
                        case 6:
                            if (substring2 == "0")
                            {
                                channelIndex = 49;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[609];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[610];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[735];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[735];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 5 selects channel 50. It uses rows 611 and 612 and row 736.
                        case 5:
                            if (substring2 == "0")
                            {
                                channelIndex = 50;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[611];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[612];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[736];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[736];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 4 selects channel 51. It uses rows 613 and 614 and row 736.
                        case 4:
                            if (substring2 == "0")
                            {
                                channelIndex = 51;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[613];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[614];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[736];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[736];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 3 selects channel 52. It uses rows 615 and 616 and row 737.
                        case 3:
                            if (substring2 == "0")
                            {
                                channelIndex = 52;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[615];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[616];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[737];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[737];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 2 selects channel 53. It uses rows 617 and 618 and row 737.
                        case 2:
                            if (substring2 == "0")
                            {
                                channelIndex = 53;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[617];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[618];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[737];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[737];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 1 selects channel 54. It uses rows 619 and 620 and row 738.
                        case 1:
                            if (substring2 == "0")
                            {
                                channelIndex = 54;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[619];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[620];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[738];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[738];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 0 selects channel 55. It uses rows 621 and 622 and row 738.
                        case 0:
                            if (substring2 == "0")
                            {
                                channelIndex = 55;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[621];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[622];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[738];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[738];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                    }
                }
            }
            // The eighth pair, characters 14–15, selects channels 56–63 from rows 623–638 and
            // 739–742.
            strline = Rfile[15];
            substring = strline.Substring(6, 32);
            substring1 = substring.Substring(14, 2);
            substring1 = Class1.ConvertString(substring1, 16, 2);
            substring1 = Class1.Bu0(substring1, 8);
            for (i = 0; i < 8; i++)
            {
                substring2 = substring1.Substring(i, 1);
                if (substring2 == "0")
                {
                    switch (i)
                    {
                        // Index 7 selects channel 56. It uses rows 623 and 624 (511 + 112 and 512
                        // + 112) and row 739 (711 + 28).
                        case 7:
                            if (substring2 == "0")
                            {
                                channelIndex = 56;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[623];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[624];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[739];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[739];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 6 selects channel 57. It uses rows 625 and 626 and row 739.
                        case 6:
                            if (substring2 == "0")
                            {
                                channelIndex = 57;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[625];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[626];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[739];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[739];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 5 selects channel 58. It uses rows 627 and 628 and row 740.
                        case 5:
                            if (substring2 == "0")
                            {
                                channelIndex = 58;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[627];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[628];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[740];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[740];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 4 selects channel 59. It uses rows 629 and 630 and row 740.
                        case 4:
                            if (substring2 == "0")
                            {
                                channelIndex = 59;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[629];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[630];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[740];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[740];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 3 selects channel 60. It uses rows 631 and 632 and row 741.
                        case 3:
                            if (substring2 == "0")
                            {
                                channelIndex = 60;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[631];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[632];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[741];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[741];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 2 selects channel 61. It uses rows 633 and 634 and row 741.
                        case 2:
                            if (substring2 == "0")
                            {
                                channelIndex = 61;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[633];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[634];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[741];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[741];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 1 selects channel 62. It uses rows 635 and 636 and row 742.
                        case 1:
                            if (substring2 == "0")
                            {
                                channelIndex = 62;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[635];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[636];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[742];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[742];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 0 selects channel 63. It uses rows 637 and 638 and row 742.
                        case 0:
                            if (substring2 == "0")
                            {
                                channelIndex = 63;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[637];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[638];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[742];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[742];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                    }
                }
            }
            // The ninth pair, characters 16–17, selects channels 64–71 from rows 639–654 and
            // 743–746.
            strline = Rfile[15];
            substring = strline.Substring(6, 32);
            substring1 = substring.Substring(16, 2);
            substring1 = Class1.ConvertString(substring1, 16, 2);
            substring1 = Class1.Bu0(substring1, 8);
            for (i = 0; i < 8; i++)
            {
                substring2 = substring1.Substring(i, 1);
                if (substring2 == "0")
                {
                    switch (i)
                    {
                        // Index 7 selects channel 64. It uses rows 639 and 640 (511 + 128 and 512
                        // + 128) and row 743 (711 + 32).
                        case 7:
                            if (substring2 == "0")
                            {
                                channelIndex = 64;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[639];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[640];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[743];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[743];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 6 selects channel 65. It uses rows 641 and 642 and row 743.
                        case 6:
                            if (substring2 == "0")
                            {
                                channelIndex = 65;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[641];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[642];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[743];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[743];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 5 selects channel 66. It uses rows 643 and 644 and row 744.
                        case 5:
                            if (substring2 == "0")
                            {
                                channelIndex = 66;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[643];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[644];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[744];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[744];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 4 selects channel 67. It uses rows 645 and 646 and row 744.
                        case 4:
                            if (substring2 == "0")
                            {
                                channelIndex = 67;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[645];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[646];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[744];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[744];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 3 selects channel 68. It uses rows 647 and 648 and row 745.
                        case 3:
                            if (substring2 == "0")
                            {
                                channelIndex = 68;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[647];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[648];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[745];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[745];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 2 selects channel 69. It uses rows 649 and 650 and row 745.
                        case 2:
                            if (substring2 == "0")
                            {
                                channelIndex = 69;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[649];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[650];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[745];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[745];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 1 selects channel 70. It uses rows 651 and 652 and row 746.
                        case 1:
                            if (substring2 == "0")
                            {
                                channelIndex = 70;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[651];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[652];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[746];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[746];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 0 selects channel 71. It uses rows 653 and 654 and row 746.
                        case 0:
                            if (substring2 == "0")
                            {
                                channelIndex = 71;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[653];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[654];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[746];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[746];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                    }
                }
            }
            // The tenth pair, characters 18–19, selects channels 72–79 from rows 655–670 and
            // 747–750.
            strline = Rfile[15];
            substring = strline.Substring(6, 32);
            substring1 = substring.Substring(18, 2);
            substring1 = Class1.ConvertString(substring1, 16, 2);
            substring1 = Class1.Bu0(substring1, 8);
            for (i = 0; i < 8; i++)
            {
                substring2 = substring1.Substring(i, 1);
                if (substring2 == "0")
                {
                    switch (i)
                    {
                        // Index 7 selects channel 72. It uses rows 655 and 656 (511 + 144 and 512
                        // + 144) and row 747 (711 + 36).
                        case 7:
                            if (substring2 == "0")
                            {
                                channelIndex = 72;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[655];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[656];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[747];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[747];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 6 selects channel 73. It uses rows 657 and 658 and row 747.
                        case 6:
                            if (substring2 == "0")
                            {
                                channelIndex = 73;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[657];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[658];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[747];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[747];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 5 selects channel 74. It uses rows 659 and 660 and row 748.
                        case 5:
                            if (substring2 == "0")
                            {
                                channelIndex = 74;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[659];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[660];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[748];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[748];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 4 selects channel 75. It uses rows 661 and 662 and row 748.
                        case 4:
                            if (substring2 == "0")
                            {
                                channelIndex = 75;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[661];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[662];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[748];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[748];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 3 selects channel 76. It uses rows 663 and 664 and row 749.
                        case 3:
                            if (substring2 == "0")
                            {
                                channelIndex = 76;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[663];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[664];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[749];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[749];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 2 selects channel 77. It uses rows 665 and 666 and row 749.
                        case 2:
                            if (substring2 == "0")
                            {
                                channelIndex = 77;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[665];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[666];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[749];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[749];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 1 selects channel 78. It uses rows 667 and 668 and row 750.
                        case 1:
                            if (substring2 == "0")
                            {
                                channelIndex = 78;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[667];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[668];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[750];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[750];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 0 selects channel 79. It uses rows 669 and 670 and row 750.
                        case 0:
                            if (substring2 == "0")
                            {
                                channelIndex = 79;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[669];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[670];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[750];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[750];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                    }
                }
            }
            // The eleventh pair, characters 20–21, selects channels 80–87 from rows 671–686 and
            // 751–754.
            strline = Rfile[15];
            substring = strline.Substring(6, 32);
            substring1 = substring.Substring(20, 2);
            substring1 = Class1.ConvertString(substring1, 16, 2);
            substring1 = Class1.Bu0(substring1, 8);
            for (i = 0; i < 8; i++)
            {
                substring2 = substring1.Substring(i, 1);
                if (substring2 == "0")
                {
                    switch (i)
                    {
                        // Index 7 selects channel 80. It uses rows 671 and 672 (511 + 160 and 512
                        // + 160) and row 751 (711 + 40).
                        case 7:
                            if (substring2 == "0")
                            {
                                channelIndex = 80;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[671];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[672];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[751];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[751];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 6 selects channel 81. It uses rows 673 and 674 and row 751.
                        case 6:
                            if (substring2 == "0")
                            {
                                channelIndex = 81;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[673];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[674];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[751];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[751];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 5 selects channel 82. It uses rows 675 and 676 and row 752.
                        case 5:
                            if (substring2 == "0")
                            {
                                channelIndex = 82;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[675];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[676];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[752];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[752];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 4 selects channel 83. It uses rows 677 and 678 and row 752.
                        case 4:
                            if (substring2 == "0")
                            {
                                channelIndex = 83;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[677];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[678];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[752];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[752];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 3 selects channel 84. It uses rows 679 and 680 and row 753.
                        case 3:
                            if (substring2 == "0")
                            {
                                channelIndex = 84;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[679];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[680];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[753];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[753];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 2 selects channel 85. It uses rows 681 and 682 and row 753.
                        case 2:
                            if (substring2 == "0")
                            {
                                channelIndex = 85;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[681];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[682];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[753];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[753];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 1 selects channel 86. It uses rows 683 and 684 and row 754.
                        case 1:
                            if (substring2 == "0")
                            {
                                channelIndex = 86;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[683];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[684];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[754];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[754];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 0 selects channel 87. It uses rows 685 and 686 and row 754.
                        case 0:
                            if (substring2 == "0")
                            {
                                channelIndex = 87;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[685];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[686];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[754];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[754];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                    }
                }
            }
            // The twelfth pair, characters 22–23, selects channels 88–95 from rows 687–702 and
            // 755–758.
            strline = Rfile[15];
            substring = strline.Substring(6, 32);
            substring1 = substring.Substring(22, 2);
            substring1 = Class1.ConvertString(substring1, 16, 2);
            substring1 = Class1.Bu0(substring1, 8);
            for (i = 0; i < 8; i++)
            {
                substring2 = substring1.Substring(i, 1);
                if (substring2 == "0")
                {
                    switch (i)
                    {
                        // Index 7 selects channel 88. It uses rows 687 and 688 (511 + 176 and 512
                        // + 176) and row 755 (711 + 44).
                        case 7:
                            if (substring2 == "0")
                            {
                                channelIndex = 88;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[687];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[688];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[755];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[755];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 6 selects channel 89. It uses rows 689 and 690 and row 755.
                        case 6:
                            if (substring2 == "0")
                            {
                                channelIndex = 89;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[689];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[690];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[755];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[755];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 5 selects channel 90. It uses rows 691 and 692 and row 756 (711 +
                        // 45).
                        case 5:
                            if (substring2 == "0")
                            {
                                channelIndex = 90;
                                strline = Rfile[691];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[692];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[756];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[756];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        case 4:
                            // Index 4 selects channel 91. It uses rows 693 and 694 and row 756.
                            if (substring2 == "0")
                            {
                                channelIndex = 91;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[693];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[694];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[756];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[756];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 3 selects channel 92. It uses rows 695 and 696 and row 757.
                        case 3:
                            if (substring2 == "0")
                            {
                                channelIndex = 92;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[695];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[696];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[757];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[757];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 2 selects channel 93. It uses rows 697 and 698 and row 757.
                        case 2:
                            if (substring2 == "0")
                            {
                                channelIndex = 93;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[697];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[698];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[757];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[757];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 1 selects channel 94. It uses rows 699 and 700 and row 758.
                        case 1:
                            if (substring2 == "0")
                            {
                                channelIndex = 94;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[699];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[700];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[758];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[758];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 0 selects channel 95. It uses rows 701 and 702 and row 758.
                        case 0:
                            if (substring2 == "0")
                            {
                                channelIndex = 95;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[701];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[702];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[758];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[758];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                    }
                }
            }
            // The thirteenth pair, characters 24–25, covers channels 96–99 only. Indexes 3 to 0
            // have no case below, so a '0' there does nothing, and window characters 26–31 of row
            // 15 are not read by these loops.
            strline = Rfile[15];
            substring = strline.Substring(6, 32);
            substring1 = substring.Substring(24, 2);
            substring1 = Class1.ConvertString(substring1, 16, 2);
            substring1 = Class1.Bu0(substring1, 8);
            for (i = 0; i < 8; i++)
            {
                substring2 = substring1.Substring(i, 1);
                if (substring2 == "0")
                {
                    // The switch has only four cases and no default, so any index below 4 falls
                    // through without effect.
                    switch (i)
                    {
                        // Index 7 selects channel 96. It uses rows 703 and 704 (511 + 192 and 512
                        // + 192) and row 759 (711 + 48).
                        case 7:
                            if (substring2 == "0")
                            {
                                channelIndex = 96;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[703];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[704];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[759];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[759];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 6 selects channel 97. It uses rows 705 and 706 and row 759.
                        case 6:
                            if (substring2 == "0")
                            {
                                channelIndex = 97;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[705];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[706];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[759];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[759];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 5 selects channel 98. It uses rows 707 and 708 and row 760.
                        case 5:
                            if (substring2 == "0")
                            {
                                channelIndex = 98;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[707];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[708];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[760];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[760];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                        // Index 4 selects channel 99, the last channel. It uses rows 709 and 710
                        // and row 760 (711 + 49), which ends the range 511–760 the channel
                        // branches read.
                        case 4:
                            if (substring2 == "0")
                            {
                                channelIndex = 99;
                                信道设置.falg[channelIndex] = "0";
                                strline = Rfile[709];
                                substring = strline.Substring(6, 32);
                                ChuliFile(substring);
                                strline = Rfile[710];
                                substring = strline.Substring(6, 32);
                                ChuliFile2(substring);
                                strline = Rfile[760];
                                substring = strline.Substring(6, 32);
                                ChuliFile1(substring);
                                strline = Rfile[760];
                                substring = strline.Substring(6, 32);
                                ChuliFile3(substring);
                            }
                            break;
                    }
                }
            }
            //信道设置,DTMF数据
            strline = Rfile[63];
            // In row 63's window, characters 0–23 become DTMF.Data and characters 24–25 become
            // DTMF.DataLength.
            substring = strline.Substring(6, 32);
            substring1 = substring.Substring(24, 2);
            // Called with 16 and 10. The result is stored as text in DataLength and is parsed
            // again on the next lines.
            substring1 = Class1.ConvertString(substring1, 16, 10);
            DTMF.DataLength = substring1;
            substring2 = substring.Substring(0, 24);
            // Truncates the data to the parsed length. If the length text is '5', Data is the
            // first five characters. A length above 24, or text int.Parse rejects, throws here,
            // after all the channel data above has already been loaded.
            substring2 = substring2.Substring(0, int.Parse(substring1));
            DTMF.Data = substring2;
            string text1 = null;
            string text2 = null;
            string text3 = null;
            // WriteDataBuf[764] is handled as fixed fields. Characters 0–6 are kept, 7–30 hold the
            // 24 data characters, 31–32 the length, and 33–34, 35–36 and 37–38 are set by the
            // steps that follow, so the row must be at least 39 characters long.
            text1 = WriteDataBuf[764];
            text1 = text1.Substring(7, 24);
            // When the buffer's 24 characters already equal Data, they are kept. Otherwise Data is
            // passed to Bu02 with 24, and a Data shorter than 24 characters can never match. The
            // splice assumes text1 is exactly 24 characters long, or every later fixed offset in
            // this row shifts.
            if (text1 != substring2)
            {
                text1 = substring2;
                text1 = Class1.Bu02(text1, 24);

            }
            text2 = WriteDataBuf[764];
            text2 = text2.Substring(31, 2);
            // The buffer's two length characters are compared with the decimal text from above. If
            // the buffer holds '12' and the decimal text is '12', the buffer characters are kept
            // as they are. When the two differ, the decimal text is converted with 10 and 16 and
            // used instead.
            if (text2 != substring1)
            {
                text2 = substring1;
                text2 = Class1.ConvertString(text2, 10, 16);
            }
            // Rebuilds the row from the kept prefix, the new data, the new length and characters
            // 33–38, dropping anything past index 38. SaveFileDataPro then receives the whole
            // buffer, here and after every later splice.
            text3 = WriteDataBuf[764].Substring(0, 7) + text1 + text2 + WriteDataBuf[764].Substring(33, 6);
            WriteDataBuf[764] = text3;
            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
            //信道设置，DTMF预订延时
            strline = Rfile[34];
            // Reads row 34's window, where characters 4–5, converted with 16 and 10, become the
            // integer DTMF.SendTime.
            substring = strline.Substring(6, 32);
            substring2 = substring.Substring(4, 2);
            substring1 = Class1.ConvertString(substring2, 16, 10);
            DTMF.SendTime = int.Parse(substring1);
            string text4 = null;
            text4 = WriteDataBuf[764];
            text4 = text4.Substring(33, 2);
            // After this check text4 always equals the converted value: it either already matched
            // or is replaced. Characters 33–34 therefore always receive that text.
            if (text4 != Class1.ConvertString(substring1, 10, 16))
            {
                text4 = Class1.ConvertString(substring1, 10, 16);
            }
            // Keeps characters 0–32 and 35–38 around the new field. Only four characters are
            // copied from index 35, so anything past index 38 is dropped.
            text3 = WriteDataBuf[764].Substring(0, 33) + text4 + WriteDataBuf[764].Substring(35, 4);
            WriteDataBuf[764] = text3;
            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
            //信道设置，DTMF应答延时
            strline = Rfile[45];
            // Row 45's window, characters 10–11, is converted with 16 and 10 and parsed into
            // DTMF.AutomaticReset.
            substring = strline.Substring(6, 32);
            substring2 = substring.Substring(10, 2);
            substring2 = Class1.ConvertString(substring2, 16, 10);
            DTMF.AutomaticReset = int.Parse(substring2);
            string text5 = null;
            text5 = WriteDataBuf[764];
            text5 = text5.Substring(35, 2);
            // Same pattern as the step above, but the target is row 764's characters 35–36, and
            // the result is saved unconditionally after the splice.
            if (text5 != Class1.ConvertString(substring2, 10, 16))
            {
                text5 = Class1.ConvertString(substring2, 10, 16);
            }
            text3 = WriteDataBuf[764].Substring(0, 35) + text5 + WriteDataBuf[764].Substring(37, 2);
            WriteDataBuf[764] = text3;
            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
            //信道设置，侧音
            substring2 = substring.Substring(26, 2);
            substring2 = Class1.ConvertString(substring2, 16, 2);
            substring2 = Class1.Bu0(substring2, 8);
            // Takes the last of the eight padded characters. The next lines map '1' to 'true' and
            // '0' to 'false' for bool.Parse, and any other character is left as it is, so
            // bool.Parse throws FormatException.
            substring2 = substring2.Substring(7, 1);
            if (substring2 == "1")
                substring2 = "true";
            else if (substring2 == "0")
                substring2 = "false";
            DTMF.SideSound = bool.Parse(substring2);
            string text6 = null;
            // Row 764's characters 37–38 are padded to eight characters the same way, so that
            // their last character can be compared with the flag.
            text6 = WriteDataBuf[764];
            text6 = text6.Substring(37, 2);
            text6 = Class1.ConvertString(text6, 16, 2);
            text6 = Class1.Bu0(text6, 8);
            // Turns the flag text back into '1' or '0', so it can be compared with a single padded
            // character.
            if (substring2 == "true")
            {
                substring2 = "1";
            }
            if (substring2 == "false")
            {
                substring2 = "0";
            }
            // Only the last character is replaced, and the other seven come from the buffer
            // unchanged.
            if (text6.Substring(7, 1) != substring2)
            {
                text6 = text6.Substring(0, 7) + substring2;
            }
            // Converted back with 2 and 16 and saved even when nothing changed. The converted text
            // becomes the end of the row, so its length sets the row's new length.
            text6 = Class1.ConvertString(text6, 2, 16);
            text3 = WriteDataBuf[764].Substring(0, 37) + text6;
            WriteDataBuf[764] = text3;
            Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
            //信道设置，传呼识别
            strline = Rfile[55];
            // strline now holds row 55's window itself. Characters 0–1 are padded to eight
            // characters, and only the last one is used.
            strline = strline.Substring(6, 32);
            substring2 = strline.Substring(0, 2);
            substring2 = Class1.ConvertString(substring2, 16, 2);
            substring2 = Class1.Bu0(substring2, 8);
            string text7 = null;
            // WriteDataBuf[766] characters 7–8 are padded the same way. The row needs at least 39
            // characters, because characters 9–38 are copied back.
            text7 = WriteDataBuf[766].Substring(7, 2);
            text7 = Class1.ConvertString(text7, 16, 2);
            text7 = Class1.Bu0(text7, 8);
            // Writes and saves only when the last characters differ, and then changes only that
            // one character of the field.
            if (text7.Substring(7, 1) != substring2.Substring(7, 1))
            {
                text7 = text7.Substring(0, 7) + substring2.Substring(7, 1);
                text7 = Class1.ConvertString(text7, 2, 16);
                text7 = WriteDataBuf[766].Substring(0, 7) + text7 + WriteDataBuf[766].Substring(9, 30);
                WriteDataBuf[766] = text7;
                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
            }
            // Declared outside the branch below because the long-duration step reuses it later.
            string text8;
            // The two tone letters are read only when the row 55 bit is '0'. With '1',
            // FirstAudioFrequency and SecondAudioFrequency keep their earlier values, and row 765
            // characters 15–22 are not touched.
            if (substring2.Substring(7, 1) == "0")
            {
                //信道设置，一级音频
                strline = Rfile[175];
                // strline now holds row 175's window, and the second field below is also taken
                // from it.
                strline = strline.Substring(6, 32);
                substring2 = strline.Substring(8, 4);
                // Turn is applied to characters 8–11 before comparison. The five literal results
                // map in order to letters A–E, and each letter also fixes the text for row 765
                // characters 15–18: 'A' writes '0A00', and so on through 'E' and '0E00'.
                substring2 = Turn(substring2);
                if (substring2 == "1981")
                {
                    substring2 = "A";
                    text8 = null;
                    text8 = WriteDataBuf[765].Substring(15, 4);
                    // Writes and saves only when the current four characters differ from the
                    // target text.
                    if (text8 != "0A00")
                    {
                        text8 = "0A00";
                        // Keeps characters 0–14 and 19–38 of row 765 around the new field.
                        // Anything past index 38 is dropped.
                        text8 = WriteDataBuf[765].Substring(0, 15) + text8 + WriteDataBuf[765].Substring(19, 20);
                        WriteDataBuf[765] = text8;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
                else if (substring2 == "1124")
                {
                    substring2 = "B";
                    text8 = null;
                    text8 = WriteDataBuf[765].Substring(15, 4);
                    if (text8 != "0B00")
                    {
                        text8 = "0B00";
                        text8 = WriteDataBuf[765].Substring(0, 15) + text8 + WriteDataBuf[765].Substring(19, 20);
                        WriteDataBuf[765] = text8;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
                else if (substring2 == "1197")
                {
                    substring2 = "C";
                    text8 = null;
                    text8 = WriteDataBuf[765].Substring(15, 4);
                    if (text8 != "0C00")
                    {
                        text8 = "0C00";
                        text8 = WriteDataBuf[765].Substring(0, 15) + text8 + WriteDataBuf[765].Substring(19, 20);
                        WriteDataBuf[765] = text8;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
                else if (substring2 == "1275")
                {
                    substring2 = "D";
                    text8 = null;
                    text8 = WriteDataBuf[765].Substring(15, 4);
                    if (text8 != "0D00")
                    {
                        text8 = "0D00";
                        text8 = WriteDataBuf[765].Substring(0, 15) + text8 + WriteDataBuf[765].Substring(19, 20);
                        WriteDataBuf[765] = text8;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
                else if (substring2 == "1358")
                {
                    substring2 = "E";
                    text8 = null;
                    text8 = WriteDataBuf[765].Substring(15, 4);
                    if (text8 != "0E00")
                    {
                        text8 = "0E00";
                        text8 = WriteDataBuf[765].Substring(0, 15) + text8 + WriteDataBuf[765].Substring(19, 20);
                        WriteDataBuf[765] = text8;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
                else
                    substring2 = "";
                // Any other Turn result leaves FirstAudioFrequency empty and row 765 unchanged.
                DTMF.FirstAudioFrequency = substring2;
                //信道设置，二级音频
                substring2 = strline.Substring(12, 4);
                substring2 = Turn(substring2);
                if (substring2 == "1981")
                {
                    substring2 = "A";
                    text8 = null;
                    text8 = WriteDataBuf[765].Substring(19, 4);
                    if (text8 != "0A00")
                    {
                        text8 = "0A00";
                        // Keeps characters 0–18 and 23–38 around the new field.
                        text8 = WriteDataBuf[765].Substring(0, 19) + text8 + WriteDataBuf[765].Substring(23, 16);
                        WriteDataBuf[765] = text8;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
                else if (substring2 == "1124")
                {
                    substring2 = "B";
                    text8 = null;
                    text8 = WriteDataBuf[765].Substring(19, 4);
                    if (text8 != "0B00")
                    {
                        text8 = "0B00";
                        text8 = WriteDataBuf[765].Substring(0, 19) + text8 + WriteDataBuf[765].Substring(23, 16);
                        WriteDataBuf[765] = text8;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
                else if (substring2 == "1197")
                {
                    substring2 = "C";
                    text8 = null;
                    text8 = WriteDataBuf[765].Substring(19, 4);
                    if (text8 != "0C00")
                    {
                        text8 = "0C00";
                        text8 = WriteDataBuf[765].Substring(0, 19) + text8 + WriteDataBuf[765].Substring(23, 16);
                        WriteDataBuf[765] = text8;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
                else if (substring2 == "1275")
                {
                    substring2 = "D";
                    text8 = null;
                    text8 = WriteDataBuf[765].Substring(19, 4);
                    if (text8 != "0D00")
                    {
                        text8 = "0D00";
                        text8 = WriteDataBuf[765].Substring(0, 19) + text8 + WriteDataBuf[765].Substring(23, 16);
                        WriteDataBuf[765] = text8;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
                else if (substring2 == "1358")
                {
                    substring2 = "E";
                    text8 = null;
                    text8 = WriteDataBuf[765].Substring(19, 4);
                    if (text8 != "0E00")
                    {
                        text8 = "0E00";
                        text8 = WriteDataBuf[765].Substring(0, 19) + text8 + WriteDataBuf[765].Substring(23, 16);
                        WriteDataBuf[765] = text8;
                        Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                    }
                }
                else
                    substring2 = "";
                // Empty when Turn returns none of the five literals, and in that case the row
                // stays as it was.
                DTMF.SecondAudioFrequency = substring2;
            }
            //信道设置，一级音频时长
            strline = Rfile[47];
            // Row 47's window holds three duration fields at characters 18–19, 20–21 and 22–23.
            // These are followed by the fields for TimeIntervalBetween at 24–25,
            // AutomaticResetTime2T at 26–27 and SideSound2T at 28–29.
            strline = strline.Substring(6, 32);
            substring2 = strline.Substring(18, 2);
            substring2 = Class1.ConvertString(substring2, 16, 10);
            // Divides the converted count by ten and turns it back into text. For example '25'
            // gives '2.5' and '30' gives '3'.
            substring2 = (double.Parse(substring2) / 10).ToString();
            // Whole values 1 to 10 get '.0' appended, so '3' becomes '3.0'. A value of 0, whole
            // values above 10 such as '11' from 110, and fractional values like '2.5' are stored
            // unchanged.
            if (substring2 == "1" || substring2 == "2" || substring2 == "3" ||
                substring2 == "4" || substring2 == "5" || substring2 == "6" ||
                substring2 == "7" || substring2 == "8" || substring2 == "9" ||
                substring2 == "10")
            {
                substring2 = substring2 + ".0";
            }
            DTMF.FirstSoundDuration = substring2;
            string text9 = null;
            string text10 = null;
            // Multiplies back by ten to get the count for the row: '2.5' gives '25' and '3.0'
            // gives '30'. The count is converted with 10 and 16 and compared with row 765
            // characters 27–28.
            text9 = (double.Parse(substring2) * 10).ToString();
            text9 = Class1.ConvertString(text9, 10, 16);
            text10 = WriteDataBuf[765].Substring(27, 2);
            if (text9 != text10)
            {
                text10 = text9;
                // Keeps characters 0–26 and 29–38 around the new two-character field, then saves.
                text9 = WriteDataBuf[765].Substring(0, 27) + text9 + WriteDataBuf[765].Substring(29, 10);
                WriteDataBuf[765] = text9;
                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
            }
            //信道设置，二级音频时长
            substring2 = strline.Substring(20, 2);
            // The second duration, characters 20–21, takes the same divide, append and multiply
            // path. It is compared with and written to row 765 characters 29–30.
            substring2 = Class1.ConvertString(substring2, 16, 10);
            substring2 = (double.Parse(substring2) / 10).ToString();
            if (substring2 == "1" || substring2 == "2" || substring2 == "3" ||
                substring2 == "4" || substring2 == "5" || substring2 == "6" ||
                substring2 == "7" || substring2 == "8" || substring2 == "9" ||
                substring2 == "10")
            {
                substring2 = substring2 + ".0";
            }
            DTMF.SecondDuration = substring2;
            string text11 = null;
            text10 = null;
            text11 = (double.Parse(substring2) * 10).ToString();
            text11 = Class1.ConvertString(text11, 10, 16);
            text10 = WriteDataBuf[765].Substring(29, 2);
            if (text11 != text10)
            {
                text10 = text11;
                // Keeps characters 0–28 and 31–38 around the new field.
                text11 = WriteDataBuf[765].Substring(0, 29) + text11 + WriteDataBuf[765].Substring(31, 8);
                WriteDataBuf[765] = text11;
                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
            }
            //信道设置，长音频时长
            substring2 = strline.Substring(22, 2);
            // The long duration, characters 22–23, follows the same path and targets row 765
            // characters 31–32. text8 is reused here as scratch.
            substring2 = Class1.ConvertString(substring2, 16, 10);
            substring2 = (double.Parse(substring2) / 10).ToString();
            if (substring2 == "1" || substring2 == "2" || substring2 == "3" ||
                substring2 == "4" || substring2 == "5" || substring2 == "6" ||
                substring2 == "7" || substring2 == "8" || substring2 == "9" ||
                substring2 == "10")
            {
                substring2 = substring2 + ".0";
            }
            DTMF.LongDuration = substring2;
            text8 = null;
            text10 = null;
            text8 = (double.Parse(substring2) * 10).ToString();
            text8 = Class1.ConvertString(text8, 10, 16);
            text10 = WriteDataBuf[765].Substring(31, 2);
            if (text8 != text10)
            {
                text10 = text8;
                // Keeps characters 0–30 and 33–38 around the new field.
                text8 = WriteDataBuf[765].Substring(0, 31) + text8 + WriteDataBuf[765].Substring(33, 6);
                WriteDataBuf[765] = text8;
                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
            }
            //信道设置，音间时间间隔
            substring2 = strline.Substring(24, 2);
            // The interval, characters 24–25, is parsed as an integer with no division by ten. It
            // is written to row 765 characters 33–34 only when different.
            substring2 = Class1.ConvertString(substring2, 16, 10);
            DTMF.TimeIntervalBetween = int.Parse(substring2);
            text9 = null;
            text9 = WriteDataBuf[765].Substring(33, 2);
            if (text9 != Class1.ConvertString(substring2, 10, 16))
            {
                text9 = Class1.ConvertString(substring2, 10, 16);
                // Keeps characters 0–32 and 35–38 around the new field.
                text9 = WriteDataBuf[765].Substring(0, 33) + text9 + WriteDataBuf[765].Substring(35, 4);
                WriteDataBuf[765] = text9;
                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
            }
            //信道设置，应答延时
            substring2 = strline.Substring(26, 2);
            // Characters 26–27 go into AutomaticResetTime2T and, when different, into row 765
            // characters 35–36.
            substring2 = Class1.ConvertString(substring2, 16, 10);
            DTMF.AutomaticResetTime2T = int.Parse(substring2);
            text4 = null;
            text4 = WriteDataBuf[765].Substring(35, 2);
            if (text4 != Class1.ConvertString(substring2, 10, 16))
            {
                text4 = Class1.ConvertString(substring2, 10, 16);
                // Keeps characters 0–34 and 36–38… specifically 0–34 and 37–38 around the new
                // two-character field.
                text4 = WriteDataBuf[765].Substring(0, 35) + text4 + WriteDataBuf[765].Substring(37, 2);
                WriteDataBuf[765] = text4;
                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
            }
            //信道设置，侧音
            substring2 = strline.Substring(28, 2);
            // The last padded character of characters 28–29 sets SideSound2T directly, and any
            // other character leaves it unchanged. Unlike the row 764 flag, this row is saved only
            // when the character differs.
            substring2 = Class1.ConvertString(substring2, 16, 2);
            substring2 = Class1.Bu0(substring2, 8);
            substring2 = substring2.Substring(7, 1);
            if (substring2 == "0")
            {
                DTMF.SideSound2T = false;
            }
            else if (substring2 == "1")
            {
                DTMF.SideSound2T = true;
            }
            text6 = null;
            text6 = WriteDataBuf[765].Substring(37, 2);
            text6 = Class1.ConvertString(text6, 16, 2);
            text6 = Class1.Bu0(text6, 8);
            if (text6.Substring(7, 1) != substring2)
            {
                text6 = text6.Substring(0, 7) + substring2;
                text6 = Class1.ConvertString(text6, 2, 16);
                // Keeps characters 0–36 and appends the converted flag characters, which become
                // the end of the row.
                text6 = WriteDataBuf[765].Substring(0, 37) + text6;
                WriteDataBuf[765] = text6;
                Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
            }
            //信道设置，长音频
            strline = Rfile[762];
            // Reads row 762's window, where characters 16–19 are compared with the four-character
            // literals directly, without Turn. A match is written to row 765 characters 23–26 and
            // its letter goes to Longtone.
            strline = strline.Substring(6, 32);
            substring2 = strline.Substring(16, 4);
            string text12;
            if (substring2 == "0A00")
            {
                text12 = null;
                text12 = WriteDataBuf[765].Substring(23, 4);
                if (text12 != "0A00")
                {
                    text12 = "0A00";
                    // Keeps characters 0–22 and 27–38 around the new field.
                    text12 = WriteDataBuf[765].Substring(0, 23) + text12 + WriteDataBuf[765].Substring(27, 12);
                    WriteDataBuf[765] = text12;
                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                }
                substring2 = "A";
            }
            else if (substring2 == "0B00")
            {
                text12 = null;
                text12 = WriteDataBuf[765].Substring(23, 4);
                if (text12 != "0B00")
                {
                    text12 = "0B00";
                    text12 = WriteDataBuf[765].Substring(0, 23) + text12 + WriteDataBuf[765].Substring(27, 12);
                    WriteDataBuf[765] = text12;
                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                }
                substring2 = "B";
            }
            else if (substring2 == "0C00")
            {
                text12 = null;
                text12 = WriteDataBuf[765].Substring(23, 4);
                if (text12 != "0C00")
                {
                    text12 = "0C00";
                    text12 = WriteDataBuf[765].Substring(0, 23) + text12 + WriteDataBuf[765].Substring(27, 12);
                    WriteDataBuf[765] = text12;
                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                }
                substring2 = "C";
            }
            else if (substring2 == "0D00")
            {
                text12 = null;
                text12 = WriteDataBuf[765].Substring(23, 4);
                if (text12 != "0D00")
                {
                    text12 = "0D00";
                    text12 = WriteDataBuf[765].Substring(0, 23) + text12 + WriteDataBuf[765].Substring(27, 12);
                    WriteDataBuf[765] = text12;
                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                }
                substring2 = "D";
            }
            else if (substring2 == "0E00")
            {
                text12 = null;
                text12 = WriteDataBuf[765].Substring(23, 4);
                if (text12 != "0E00")
                {
                    text12 = "0E00";
                    text12 = WriteDataBuf[765].Substring(0, 23) + text12 + WriteDataBuf[765].Substring(27, 12);
                    WriteDataBuf[765] = text12;
                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                }
                substring2 = "E";
            }
            else
            {
                // Any other text falls back to '0A00' and the letter 'A', so Longtone is never
                // empty, unlike the two tone letters above.
                text12 = null;
                text12 = WriteDataBuf[765].Substring(23, 4);
                if (text12 != "0A00")
                {
                    text12 = "0A00";
                    text12 = WriteDataBuf[765].Substring(0, 23) + text12 + WriteDataBuf[765].Substring(27, 12);
                    WriteDataBuf[765] = text12;
                    Class1.SaveFileDataPro(GiFilePathName, WriteDataBuf);
                }
                substring2 = "A";
            }
            DTMF.Longtone = substring2;
            // Reads the same row 31 fields again and calls Frequencyrange a second time, this time
            // after all the WriteDataBuf write-backs.
            strline = Rfile[31];
            substring = strline.Substring(6, 32);
            DTMF.RXLowerFrequency = substring.Substring(0, 4);
            DTMF.RXLowerFrequency = DTMF.RXLowerFrequency.Substring(1, 3);
            DTMF.RXUpperFrequency = substring.Substring(8, 4);
            DTMF.RXUpperFrequency = DTMF.RXUpperFrequency.Substring(1, 3);
            DTMF.TXLowerFrequency = substring.Substring(16, 4);
            DTMF.TXLowerFrequency = DTMF.TXLowerFrequency.Substring(1, 3);
            DTMF.TXUpperFrequency = substring.Substring(24, 4);
            DTMF.TXUpperFrequency = DTMF.TXUpperFrequency.Substring(1, 3);

            Frequencyrange();

            //信道设置，宽带
            strline = Rfile[711];
            // Cuts the raw line rather than its 32-character window, so characters 18–19 here are
            // window characters 12–13. Row 711 is also the row channels 0 and 1 pass to ChuliFile1
            // and ChuliFile3.
            strline = strline.Substring(18, 2);
            // Converted with 16 and 10 and then parsed. int.Parse throws on text it cannot read.
            DTMF.Broadband = int.Parse(Class1.ConvertString(strline, 16, 10));
            //信道设置，噪声
            strline = Rfile[33];
            // Reads row 33's window, where characters 6–7, converted with 16 and 10, become the
            // integer DTMF.Noise.
            substring = strline.Substring(6, 32);
            substring = substring.Substring(6, 2);
            substring = Class1.ConvertString(substring, 16, 10);
            DTMF.Noise = int.Parse(substring);
        }
    }
}
