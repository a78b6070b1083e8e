using Liang.LanguageLibrary;
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace SetMDIForm
{
    public partial class Frm_Main : Form
    {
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
            // The file is written from the form's own icon only when missing, so a logo.ico placed
            // beside the program replaces both icons.
            if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "logo.ico")) SaveIcoFilePro();

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            this.Icon = new System.Drawing.Icon(dir + "logo.ico");
            this.notifyIcon1.Icon = new System.Drawing.Icon(dir + "logo.ico");
            this.notifyIcon1.Text = Class1.RadioName;

            Control.CheckForIllegalCrossThreadCalls = false;
            TimerResPro();
            CtrLResAllPro(sender, e);
            SettingFilePathName = dir + SettingFilePathName;
            GiFilePathName = dir + GiFilePathName;
            Class1.GetSettingfFilePro(SettingFilePathName);
            Class1.GetTestDefFilePro(GiFilePathName);
            重新检测端口_Click(sender, e);
            GetCurComNo();
            // Index 0 needs at least one item in the list.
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
        public void Click_1(object sender, EventArgs e)
        { Close(); }
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult result;
            // Row shou of MessBoxName supplies text in column 0 and caption in column 1; only OK
            // exits, Cancel keeps the program running.
            result = MessageBox.Show(this, MessBoxName[shou, 0], MessBoxName[shou, 1], MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (result == DialogResult.OK)
            {
                Application.Exit();
            }
        }
    }
}
