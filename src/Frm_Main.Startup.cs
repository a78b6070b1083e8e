/*
 * Starts the main window of a radio programming tool. On load it writes the form's icon to
 * logo.ico if that file is missing and uses it for the window and tray icon. It then prefixes the
 * settings and default-data file names with the program directory, loads both through Class1,
 * calls ReadFile and picks a serial port. A tree click calls the menu handler whose name matches
 * the node, and the exit item asks for confirmation in the language chosen by shou.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace SetMDIForm
{
    public partial class Frm_Main : Form
    {
        public string[] Rfile = new string[1023];
        public static string[] WriteDataBuf;
        public static string GiFilePathName = "Default.gi";
        public string SettingFilePathName = "Setting.ini";
        /// <summary>
        /// The channel the Chuli methods decode; ReadFile and the import set it before their calls.
        /// </summary>
        public int channelIndex;
        public int Cs = 0;
        public string OpenFileName;
        public 信道设置 frm1;
        public Form frm2;
        public DTMF frm3;
        public int win, win1, winform, winform1;
        /// <summary>
        /// 0 Chinese, 1 English.
        /// </summary>
        public static int shou = 0;
        /// <summary>
        /// Row is shou and columns are prompt, title and timeout text, so [1, 2] gives "Write data
        /// timed out".
        /// </summary>
        public string[,] MessBoxName = { { "确定退出吗？", "退出", "写数据超时" }, { "Exit now?", "Exit", "Write data timed out" } };
        private System.Timers.Timer aTimer1;
        public bool GbAtLineMod, GbTestMod;
        public static string GiDefDataBuf;
        /// <summary>
        /// The default block: the ConTestWriteDataTm lines from Rfile[Con1846BegLine] on, the
        /// radio settings from the range line Rfile[31] to the DTMF data line Rfile[63].
        /// </summary>
        public const int Con1846BegLine = 31;
        public const int ConTestWriteDataTm = 33;

        public Frm_Main()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Saves the form's current icon as logo.ico in the program directory, replacing any file
        /// there, so that Load can build icons from a file path.
        /// </summary>
        private void SaveIcoFilePro()
        {
            string FILE_NAME = AppDomain.CurrentDomain.BaseDirectory + "logo.ico";
            Icon myIcon = this.Icon;
            FileStream fs = new FileStream(FILE_NAME, FileMode.Create, FileAccess.Write);
            myIcon.Save(fs);
            fs.Flush();
            fs.Close();
        }
        private void Frm_Main_Load(object sender, EventArgs e)
        {
            // An existing logo.ico is kept and used as it is, even if it differs from the form's
            // built-in icon.
            if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "logo.ico")) SaveIcoFilePro();

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            this.Icon = new System.Drawing.Icon(dir + "logo.ico");
            this.notifyIcon1.Icon = new System.Drawing.Icon(dir + "logo.ico");
            this.notifyIcon1.Text = Class1.RadioName;

            // With this check off, code on other threads can change controls without raising the
            // cross-thread exception.
            Control.CheckForIllegalCrossThreadCalls = false;
            TimerResPro();
            CtrLResAllPro(sender, e);
            // The directory is prepended rather than assigned, so both names become absolute only
            // if this runs once. GiFilePathName is static, so it keeps that prefix across
            // instances.
            SettingFilePathName = dir + SettingFilePathName;
            GiFilePathName = dir + GiFilePathName;
            Class1.GetSettingFilePro(SettingFilePathName);
            Class1.GetTestDefFilePro(GiFilePathName);
            // The port is picked after the settings file is read, because GetCurComNo compares the
            // listed ports against Class1.SettingComName.
            ReadFile();
            重新检测端口_Click(sender, e);
            GetCurComNo();
            this.comboBox2.SelectedIndex = 0;//这东西没用
            this.comboBox2.Enabled = false;
            this.comboBox2.Hide();
            treeView1.ExpandAll();
            groupBox1.Hide();
            listBox1.Hide();
            toolStripProgressBar1.Visible = false;
            toolStripStatusLabel4.Visible = false;
            语言ToolStripMenuItem.Visible = false;
            端口选择ToolStripMenuItem.Visible = false;
            机型toolStripComboBox1.Visible = false;
            帮助ToolStripMenuItem.Visible = false;
            treeView1.Location = new Point(treeView1.Location.X, 50);
            信道数ToolStripMenuItem.Visible = false;
            英文ToolStripMenuItem.Checked = false;
            中文ToolStripMenuItem.Checked = false;

            工具栏ToolStripMenuItem.Checked = true;
            树视图ToolStripMenuItem.Checked = true;
            信道设置ToolStripMenuItem.Checked = true;
            DTMFToolStripMenuItem.Checked = false;
        }
        /// <summary>
        /// Shows the radio's range, RX and TX in MHz, in the status strip.
        /// </summary>
        public void Frequencyrange()
        {
            toolStripStatusLabel1.Text = "频率范围 接收:" + DTMF.RXLowerFrequency + "-" + DTMF.RXUpperFrequency + "MHz 发射:" + DTMF.TXLowerFrequency + "-" + DTMF.TXUpperFrequency + "MHz";
        }
        private void 重新检测端口_Click(object sender, EventArgs e)
        {
            // Clearing first means a rescan replaces the list instead of adding the same ports
            // again.
            端口选择ToolStripMenuItem.DropDownItems.Clear();
            foreach (string port in SerialPort.GetPortNames())
                端口选择ToolStripMenuItem.DropDownItems.Add(port);
        }
        /// <summary>
        /// Takes the settings' port when it is listed, else the first listed; none listed leaves
        /// the port as it is.
        /// </summary>
        private void GetCurComNo()
        {
            string[] ports = SerialPort.GetPortNames();
            // For example, if the ports are COM1 and COM3, a setting of COM3 selects COM3 and a
            // setting of COM5 falls back to COM1.
            if (Array.IndexOf(ports, Class1.SettingComName) >= 0)
                serialPort1.PortName = Class1.SettingComName;
            else if (ports.Length > 0)
                serialPort1.PortName = ports[0];
        }
        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Nodes are matched by Name, not by their shown text, so renaming a node's Name breaks
            // this routing.
            if (e.Node.Name == "信道设置") 信道设置ToolStripMenuItem_Click(sender, e);
            if (e.Node.Name == "DTMF") dTMFToolStripMenuItem_Click(sender, e);
        }
        public void Click_1(object sender, EventArgs e)
        { Close(); }
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result;
            // With shou = 1 the box shows "Exit now?" with the title "Exit". Cancel leaves the
            // program running, and OK ends the whole application, not just this form.
            result = MessageBox.Show(this, MessBoxName[shou, 0], MessBoxName[shou, 1], MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                Application.Exit();
            }
        }
    }
}
