namespace SetMDIForm
{
    partial class 信道设置
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            //
            // dataGridView1
            //
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnCount = 12;
            string[] headers = { "信道", "接收频率", "发射频率", "接收色码", "发射色码", "信道间隔KHZ", "发射功率", "解码", "编码", "FM模式类型", "可选信令", "宽窄带" };
            for (int i = 0; i < 12; i++)
            {
                this.dataGridView1.Columns[i].HeaderText = headers[i];
                this.dataGridView1.Columns[i].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                this.dataGridView1.Columns[i].ReadOnly = i != 1 && i != 2;
            }
            this.dataGridView1.Controls.Add(this.comboBox4);
            this.dataGridView1.Controls.Add(this.comboBox5);
            this.dataGridView1.Controls.Add(this.comboBox6);
            this.dataGridView1.Controls.Add(this.comboBox8);
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            //
            // comboBox4, comboBox5, comboBox6, comboBox8
            //
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Visible = false;
            this.comboBox4.SelectionChangeCommitted += new System.EventHandler(this.comboBox4_SelectionChangeCommitted);
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Visible = false;
            this.comboBox5.SelectionChangeCommitted += new System.EventHandler(this.comboBox5_SelectionChangeCommitted);
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Visible = false;
            this.comboBox6.SelectionChangeCommitted += new System.EventHandler(this.comboBox6_SelectionChangeCommitted);
            this.comboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Visible = false;
            this.comboBox8.SelectionChangeCommitted += new System.EventHandler(this.comboBox8_SelectionChangeCommitted);
            //
            // 信道设置
            //
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dataGridView1);
            this.Name = "信道设置";
            this.Text = "信道设置";
            this.Activated += new System.EventHandler(this.信道设置_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.ComboBox comboBox8;
    }
}
