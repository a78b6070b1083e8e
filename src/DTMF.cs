/*
 * Keeps the range and DTMF settings in static fields and copies them into the form's text boxes
 * and check boxes when DTMF_Activated runs. The import handler of Frm_Main sets these fields and
 * calls DTMF_Activated on its open DTMF form to show them.
 */
using System;
using System.Windows.Forms;

namespace SetMDIForm
{
    /// <summary>
    /// Shows the radio's range and DTMF settings that opening a file or ReadFile decodes.
    /// </summary>
    public partial class DTMF : Form
    {
        /// <summary>
        /// The fields are static, so every DTMF form shows the same values, and the values stay set
        /// after a form closes until the next import replaces them.
        /// </summary>
        public static string RXLowerFrequency, RXUpperFrequency, TXLowerFrequency, TXUpperFrequency;
        public static string Data, DataLength;
        public static string FirstAudioFrequency, SecondAudioFrequency;
        public static string FirstSoundDuration, SecondDuration, LongDuration, Longtone;
        public static int SendTime, AutomaticReset, TimeIntervalBetween, AutomaticResetTime2T, Broadband, Noise;
        public static bool SideSound, SideSound2T;

        public DTMF()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows every static value in its control.
        /// </summary>
        public void DTMF_Activated(object sender, EventArgs e)
        {
            textBox1.Text = RXLowerFrequency;
            textBox2.Text = RXUpperFrequency;
            textBox3.Text = TXLowerFrequency;
            textBox4.Text = TXUpperFrequency;
            textBox5.Text = Data;
            textBox6.Text = DataLength;
            // The integer fields go through ToString, so one that was never set shows "0", while
            // an unset bool leaves its box unchecked.
            textBox7.Text = SendTime.ToString();
            textBox8.Text = AutomaticReset.ToString();
            checkBox1.Checked = SideSound;
            textBox9.Text = FirstAudioFrequency;
            textBox10.Text = SecondAudioFrequency;
            textBox11.Text = FirstSoundDuration;
            textBox12.Text = SecondDuration;
            textBox13.Text = LongDuration;
            textBox14.Text = Longtone;
            textBox15.Text = TimeIntervalBetween.ToString();
            textBox16.Text = AutomaticResetTime2T.ToString();
            checkBox2.Checked = SideSound2T;
            textBox17.Text = Broadband.ToString();
            textBox18.Text = Noise.ToString();
        }
    }
}
