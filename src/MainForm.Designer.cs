namespace UHFGateDemo
{
	partial class MainForm
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要删除或修改
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btDisConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btConfig = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btrefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btLoaddefault = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btRestart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btUpdate = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbonline = new System.Windows.Forms.Panel();
            this.lbVersion = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pic_ir4 = new System.Windows.Forms.PictureBox();
            this.pic_ir3 = new System.Windows.Forms.PictureBox();
            this.pic_ir2 = new System.Windows.Forms.PictureBox();
            this.pic_ir1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.Label();
            this.txtOut = new System.Windows.Forms.Label();
            this.txtIn = new System.Windows.Forms.Label();
            this.txtOnline = new System.Windows.Forms.Label();
            this.txtTime = new System.Windows.Forms.Label();
            this.txtNum = new System.Windows.Forms.Label();
            this.lbStatus = new System.Windows.Forms.Label();
            this.lbOut = new System.Windows.Forms.Label();
            this.lbIn = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbTime = new System.Windows.Forms.Label();
            this.lbNum = new System.Windows.Forms.Label();
            this.StatusBar1 = new System.Windows.Forms.StatusBar();
            this.statusBPCmdInfo = new System.Windows.Forms.StatusBarPanel();
            this.statusBPBacklogStatu = new System.Windows.Forms.StatusBarPanel();
            this.IR1 = new System.Windows.Forms.StatusBarPanel();
            this.IR2 = new System.Windows.Forms.StatusBarPanel();
            this.IR3 = new System.Windows.Forms.StatusBarPanel();
            this.IR4 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.lbonline.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBPCmdInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBPBacklogStatu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btConnect,
            this.toolStripSeparator1,
            this.btDisConnect,
            this.toolStripSeparator2,
            this.btConfig,
            this.toolStripSeparator3,
            this.btStart,
            this.toolStripSeparator4,
            this.btStop,
            this.toolStripSeparator5,
            this.btrefresh,
            this.toolStripSeparator6,
            this.btLoaddefault,
            this.toolStripSeparator7,
            this.btRestart,
            this.toolStripSeparator9,
            this.btUpdate});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1016, 50);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // btConnect
            // 
            this.btConnect.AutoSize = false;
            this.btConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btConnect.Image = ((System.Drawing.Image)(resources.GetObject("btConnect.Image")));
            this.btConnect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConnect.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btConnect.Name = "btConnect";
            this.btConnect.Size = new System.Drawing.Size(40, 40);
            this.btConnect.Text = "连接设备";
            this.btConnect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btConnect.Click += new System.EventHandler(this.btConnect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 50);
            // 
            // btDisConnect
            // 
            this.btDisConnect.AutoSize = false;
            this.btDisConnect.BackColor = System.Drawing.Color.Transparent;
            this.btDisConnect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btDisConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDisConnect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btDisConnect.Image = ((System.Drawing.Image)(resources.GetObject("btDisConnect.Image")));
            this.btDisConnect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDisConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDisConnect.Name = "btDisConnect";
            this.btDisConnect.Size = new System.Drawing.Size(40, 40);
            this.btDisConnect.Tag = "";
            this.btDisConnect.Text = "关闭连接  ";
            this.btDisConnect.Click += new System.EventHandler(this.btDisConnect_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 50);
            // 
            // btConfig
            // 
            this.btConfig.AutoSize = false;
            this.btConfig.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btConfig.Image = ((System.Drawing.Image)(resources.GetObject("btConfig.Image")));
            this.btConfig.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btConfig.Name = "btConfig";
            this.btConfig.Size = new System.Drawing.Size(40, 40);
            this.btConfig.Text = "控制器命令";
            this.btConfig.Click += new System.EventHandler(this.btConfig_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 50);
            // 
            // btStart
            // 
            this.btStart.AutoSize = false;
            this.btStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btStart.Image = ((System.Drawing.Image)(resources.GetObject("btStart.Image")));
            this.btStart.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(40, 40);
            this.btStart.Text = "开始";
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 50);
            // 
            // btStop
            // 
            this.btStop.AutoSize = false;
            this.btStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btStop.Image = ((System.Drawing.Image)(resources.GetObject("btStop.Image")));
            this.btStop.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btStop.Name = "btStop";
            this.btStop.Size = new System.Drawing.Size(40, 40);
            this.btStop.Text = "停止";
            this.btStop.Click += new System.EventHandler(this.btStop_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 50);
            // 
            // btrefresh
            // 
            this.btrefresh.AutoSize = false;
            this.btrefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btrefresh.Image = ((System.Drawing.Image)(resources.GetObject("btrefresh.Image")));
            this.btrefresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btrefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btrefresh.Name = "btrefresh";
            this.btrefresh.Size = new System.Drawing.Size(40, 40);
            this.btrefresh.Text = "清空显示";
            this.btrefresh.Click += new System.EventHandler(this.btrefresh_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 50);
            // 
            // btLoaddefault
            // 
            this.btLoaddefault.AutoSize = false;
            this.btLoaddefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btLoaddefault.Image = ((System.Drawing.Image)(resources.GetObject("btLoaddefault.Image")));
            this.btLoaddefault.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btLoaddefault.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLoaddefault.Name = "btLoaddefault";
            this.btLoaddefault.Size = new System.Drawing.Size(40, 40);
            this.btLoaddefault.Text = "恢复出厂设置";
            this.btLoaddefault.Click += new System.EventHandler(this.btLoaddefault_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 50);
            // 
            // btRestart
            // 
            this.btRestart.AutoSize = false;
            this.btRestart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRestart.Image = ((System.Drawing.Image)(resources.GetObject("btRestart.Image")));
            this.btRestart.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRestart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRestart.Name = "btRestart";
            this.btRestart.Size = new System.Drawing.Size(40, 40);
            this.btRestart.Text = "设备重启";
            this.btRestart.Click += new System.EventHandler(this.btRestart_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 50);
            // 
            // btUpdate
            // 
            this.btUpdate.AutoSize = false;
            this.btUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUpdate.Image = ((System.Drawing.Image)(resources.GetObject("btUpdate.Image")));
            this.btUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUpdate.Name = "btUpdate";
            this.btUpdate.Size = new System.Drawing.Size(40, 40);
            this.btUpdate.Text = "固件升级";
            this.btUpdate.Click += new System.EventHandler(this.btUpdate_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.lbonline);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1016, 636);
            this.panel1.TabIndex = 3;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewComboBoxColumn1,
            this.Column2,
            this.Column1,
            this.Column6,
            this.Column7,
            this.Column5,
            this.Column3,
            this.Column4});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(716, 632);
            this.dataGridView1.TabIndex = 52;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.HeaderText = "序号";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.ReadOnly = true;
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewComboBoxColumn1.Width = 80;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "EPC/TID";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 300;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "RSSI";
            this.Column1.Name = "Column1";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "相位";
            this.Column6.Name = "Column6";
            // 
            // Column7
            // 
            this.Column7.HeaderText = "频点";
            this.Column7.Name = "Column7";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "天线号";
            this.Column5.Name = "Column5";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "次数";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "时间";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // lbonline
            // 
            this.lbonline.BackColor = System.Drawing.Color.Transparent;
            this.lbonline.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lbonline.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbonline.Controls.Add(this.lbVersion);
            this.lbonline.Controls.Add(this.label7);
            this.lbonline.Controls.Add(this.label6);
            this.lbonline.Controls.Add(this.label5);
            this.lbonline.Controls.Add(this.label2);
            this.lbonline.Controls.Add(this.pic_ir4);
            this.lbonline.Controls.Add(this.pic_ir3);
            this.lbonline.Controls.Add(this.pic_ir2);
            this.lbonline.Controls.Add(this.pic_ir1);
            this.lbonline.Controls.Add(this.label1);
            this.lbonline.Controls.Add(this.txtStatus);
            this.lbonline.Controls.Add(this.txtOut);
            this.lbonline.Controls.Add(this.txtIn);
            this.lbonline.Controls.Add(this.txtOnline);
            this.lbonline.Controls.Add(this.txtTime);
            this.lbonline.Controls.Add(this.txtNum);
            this.lbonline.Controls.Add(this.lbStatus);
            this.lbonline.Controls.Add(this.lbOut);
            this.lbonline.Controls.Add(this.lbIn);
            this.lbonline.Controls.Add(this.label4);
            this.lbonline.Controls.Add(this.label3);
            this.lbonline.Controls.Add(this.lbTime);
            this.lbonline.Controls.Add(this.lbNum);
            this.lbonline.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbonline.Location = new System.Drawing.Point(716, 0);
            this.lbonline.Name = "lbonline";
            this.lbonline.Size = new System.Drawing.Size(300, 636);
            this.lbonline.TabIndex = 49;
            // 
            // lbVersion
            // 
            this.lbVersion.ForeColor = System.Drawing.Color.Red;
            this.lbVersion.Location = new System.Drawing.Point(25, 28);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(245, 23);
            this.lbVersion.TabIndex = 22;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(256, 461);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 12);
            this.label7.TabIndex = 21;
            this.label7.Text = "2-2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(212, 461);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 12);
            this.label6.TabIndex = 20;
            this.label6.Text = "2-1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(166, 461);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "1-2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(120, 461);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 12);
            this.label2.TabIndex = 18;
            this.label2.Text = "1-1";
            // 
            // pic_ir4
            // 
            this.pic_ir4.BackgroundImage = global::UHFGateDemo.Properties.Resources.pGray;
            this.pic_ir4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_ir4.Location = new System.Drawing.Point(255, 480);
            this.pic_ir4.Name = "pic_ir4";
            this.pic_ir4.Size = new System.Drawing.Size(26, 26);
            this.pic_ir4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_ir4.TabIndex = 17;
            this.pic_ir4.TabStop = false;
            // 
            // pic_ir3
            // 
            this.pic_ir3.BackgroundImage = global::UHFGateDemo.Properties.Resources.pGray;
            this.pic_ir3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_ir3.Location = new System.Drawing.Point(211, 480);
            this.pic_ir3.Name = "pic_ir3";
            this.pic_ir3.Size = new System.Drawing.Size(26, 26);
            this.pic_ir3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_ir3.TabIndex = 16;
            this.pic_ir3.TabStop = false;
            // 
            // pic_ir2
            // 
            this.pic_ir2.BackgroundImage = global::UHFGateDemo.Properties.Resources.pGray;
            this.pic_ir2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_ir2.Location = new System.Drawing.Point(163, 480);
            this.pic_ir2.Name = "pic_ir2";
            this.pic_ir2.Size = new System.Drawing.Size(26, 26);
            this.pic_ir2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_ir2.TabIndex = 15;
            this.pic_ir2.TabStop = false;
            // 
            // pic_ir1
            // 
            this.pic_ir1.BackgroundImage = global::UHFGateDemo.Properties.Resources.pGray;
            this.pic_ir1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pic_ir1.Location = new System.Drawing.Point(117, 480);
            this.pic_ir1.Name = "pic_ir1";
            this.pic_ir1.Size = new System.Drawing.Size(26, 26);
            this.pic_ir1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic_ir1.TabIndex = 14;
            this.pic_ir1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(18, 486);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 20);
            this.label1.TabIndex = 13;
            this.label1.Text = "红外状态:";
            // 
            // txtStatus
            // 
            this.txtStatus.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtStatus.ForeColor = System.Drawing.Color.Crimson;
            this.txtStatus.Location = new System.Drawing.Point(130, 371);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.Size = new System.Drawing.Size(140, 25);
            this.txtStatus.TabIndex = 12;
            // 
            // txtOut
            // 
            this.txtOut.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOut.ForeColor = System.Drawing.Color.Crimson;
            this.txtOut.Location = new System.Drawing.Point(130, 323);
            this.txtOut.Name = "txtOut";
            this.txtOut.Size = new System.Drawing.Size(140, 25);
            this.txtOut.TabIndex = 11;
            this.txtOut.Text = "0";
            // 
            // txtIn
            // 
            this.txtIn.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtIn.ForeColor = System.Drawing.Color.Crimson;
            this.txtIn.Location = new System.Drawing.Point(130, 276);
            this.txtIn.Name = "txtIn";
            this.txtIn.Size = new System.Drawing.Size(140, 25);
            this.txtIn.TabIndex = 10;
            this.txtIn.Text = "0";
            // 
            // txtOnline
            // 
            this.txtOnline.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtOnline.ForeColor = System.Drawing.Color.Crimson;
            this.txtOnline.Location = new System.Drawing.Point(130, 229);
            this.txtOnline.Name = "txtOnline";
            this.txtOnline.Size = new System.Drawing.Size(140, 25);
            this.txtOnline.TabIndex = 9;
            this.txtOnline.Text = "0";
            // 
            // txtTime
            // 
            this.txtTime.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTime.ForeColor = System.Drawing.Color.Crimson;
            this.txtTime.Location = new System.Drawing.Point(130, 142);
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(140, 25);
            this.txtTime.TabIndex = 8;
            this.txtTime.Text = "00:00:00";
            // 
            // txtNum
            // 
            this.txtNum.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNum.ForeColor = System.Drawing.Color.Crimson;
            this.txtNum.Location = new System.Drawing.Point(130, 84);
            this.txtNum.Name = "txtNum";
            this.txtNum.Size = new System.Drawing.Size(140, 25);
            this.txtNum.TabIndex = 7;
            this.txtNum.Text = "0";
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbStatus.Location = new System.Drawing.Point(18, 371);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(99, 20);
            this.lbStatus.TabIndex = 6;
            this.lbStatus.Text = "进出状态:";
            // 
            // lbOut
            // 
            this.lbOut.AutoSize = true;
            this.lbOut.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbOut.Location = new System.Drawing.Point(18, 323);
            this.lbOut.Name = "lbOut";
            this.lbOut.Size = new System.Drawing.Size(99, 20);
            this.lbOut.TabIndex = 5;
            this.lbOut.Text = "出馆人数:";
            // 
            // lbIn
            // 
            this.lbIn.AutoSize = true;
            this.lbIn.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbIn.Location = new System.Drawing.Point(18, 276);
            this.lbIn.Name = "lbIn";
            this.lbIn.Size = new System.Drawing.Size(99, 20);
            this.lbIn.TabIndex = 4;
            this.lbIn.Text = "进馆人数:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(18, 229);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "在馆人数:";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(2, 213);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(294, 2);
            this.label3.TabIndex = 2;
            // 
            // lbTime
            // 
            this.lbTime.AutoSize = true;
            this.lbTime.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTime.Location = new System.Drawing.Point(18, 142);
            this.lbTime.Name = "lbTime";
            this.lbTime.Size = new System.Drawing.Size(99, 20);
            this.lbTime.TabIndex = 1;
            this.lbTime.Text = "扫描时间:";
            // 
            // lbNum
            // 
            this.lbNum.AutoSize = true;
            this.lbNum.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbNum.Location = new System.Drawing.Point(18, 84);
            this.lbNum.Name = "lbNum";
            this.lbNum.Size = new System.Drawing.Size(99, 20);
            this.lbNum.TabIndex = 0;
            this.lbNum.Text = "扫描张数:";
            // 
            // StatusBar1
            // 
            this.StatusBar1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.StatusBar1.Location = new System.Drawing.Point(0, 666);
            this.StatusBar1.Name = "StatusBar1";
            this.StatusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
            this.statusBPCmdInfo,
            this.statusBPBacklogStatu,
            this.IR1,
            this.IR2,
            this.IR3,
            this.IR4,
            this.statusBarPanel1});
            this.StatusBar1.ShowPanels = true;
            this.StatusBar1.Size = new System.Drawing.Size(1016, 20);
            this.StatusBar1.SizingGrip = false;
            this.StatusBar1.TabIndex = 27;
            this.StatusBar1.Text = "StatusBar1";
            // 
            // statusBPCmdInfo
            // 
            this.statusBPCmdInfo.Name = "statusBPCmdInfo";
            this.statusBPCmdInfo.Width = 380;
            // 
            // statusBPBacklogStatu
            // 
            this.statusBPBacklogStatu.Name = "statusBPBacklogStatu";
            this.statusBPBacklogStatu.Width = 220;
            // 
            // IR1
            // 
            this.IR1.Alignment = System.Windows.Forms.HorizontalAlignment.Center;
            this.IR1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            this.IR1.Name = "IR1";
            this.IR1.Width = 162;
            // 
            // IR2
            // 
            this.IR2.Name = "IR2";
            this.IR2.Width = 80;
            // 
            // IR3
            // 
            this.IR3.Name = "IR3";
            this.IR3.Width = 80;
            // 
            // IR4
            // 
            this.IR4.Name = "IR4";
            this.IR4.Width = 80;
            // 
            // statusBarPanel1
            // 
            this.statusBarPanel1.Name = "statusBarPanel1";
            this.statusBarPanel1.Width = 14;
            // 
            // timer2
            // 
            this.timer2.Interval = 50;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 51);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 686);
            this.Controls.Add(this.StatusBar1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UHFGate DS902 Demo";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.lbonline.ResumeLayout(false);
            this.lbonline.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ir1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBPCmdInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBPBacklogStatu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btConnect;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btDisConnect;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton btConfig;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ToolStripButton btStop;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        internal System.Windows.Forms.StatusBar StatusBar1;
        internal System.Windows.Forms.StatusBarPanel statusBPCmdInfo;
        internal System.Windows.Forms.StatusBarPanel statusBPBacklogStatu;
		private System.Windows.Forms.Panel lbonline;
		private System.Windows.Forms.Label lbNum;
		private System.Windows.Forms.Label lbTime;
		private System.Windows.Forms.Label txtNum;
		private System.Windows.Forms.Label lbStatus;
		private System.Windows.Forms.Label lbOut;
		private System.Windows.Forms.Label lbIn;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label txtStatus;
		private System.Windows.Forms.Label txtOut;
		private System.Windows.Forms.Label txtIn;
		private System.Windows.Forms.Label txtOnline;
		private System.Windows.Forms.Label txtTime;
        internal System.Windows.Forms.StatusBarPanel IR1;
        private System.Windows.Forms.StatusBarPanel IR2;
        private System.Windows.Forms.StatusBarPanel IR3;
        private System.Windows.Forms.StatusBarPanel IR4;
        private System.Windows.Forms.StatusBarPanel statusBarPanel1;
		private System.Windows.Forms.ToolStripButton btStart;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripButton btrefresh;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton btLoaddefault;
		private System.Windows.Forms.ToolStripButton btRestart;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.PictureBox pic_ir4;
		private System.Windows.Forms.PictureBox pic_ir3;
		private System.Windows.Forms.PictureBox pic_ir2;
		private System.Windows.Forms.PictureBox pic_ir1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.Label lbVersion;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewComboBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.ToolStripButton btUpdate;
	}
}
