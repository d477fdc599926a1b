namespace UHFGateDemo
{
    public partial class ConfigForm : System.Windows.Forms.Form
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
            this.StatusBar1 = new System.Windows.Forms.StatusBar();
            this.statusBPCmdInfo = new System.Windows.Forms.StatusBarPanel();
            this.statusBPBacklogStatu = new System.Windows.Forms.StatusBarPanel();
            this.IR1 = new System.Windows.Forms.StatusBarPanel();
            this.IR2 = new System.Windows.Forms.StatusBarPanel();
            this.IR3 = new System.Windows.Forms.StatusBarPanel();
            this.IR4 = new System.Windows.Forms.StatusBarPanel();
            this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.num_irdelay = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.btGetIrDelay = new System.Windows.Forms.Button();
            this.rb_irenable = new System.Windows.Forms.RadioButton();
            this.rb_irdisable = new System.Windows.Forms.RadioButton();
            this.btSetIrDelay = new System.Windows.Forms.Button();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.chk_ack = new System.Windows.Forms.CheckBox();
            this.rb_auto = new System.Windows.Forms.RadioButton();
            this.rb_cmd = new System.Windows.Forms.RadioButton();
            this.btGetmsgTranType = new System.Windows.Forms.Button();
            this.btSetmsgTranType = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.btGetmsgEn = new System.Windows.Forms.Button();
            this.btSetmsgEn = new System.Windows.Forms.Button();
            this.chk_noalarm = new System.Windows.Forms.CheckBox();
            this.chk_ir = new System.Windows.Forms.CheckBox();
            this.chk_persion = new System.Windows.Forms.CheckBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.btGetIR = new System.Windows.Forms.Button();
            this.rb_L = new System.Windows.Forms.RadioButton();
            this.rb_r = new System.Windows.Forms.RadioButton();
            this.btSetIR = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btAction_offLine = new System.Windows.Forms.Button();
            this.btAction_onLine = new System.Windows.Forms.Button();
            this.btAction_EAS = new System.Windows.Forms.Button();
            this.check_actoffline = new System.Windows.Forms.CheckBox();
            this.check_actonline = new System.Windows.Forms.CheckBox();
            this.check_acteas = new System.Windows.Forms.CheckBox();
            this.btGetAction = new System.Windows.Forms.Button();
            this.btSetAction = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btBinary = new System.Windows.Forms.Button();
            this.btGetEAS = new System.Windows.Forms.Button();
            this.btSetEAS = new System.Windows.Forms.Button();
            this.gbp_custom = new System.Windows.Forms.GroupBox();
            this.txtMaxlen = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMinlen = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtAlarmBit = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textMaskEn = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gbp_alarmtype = new System.Windows.Forms.GroupBox();
            this.rb_custom = new System.Windows.Forms.RadioButton();
            this.rb_ct = new System.Windows.Forms.RadioButton();
            this.rb_open = new System.Windows.Forms.RadioButton();
            this.rb_sh = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_AFI = new System.Windows.Forms.RadioButton();
            this.radioButton_EAS = new System.Windows.Forms.RadioButton();
            this.grp_mode = new System.Windows.Forms.GroupBox();
            this.bt_ModeGet = new System.Windows.Forms.Button();
            this.bt_ModeSet = new System.Windows.Forms.Button();
            this.com_mode = new System.Windows.Forms.ComboBox();
            this.GroupBox13 = new System.Windows.Forms.GroupBox();
            this.TextCulConAddr = new System.Windows.Forms.TextBox();
            this.Label55 = new System.Windows.Forms.Label();
            this.ControAddr = new System.Windows.Forms.Button();
            this.SetControAddr = new System.Windows.Forms.Button();
            this.TextNewConAddr = new System.Windows.Forms.TextBox();
            this.Label54 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.com_phase = new System.Windows.Forms.ComboBox();
            this.btGetRssiAndPhase = new System.Windows.Forms.Button();
            this.btSetRssiAndPhase = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btGetRfidVersion = new System.Windows.Forms.Button();
            this.txt_rf2 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txt_rf1 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.txtloss8 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtloss7 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtloss6 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtloss5 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtloss4 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtloss3 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtloss2 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtloss1 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btGetReturnloss = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chk_ant8 = new System.Windows.Forms.CheckBox();
            this.chk_ant7 = new System.Windows.Forms.CheckBox();
            this.chk_ant6 = new System.Windows.Forms.CheckBox();
            this.chk_ant5 = new System.Windows.Forms.CheckBox();
            this.chk_ant4 = new System.Windows.Forms.CheckBox();
            this.chk_ant3 = new System.Windows.Forms.CheckBox();
            this.chk_ant2 = new System.Windows.Forms.CheckBox();
            this.chk_ant1 = new System.Windows.Forms.CheckBox();
            this.btGetAntenna = new System.Windows.Forms.Button();
            this.btSetAntenna = new System.Windows.Forms.Button();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.txtPower8 = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtPower7 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtPower6 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtPower5 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtPower4 = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtPower3 = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtPower2 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtPower1 = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.btGetPower = new System.Windows.Forms.Button();
            this.btSetPower = new System.Windows.Forms.Button();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.radioButton_band4 = new System.Windows.Forms.RadioButton();
            this.radioButton_band3 = new System.Windows.Forms.RadioButton();
            this.radioButton_band2 = new System.Windows.Forms.RadioButton();
            this.radioButton_band1 = new System.Windows.Forms.RadioButton();
            this.btGetWork = new System.Windows.Forms.Button();
            this.btSetWork = new System.Windows.Forms.Button();
            this.ComboBox_dmaxfre = new System.Windows.Forms.ComboBox();
            this.ComboBox_dminfre = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.btGetMask = new System.Windows.Forms.Button();
            this.btSetMask = new System.Windows.Forms.Button();
            this.chk_masken = new System.Windows.Forms.CheckBox();
            this.txt_Mdata = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.txt_Mlen = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.txt_Maddr = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.RBM_USER = new System.Windows.Forms.RadioButton();
            this.RBM_TID = new System.Windows.Forms.RadioButton();
            this.RBM_EPC = new System.Windows.Forms.RadioButton();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.label74 = new System.Windows.Forms.Label();
            this.num_filterTime = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.btGetFilterTime = new System.Windows.Forms.Button();
            this.btSetFilterTime = new System.Windows.Forms.Button();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.txtTidLen = new System.Windows.Forms.TextBox();
            this.txtTidAddr = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.btGetTidParam = new System.Windows.Forms.Button();
            this.btSetTidParam = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.com_session = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.com_qvalue = new System.Windows.Forms.ComboBox();
            this.label44 = new System.Windows.Forms.Label();
            this.btGetIvtParam = new System.Windows.Forms.Button();
            this.btSetIvtParam = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.btGetIvtType = new System.Windows.Forms.Button();
            this.btSetIvtType = new System.Windows.Forms.Button();
            this.rb_tid = new System.Windows.Forms.RadioButton();
            this.rb_epc = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.btGetMac = new System.Windows.Forms.Button();
            this.txtMac6 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtMac5 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtMac4 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtMac3 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtMac2 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtMac1 = new System.Windows.Forms.TextBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.label71 = new System.Windows.Forms.Label();
            this.cbb_Reconnect = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.txtTimeout = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.btGetTimeout = new System.Windows.Forms.Button();
            this.btSetTimeout = new System.Windows.Forms.Button();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.com_contype = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.txtLoclPort = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtSvrPort = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.txtSvrIp = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.btGetconnect = new System.Windows.Forms.Button();
            this.btSetconnect = new System.Windows.Forms.Button();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.rb_dhcp = new System.Windows.Forms.RadioButton();
            this.rb_static = new System.Windows.Forms.RadioButton();
            this.txtGateway = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtSubnet = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.txtIpaddr = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.btGetIp = new System.Windows.Forms.Button();
            this.btSetIp = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.btClearControl = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.btGetReaderState = new System.Windows.Forms.Button();
            this.txt_reader2 = new System.Windows.Forms.TextBox();
            this.txt_reader1 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.chk_gp14 = new System.Windows.Forms.CheckBox();
            this.chk_gp13 = new System.Windows.Forms.CheckBox();
            this.chk_gp12 = new System.Windows.Forms.CheckBox();
            this.chk_gp11 = new System.Windows.Forms.CheckBox();
            this.chk_gpo4 = new System.Windows.Forms.CheckBox();
            this.chk_gpo3 = new System.Windows.Forms.CheckBox();
            this.chk_gpo2 = new System.Windows.Forms.CheckBox();
            this.chk_gpo1 = new System.Windows.Forms.CheckBox();
            this.btGetGPIO = new System.Windows.Forms.Button();
            this.btSetGPIO = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.btClearPersonAlarm = new System.Windows.Forms.Button();
            this.btGetPersonAlarm = new System.Windows.Forms.Button();
            this.btSetPersonAlarm = new System.Windows.Forms.Button();
            this.txtAlarmcount = new System.Windows.Forms.TextBox();
            this.txtOutcount = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.txtIncount = new System.Windows.Forms.TextBox();
            this.txtOnline = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.btGetClock = new System.Windows.Forms.Button();
            this.btSetCLock = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.Text_sec = new System.Windows.Forms.TextBox();
            this.Text_min = new System.Windows.Forms.TextBox();
            this.Text_hour = new System.Windows.Forms.TextBox();
            this.Text_day = new System.Windows.Forms.TextBox();
            this.Text_month = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.Text_year = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label87 = new System.Windows.Forms.Label();
            this.nums_relay = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.btSetRelay = new System.Windows.Forms.Button();
            this.cbb_relayAction = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cbb_relayNum = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btBeepAndLed = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.nums_ledcount = new System.Windows.Forms.NumericUpDown();
            this.label85 = new System.Windows.Forms.Label();
            this.nums_ledoff = new System.Windows.Forms.NumericUpDown();
            this.label86 = new System.Windows.Forms.Label();
            this.nums_ledon = new System.Windows.Forms.NumericUpDown();
            this.cbb_ch2 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cbb_ch1 = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.nums_bzvol = new System.Windows.Forms.NumericUpDown();
            this.nums_bzcount = new System.Windows.Forms.NumericUpDown();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.nums_bzoff = new System.Windows.Forms.NumericUpDown();
            this.nums_bzon = new System.Windows.Forms.NumericUpDown();
            this.label72 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.btSetBaudRate = new System.Windows.Forms.Button();
            this.com_baudrate = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.statusBPCmdInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBPBacklogStatu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_irdelay)).BeginInit();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbp_custom.SuspendLayout();
            this.gbp_alarmtype.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grp_mode.SuspendLayout();
            this.GroupBox13.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_filterTime)).BeginInit();
            this.groupBox23.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nums_relay)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nums_ledcount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_ledoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_ledon)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzvol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzcount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzon)).BeginInit();
            this.groupBox32.SuspendLayout();
            this.SuspendLayout();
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
            this.StatusBar1.TabIndex = 28;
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
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1016, 666);
            this.tabControl1.TabIndex = 29;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox20);
            this.tabPage1.Controls.Add(this.groupBox19);
            this.tabPage1.Controls.Add(this.groupBox18);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.grp_mode);
            this.tabPage1.Controls.Add(this.GroupBox13);
            this.tabPage1.Location = new System.Drawing.Point(4, 21);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1008, 641);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "控制器参数";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.num_irdelay);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.btGetIrDelay);
            this.groupBox6.Controls.Add(this.rb_irenable);
            this.groupBox6.Controls.Add(this.rb_irdisable);
            this.groupBox6.Controls.Add(this.btSetIrDelay);
            this.groupBox6.Location = new System.Drawing.Point(7, 254);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(203, 103);
            this.groupBox6.TabIndex = 58;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "红外触发使能";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(146, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 12);
            this.label7.TabIndex = 29;
            this.label7.Text = "*100ms";
            // 
            // num_irdelay
            // 
            this.num_irdelay.Location = new System.Drawing.Point(72, 16);
            this.num_irdelay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_irdelay.Name = "num_irdelay";
            this.num_irdelay.Size = new System.Drawing.Size(70, 21);
            this.num_irdelay.TabIndex = 28;
            this.num_irdelay.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_irdelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 27;
            this.label8.Text = "读卡时间:";
            // 
            // btGetIrDelay
            // 
            this.btGetIrDelay.Location = new System.Drawing.Point(123, 74);
            this.btGetIrDelay.Name = "btGetIrDelay";
            this.btGetIrDelay.Size = new System.Drawing.Size(73, 23);
            this.btGetIrDelay.TabIndex = 7;
            this.btGetIrDelay.Text = "读取";
            this.btGetIrDelay.UseVisualStyleBackColor = true;
            this.btGetIrDelay.Click += new System.EventHandler(this.btGetIrDelay_Click);
            // 
            // rb_irenable
            // 
            this.rb_irenable.AutoSize = true;
            this.rb_irenable.Location = new System.Drawing.Point(15, 75);
            this.rb_irenable.Name = "rb_irenable";
            this.rb_irenable.Size = new System.Drawing.Size(95, 16);
            this.rb_irenable.TabIndex = 6;
            this.rb_irenable.Text = "开启红外触发";
            this.rb_irenable.UseVisualStyleBackColor = true;
            // 
            // rb_irdisable
            // 
            this.rb_irdisable.AutoSize = true;
            this.rb_irdisable.Checked = true;
            this.rb_irdisable.Location = new System.Drawing.Point(15, 49);
            this.rb_irdisable.Name = "rb_irdisable";
            this.rb_irdisable.Size = new System.Drawing.Size(95, 16);
            this.rb_irdisable.TabIndex = 5;
            this.rb_irdisable.TabStop = true;
            this.rb_irdisable.Text = "关闭红外触发";
            this.rb_irdisable.UseVisualStyleBackColor = true;
            // 
            // btSetIrDelay
            // 
            this.btSetIrDelay.Location = new System.Drawing.Point(123, 44);
            this.btSetIrDelay.Name = "btSetIrDelay";
            this.btSetIrDelay.Size = new System.Drawing.Size(73, 23);
            this.btSetIrDelay.TabIndex = 4;
            this.btSetIrDelay.Text = "设置";
            this.btSetIrDelay.UseVisualStyleBackColor = true;
            this.btSetIrDelay.Click += new System.EventHandler(this.btSetIrDelay_Click);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.chk_ack);
            this.groupBox20.Controls.Add(this.rb_auto);
            this.groupBox20.Controls.Add(this.rb_cmd);
            this.groupBox20.Controls.Add(this.btGetmsgTranType);
            this.groupBox20.Controls.Add(this.btSetmsgTranType);
            this.groupBox20.Location = new System.Drawing.Point(813, 181);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(188, 118);
            this.groupBox20.TabIndex = 57;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "消息传输方式";
            // 
            // chk_ack
            // 
            this.chk_ack.AutoSize = true;
            this.chk_ack.Location = new System.Drawing.Point(15, 67);
            this.chk_ack.Name = "chk_ack";
            this.chk_ack.Size = new System.Drawing.Size(66, 16);
            this.chk_ack.TabIndex = 38;
            this.chk_ack.Text = "响应ACK";
            this.chk_ack.UseVisualStyleBackColor = true;
            // 
            // rb_auto
            // 
            this.rb_auto.AutoSize = true;
            this.rb_auto.Location = new System.Drawing.Point(15, 40);
            this.rb_auto.Name = "rb_auto";
            this.rb_auto.Size = new System.Drawing.Size(71, 16);
            this.rb_auto.TabIndex = 31;
            this.rb_auto.Text = "主动上传";
            this.rb_auto.UseVisualStyleBackColor = true;
            // 
            // rb_cmd
            // 
            this.rb_cmd.AutoSize = true;
            this.rb_cmd.Checked = true;
            this.rb_cmd.Location = new System.Drawing.Point(15, 20);
            this.rb_cmd.Name = "rb_cmd";
            this.rb_cmd.Size = new System.Drawing.Size(71, 16);
            this.rb_cmd.TabIndex = 30;
            this.rb_cmd.TabStop = true;
            this.rb_cmd.Text = "命令获取";
            this.rb_cmd.UseVisualStyleBackColor = true;
            // 
            // btGetmsgTranType
            // 
            this.btGetmsgTranType.Location = new System.Drawing.Point(104, 89);
            this.btGetmsgTranType.Name = "btGetmsgTranType";
            this.btGetmsgTranType.Size = new System.Drawing.Size(73, 23);
            this.btGetmsgTranType.TabIndex = 29;
            this.btGetmsgTranType.Text = "读取";
            this.btGetmsgTranType.UseVisualStyleBackColor = true;
            this.btGetmsgTranType.Click += new System.EventHandler(this.btGetmsgTranType_Click);
            // 
            // btSetmsgTranType
            // 
            this.btSetmsgTranType.Location = new System.Drawing.Point(16, 89);
            this.btSetmsgTranType.Name = "btSetmsgTranType";
            this.btSetmsgTranType.Size = new System.Drawing.Size(73, 23);
            this.btSetmsgTranType.TabIndex = 28;
            this.btSetmsgTranType.Text = "设置";
            this.btSetmsgTranType.UseVisualStyleBackColor = true;
            this.btSetmsgTranType.Click += new System.EventHandler(this.btSetmsgTranType_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.btGetmsgEn);
            this.groupBox19.Controls.Add(this.btSetmsgEn);
            this.groupBox19.Controls.Add(this.chk_noalarm);
            this.groupBox19.Controls.Add(this.chk_ir);
            this.groupBox19.Controls.Add(this.chk_persion);
            this.groupBox19.Location = new System.Drawing.Point(611, 180);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(189, 120);
            this.groupBox19.TabIndex = 49;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "消息使能项";
            // 
            // btGetmsgEn
            // 
            this.btGetmsgEn.Location = new System.Drawing.Point(108, 90);
            this.btGetmsgEn.Name = "btGetmsgEn";
            this.btGetmsgEn.Size = new System.Drawing.Size(73, 23);
            this.btGetmsgEn.TabIndex = 29;
            this.btGetmsgEn.Text = "读取";
            this.btGetmsgEn.UseVisualStyleBackColor = true;
            this.btGetmsgEn.Click += new System.EventHandler(this.btGetmsgEn_Click);
            // 
            // btSetmsgEn
            // 
            this.btSetmsgEn.Location = new System.Drawing.Point(20, 90);
            this.btSetmsgEn.Name = "btSetmsgEn";
            this.btSetmsgEn.Size = new System.Drawing.Size(73, 23);
            this.btSetmsgEn.TabIndex = 28;
            this.btSetmsgEn.Text = "设置";
            this.btSetmsgEn.UseVisualStyleBackColor = true;
            this.btSetmsgEn.Click += new System.EventHandler(this.btSetmsgEn_Click);
            // 
            // chk_noalarm
            // 
            this.chk_noalarm.AutoSize = true;
            this.chk_noalarm.Location = new System.Drawing.Point(15, 70);
            this.chk_noalarm.Name = "chk_noalarm";
            this.chk_noalarm.Size = new System.Drawing.Size(132, 16);
            this.chk_noalarm.TabIndex = 2;
            this.chk_noalarm.Text = "未报警标签消息使能";
            this.chk_noalarm.UseVisualStyleBackColor = true;
            // 
            // chk_ir
            // 
            this.chk_ir.AutoSize = true;
            this.chk_ir.Location = new System.Drawing.Point(15, 48);
            this.chk_ir.Name = "chk_ir";
            this.chk_ir.Size = new System.Drawing.Size(120, 16);
            this.chk_ir.TabIndex = 1;
            this.chk_ir.Text = "红外触发消息使能";
            this.chk_ir.UseVisualStyleBackColor = true;
            // 
            // chk_persion
            // 
            this.chk_persion.AutoSize = true;
            this.chk_persion.Location = new System.Drawing.Point(15, 26);
            this.chk_persion.Name = "chk_persion";
            this.chk_persion.Size = new System.Drawing.Size(120, 16);
            this.chk_persion.TabIndex = 0;
            this.chk_persion.Text = "人员进出消息使能";
            this.chk_persion.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.btGetIR);
            this.groupBox18.Controls.Add(this.rb_L);
            this.groupBox18.Controls.Add(this.rb_r);
            this.groupBox18.Controls.Add(this.btSetIR);
            this.groupBox18.Location = new System.Drawing.Point(6, 174);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(203, 74);
            this.groupBox18.TabIndex = 48;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "人员进出方向设置";
            // 
            // btGetIR
            // 
            this.btGetIR.Location = new System.Drawing.Point(123, 46);
            this.btGetIR.Name = "btGetIR";
            this.btGetIR.Size = new System.Drawing.Size(73, 23);
            this.btGetIR.TabIndex = 7;
            this.btGetIR.Text = "读取";
            this.btGetIR.UseVisualStyleBackColor = true;
            this.btGetIR.Click += new System.EventHandler(this.btGetIR_Click);
            // 
            // rb_L
            // 
            this.rb_L.AutoSize = true;
            this.rb_L.Location = new System.Drawing.Point(15, 47);
            this.rb_L.Name = "rb_L";
            this.rb_L.Size = new System.Drawing.Size(47, 16);
            this.rb_L.TabIndex = 6;
            this.rb_L.Text = "反向";
            this.rb_L.UseVisualStyleBackColor = true;
            // 
            // rb_r
            // 
            this.rb_r.AutoSize = true;
            this.rb_r.Checked = true;
            this.rb_r.Location = new System.Drawing.Point(15, 21);
            this.rb_r.Name = "rb_r";
            this.rb_r.Size = new System.Drawing.Size(47, 16);
            this.rb_r.TabIndex = 5;
            this.rb_r.TabStop = true;
            this.rb_r.Text = "正向";
            this.rb_r.UseVisualStyleBackColor = true;
            // 
            // btSetIR
            // 
            this.btSetIR.Location = new System.Drawing.Point(123, 16);
            this.btSetIR.Name = "btSetIR";
            this.btSetIR.Size = new System.Drawing.Size(73, 23);
            this.btSetIR.TabIndex = 4;
            this.btSetIR.Text = "设置";
            this.btSetIR.UseVisualStyleBackColor = true;
            this.btSetIR.Click += new System.EventHandler(this.btSetIR_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btAction_offLine);
            this.groupBox5.Controls.Add(this.btAction_onLine);
            this.groupBox5.Controls.Add(this.btAction_EAS);
            this.groupBox5.Controls.Add(this.check_actoffline);
            this.groupBox5.Controls.Add(this.check_actonline);
            this.groupBox5.Controls.Add(this.check_acteas);
            this.groupBox5.Controls.Add(this.btGetAction);
            this.groupBox5.Controls.Add(this.btSetAction);
            this.groupBox5.Location = new System.Drawing.Point(611, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(391, 162);
            this.groupBox5.TabIndex = 41;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "事件动作";
            // 
            // btAction_offLine
            // 
            this.btAction_offLine.Location = new System.Drawing.Point(41, 84);
            this.btAction_offLine.Name = "btAction_offLine";
            this.btAction_offLine.Size = new System.Drawing.Size(332, 23);
            this.btAction_offLine.TabIndex = 33;
            this.btAction_offLine.Text = "人员出场事件动作";
            this.btAction_offLine.UseVisualStyleBackColor = true;
            this.btAction_offLine.Click += new System.EventHandler(this.btAction_offLine_Click);
            // 
            // btAction_onLine
            // 
            this.btAction_onLine.Location = new System.Drawing.Point(41, 53);
            this.btAction_onLine.Name = "btAction_onLine";
            this.btAction_onLine.Size = new System.Drawing.Size(332, 23);
            this.btAction_onLine.TabIndex = 32;
            this.btAction_onLine.Text = "人员进场事件动作";
            this.btAction_onLine.UseVisualStyleBackColor = true;
            this.btAction_onLine.Click += new System.EventHandler(this.btAction_onLine_Click);
            // 
            // btAction_EAS
            // 
            this.btAction_EAS.Location = new System.Drawing.Point(41, 23);
            this.btAction_EAS.Name = "btAction_EAS";
            this.btAction_EAS.Size = new System.Drawing.Size(332, 23);
            this.btAction_EAS.TabIndex = 31;
            this.btAction_EAS.Text = "EAS报警事件动作";
            this.btAction_EAS.UseVisualStyleBackColor = true;
            this.btAction_EAS.Click += new System.EventHandler(this.btAction_EAS_Click);
            // 
            // check_actoffline
            // 
            this.check_actoffline.AutoSize = true;
            this.check_actoffline.Location = new System.Drawing.Point(20, 88);
            this.check_actoffline.Name = "check_actoffline";
            this.check_actoffline.Size = new System.Drawing.Size(15, 14);
            this.check_actoffline.TabIndex = 30;
            this.check_actoffline.UseVisualStyleBackColor = true;
            // 
            // check_actonline
            // 
            this.check_actonline.AutoSize = true;
            this.check_actonline.Location = new System.Drawing.Point(20, 57);
            this.check_actonline.Name = "check_actonline";
            this.check_actonline.Size = new System.Drawing.Size(15, 14);
            this.check_actonline.TabIndex = 29;
            this.check_actonline.UseVisualStyleBackColor = true;
            // 
            // check_acteas
            // 
            this.check_acteas.AutoSize = true;
            this.check_acteas.Location = new System.Drawing.Point(20, 27);
            this.check_acteas.Name = "check_acteas";
            this.check_acteas.Size = new System.Drawing.Size(15, 14);
            this.check_acteas.TabIndex = 28;
            this.check_acteas.UseVisualStyleBackColor = true;
            // 
            // btGetAction
            // 
            this.btGetAction.Location = new System.Drawing.Point(299, 120);
            this.btGetAction.Name = "btGetAction";
            this.btGetAction.Size = new System.Drawing.Size(73, 23);
            this.btGetAction.TabIndex = 25;
            this.btGetAction.Text = "读取";
            this.btGetAction.UseVisualStyleBackColor = true;
            this.btGetAction.Click += new System.EventHandler(this.btGetAction_Click);
            // 
            // btSetAction
            // 
            this.btSetAction.Location = new System.Drawing.Point(211, 120);
            this.btSetAction.Name = "btSetAction";
            this.btSetAction.Size = new System.Drawing.Size(73, 23);
            this.btSetAction.TabIndex = 24;
            this.btSetAction.Text = "设置";
            this.btSetAction.UseVisualStyleBackColor = true;
            this.btSetAction.Click += new System.EventHandler(this.btSetAction_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btBinary);
            this.groupBox1.Controls.Add(this.btGetEAS);
            this.groupBox1.Controls.Add(this.btSetEAS);
            this.groupBox1.Controls.Add(this.gbp_custom);
            this.groupBox1.Controls.Add(this.gbp_alarmtype);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(218, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(387, 312);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "EAS报警参数";
            // 
            // btBinary
            // 
            this.btBinary.Location = new System.Drawing.Point(124, 280);
            this.btBinary.Name = "btBinary";
            this.btBinary.Size = new System.Drawing.Size(73, 23);
            this.btBinary.TabIndex = 15;
            this.btBinary.Text = "二进制";
            this.btBinary.UseVisualStyleBackColor = true;
            this.btBinary.Click += new System.EventHandler(this.btBinary_Click);
            // 
            // btGetEAS
            // 
            this.btGetEAS.Location = new System.Drawing.Point(307, 280);
            this.btGetEAS.Name = "btGetEAS";
            this.btGetEAS.Size = new System.Drawing.Size(73, 23);
            this.btGetEAS.TabIndex = 14;
            this.btGetEAS.Text = "读取";
            this.btGetEAS.UseVisualStyleBackColor = true;
            this.btGetEAS.Click += new System.EventHandler(this.btGetEAS_Click);
            // 
            // btSetEAS
            // 
            this.btSetEAS.Location = new System.Drawing.Point(214, 280);
            this.btSetEAS.Name = "btSetEAS";
            this.btSetEAS.Size = new System.Drawing.Size(73, 23);
            this.btSetEAS.TabIndex = 13;
            this.btSetEAS.Text = "设置";
            this.btSetEAS.UseVisualStyleBackColor = true;
            this.btSetEAS.Click += new System.EventHandler(this.btSetEAS_Click);
            // 
            // gbp_custom
            // 
            this.gbp_custom.Controls.Add(this.txtMaxlen);
            this.gbp_custom.Controls.Add(this.label6);
            this.gbp_custom.Controls.Add(this.txtMinlen);
            this.gbp_custom.Controls.Add(this.label5);
            this.gbp_custom.Controls.Add(this.label3);
            this.gbp_custom.Controls.Add(this.txtAlarmBit);
            this.gbp_custom.Controls.Add(this.label4);
            this.gbp_custom.Controls.Add(this.label2);
            this.gbp_custom.Controls.Add(this.textMaskEn);
            this.gbp_custom.Controls.Add(this.label1);
            this.gbp_custom.Enabled = false;
            this.gbp_custom.Location = new System.Drawing.Point(9, 70);
            this.gbp_custom.Name = "gbp_custom";
            this.gbp_custom.Size = new System.Drawing.Size(369, 198);
            this.gbp_custom.TabIndex = 2;
            this.gbp_custom.TabStop = false;
            this.gbp_custom.Text = "自定义报警规则";
            // 
            // txtMaxlen
            // 
            this.txtMaxlen.Location = new System.Drawing.Point(245, 167);
            this.txtMaxlen.Name = "txtMaxlen";
            this.txtMaxlen.Size = new System.Drawing.Size(88, 21);
            this.txtMaxlen.TabIndex = 10;
            this.txtMaxlen.Text = "31";
            this.txtMaxlen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(180, 171);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "最大字长:";
            // 
            // txtMinlen
            // 
            this.txtMinlen.Location = new System.Drawing.Point(71, 167);
            this.txtMinlen.Name = "txtMinlen";
            this.txtMinlen.Size = new System.Drawing.Size(85, 21);
            this.txtMinlen.TabIndex = 8;
            this.txtMinlen.Text = "1";
            this.txtMinlen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 171);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "最小字长:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(333, 109);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "(Hex)";
            // 
            // txtAlarmBit
            // 
            this.txtAlarmBit.Location = new System.Drawing.Point(52, 91);
            this.txtAlarmBit.Multiline = true;
            this.txtAlarmBit.Name = "txtAlarmBit";
            this.txtAlarmBit.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAlarmBit.Size = new System.Drawing.Size(279, 67);
            this.txtAlarmBit.TabIndex = 5;
            this.txtAlarmBit.Text = "00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00" +
                " 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 " +
                "00 00 00 00 00 00 00 00 00 00";
            this.txtAlarmBit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMaskEn_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "报警位:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(333, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "(Hex)";
            // 
            // textMaskEn
            // 
            this.textMaskEn.Location = new System.Drawing.Point(53, 19);
            this.textMaskEn.Multiline = true;
            this.textMaskEn.Name = "textMaskEn";
            this.textMaskEn.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textMaskEn.Size = new System.Drawing.Size(278, 67);
            this.textMaskEn.TabIndex = 2;
            this.textMaskEn.Text = "00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00" +
                " 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 00 " +
                "00 00 00 00 00 00 00 00 00 00";
            this.textMaskEn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMaskEn_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "使能位:";
            // 
            // gbp_alarmtype
            // 
            this.gbp_alarmtype.Controls.Add(this.rb_custom);
            this.gbp_alarmtype.Controls.Add(this.rb_ct);
            this.gbp_alarmtype.Controls.Add(this.rb_open);
            this.gbp_alarmtype.Controls.Add(this.rb_sh);
            this.gbp_alarmtype.Enabled = false;
            this.gbp_alarmtype.Location = new System.Drawing.Point(147, 15);
            this.gbp_alarmtype.Name = "gbp_alarmtype";
            this.gbp_alarmtype.Size = new System.Drawing.Size(232, 53);
            this.gbp_alarmtype.TabIndex = 1;
            this.gbp_alarmtype.TabStop = false;
            this.gbp_alarmtype.Text = "仿真规则";
            // 
            // rb_custom
            // 
            this.rb_custom.AutoSize = true;
            this.rb_custom.Location = new System.Drawing.Point(125, 34);
            this.rb_custom.Name = "rb_custom";
            this.rb_custom.Size = new System.Drawing.Size(83, 16);
            this.rb_custom.TabIndex = 5;
            this.rb_custom.Text = "自定义规则";
            this.rb_custom.UseVisualStyleBackColor = true;
            this.rb_custom.CheckedChanged += new System.EventHandler(this.rb_custom_CheckedChanged);
            // 
            // rb_ct
            // 
            this.rb_ct.AutoSize = true;
            this.rb_ct.Location = new System.Drawing.Point(125, 17);
            this.rb_ct.Name = "rb_ct";
            this.rb_ct.Size = new System.Drawing.Size(95, 16);
            this.rb_ct.TabIndex = 4;
            this.rb_ct.Text = "全国高校联盟";
            this.rb_ct.UseVisualStyleBackColor = true;
            this.rb_ct.CheckedChanged += new System.EventHandler(this.rb_ct_CheckedChanged);
            // 
            // rb_open
            // 
            this.rb_open.AutoSize = true;
            this.rb_open.Location = new System.Drawing.Point(18, 34);
            this.rb_open.Name = "rb_open";
            this.rb_open.Size = new System.Drawing.Size(71, 16);
            this.rb_open.TabIndex = 3;
            this.rb_open.Text = "开馆模式";
            this.rb_open.UseVisualStyleBackColor = true;
            this.rb_open.CheckedChanged += new System.EventHandler(this.rb_open_CheckedChanged);
            // 
            // rb_sh
            // 
            this.rb_sh.AutoSize = true;
            this.rb_sh.Checked = true;
            this.rb_sh.Location = new System.Drawing.Point(18, 17);
            this.rb_sh.Name = "rb_sh";
            this.rb_sh.Size = new System.Drawing.Size(95, 16);
            this.rb_sh.TabIndex = 2;
            this.rb_sh.TabStop = true;
            this.rb_sh.Text = "上海高校联盟";
            this.rb_sh.UseVisualStyleBackColor = true;
            this.rb_sh.CheckedChanged += new System.EventHandler(this.rb_sh_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_AFI);
            this.groupBox2.Controls.Add(this.radioButton_EAS);
            this.groupBox2.Location = new System.Drawing.Point(9, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(134, 53);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "报警类型";
            // 
            // radioButton_AFI
            // 
            this.radioButton_AFI.AutoSize = true;
            this.radioButton_AFI.Location = new System.Drawing.Point(22, 34);
            this.radioButton_AFI.Name = "radioButton_AFI";
            this.radioButton_AFI.Size = new System.Drawing.Size(89, 16);
            this.radioButton_AFI.TabIndex = 3;
            this.radioButton_AFI.Text = "仿真EAS报警";
            this.radioButton_AFI.UseVisualStyleBackColor = true;
            this.radioButton_AFI.CheckedChanged += new System.EventHandler(this.radioButton_AFI_CheckedChanged);
            // 
            // radioButton_EAS
            // 
            this.radioButton_EAS.AutoSize = true;
            this.radioButton_EAS.Checked = true;
            this.radioButton_EAS.Location = new System.Drawing.Point(22, 17);
            this.radioButton_EAS.Name = "radioButton_EAS";
            this.radioButton_EAS.Size = new System.Drawing.Size(89, 16);
            this.radioButton_EAS.TabIndex = 2;
            this.radioButton_EAS.TabStop = true;
            this.radioButton_EAS.Text = "标准EAS报警";
            this.radioButton_EAS.UseVisualStyleBackColor = true;
            this.radioButton_EAS.CheckedChanged += new System.EventHandler(this.radioButton_EAS_CheckedChanged);
            // 
            // grp_mode
            // 
            this.grp_mode.Controls.Add(this.bt_ModeGet);
            this.grp_mode.Controls.Add(this.bt_ModeSet);
            this.grp_mode.Controls.Add(this.com_mode);
            this.grp_mode.Location = new System.Drawing.Point(6, 10);
            this.grp_mode.Name = "grp_mode";
            this.grp_mode.Size = new System.Drawing.Size(205, 74);
            this.grp_mode.TabIndex = 39;
            this.grp_mode.TabStop = false;
            this.grp_mode.Text = "工作模式";
            // 
            // bt_ModeGet
            // 
            this.bt_ModeGet.Location = new System.Drawing.Point(121, 43);
            this.bt_ModeGet.Name = "bt_ModeGet";
            this.bt_ModeGet.Size = new System.Drawing.Size(73, 23);
            this.bt_ModeGet.TabIndex = 3;
            this.bt_ModeGet.Text = "读取";
            this.bt_ModeGet.UseVisualStyleBackColor = true;
            this.bt_ModeGet.Click += new System.EventHandler(this.bt_ModeGet_Click);
            // 
            // bt_ModeSet
            // 
            this.bt_ModeSet.Location = new System.Drawing.Point(33, 43);
            this.bt_ModeSet.Name = "bt_ModeSet";
            this.bt_ModeSet.Size = new System.Drawing.Size(73, 23);
            this.bt_ModeSet.TabIndex = 2;
            this.bt_ModeSet.Text = "设置";
            this.bt_ModeSet.UseVisualStyleBackColor = true;
            this.bt_ModeSet.Click += new System.EventHandler(this.bt_ModeSet_Click);
            // 
            // com_mode
            // 
            this.com_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.com_mode.FormattingEnabled = true;
            this.com_mode.Items.AddRange(new object[] {
            "盘存模式",
            "EAS模式"});
            this.com_mode.Location = new System.Drawing.Point(14, 17);
            this.com_mode.Name = "com_mode";
            this.com_mode.Size = new System.Drawing.Size(180, 20);
            this.com_mode.TabIndex = 0;
            // 
            // GroupBox13
            // 
            this.GroupBox13.Controls.Add(this.TextCulConAddr);
            this.GroupBox13.Controls.Add(this.Label55);
            this.GroupBox13.Controls.Add(this.ControAddr);
            this.GroupBox13.Controls.Add(this.SetControAddr);
            this.GroupBox13.Controls.Add(this.TextNewConAddr);
            this.GroupBox13.Controls.Add(this.Label54);
            this.GroupBox13.Location = new System.Drawing.Point(7, 88);
            this.GroupBox13.Name = "GroupBox13";
            this.GroupBox13.Size = new System.Drawing.Size(205, 82);
            this.GroupBox13.TabIndex = 38;
            this.GroupBox13.TabStop = false;
            this.GroupBox13.Text = "控制器地址";
            // 
            // TextCulConAddr
            // 
            this.TextCulConAddr.Location = new System.Drawing.Point(86, 51);
            this.TextCulConAddr.Name = "TextCulConAddr";
            this.TextCulConAddr.ReadOnly = true;
            this.TextCulConAddr.Size = new System.Drawing.Size(35, 21);
            this.TextCulConAddr.TabIndex = 5;
            // 
            // Label55
            // 
            this.Label55.AutoSize = true;
            this.Label55.Location = new System.Drawing.Point(0, 55);
            this.Label55.Name = "Label55";
            this.Label55.Size = new System.Drawing.Size(89, 12);
            this.Label55.TabIndex = 4;
            this.Label55.Text = "当前地址(Hex):";
            // 
            // ControAddr
            // 
            this.ControAddr.Location = new System.Drawing.Point(122, 50);
            this.ControAddr.Name = "ControAddr";
            this.ControAddr.Size = new System.Drawing.Size(73, 23);
            this.ControAddr.TabIndex = 3;
            this.ControAddr.Text = "读取";
            this.ControAddr.UseVisualStyleBackColor = true;
            this.ControAddr.Click += new System.EventHandler(this.ControAddr_Click);
            // 
            // SetControAddr
            // 
            this.SetControAddr.Location = new System.Drawing.Point(123, 19);
            this.SetControAddr.Name = "SetControAddr";
            this.SetControAddr.Size = new System.Drawing.Size(73, 23);
            this.SetControAddr.TabIndex = 2;
            this.SetControAddr.Text = "设置";
            this.SetControAddr.UseVisualStyleBackColor = true;
            this.SetControAddr.Click += new System.EventHandler(this.SetControAddr_Click);
            // 
            // TextNewConAddr
            // 
            this.TextNewConAddr.Location = new System.Drawing.Point(86, 20);
            this.TextNewConAddr.MaxLength = 2;
            this.TextNewConAddr.Name = "TextNewConAddr";
            this.TextNewConAddr.Size = new System.Drawing.Size(35, 21);
            this.TextNewConAddr.TabIndex = 1;
            this.TextNewConAddr.Text = "00";
            this.TextNewConAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // Label54
            // 
            this.Label54.AutoSize = true;
            this.Label54.Location = new System.Drawing.Point(5, 24);
            this.Label54.Name = "Label54";
            this.Label54.Size = new System.Drawing.Size(77, 12);
            this.Label54.TabIndex = 0;
            this.Label54.Text = "新地址(Hex):";
            this.Label54.Click += new System.EventHandler(this.Label54_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox8);
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Controls.Add(this.groupBox26);
            this.tabPage2.Controls.Add(this.groupBox25);
            this.tabPage2.Controls.Add(this.groupBox34);
            this.tabPage2.Controls.Add(this.groupBox24);
            this.tabPage2.Controls.Add(this.groupBox23);
            this.tabPage2.Controls.Add(this.groupBox22);
            this.tabPage2.Controls.Add(this.groupBox21);
            this.tabPage2.Location = new System.Drawing.Point(4, 21);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1008, 641);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "读写器参数";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.com_phase);
            this.groupBox4.Controls.Add(this.btGetRssiAndPhase);
            this.groupBox4.Controls.Add(this.btSetRssiAndPhase);
            this.groupBox4.Location = new System.Drawing.Point(581, 396);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(262, 71);
            this.groupBox4.TabIndex = 90;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "RSSI和相位";
            // 
            // com_phase
            // 
            this.com_phase.FormattingEnabled = true;
            this.com_phase.Items.AddRange(new object[] {
            "关闭RSSI和Phase",
            "开启RSSI，关闭Phase",
            "开启RSSI和Phase"});
            this.com_phase.Location = new System.Drawing.Point(9, 30);
            this.com_phase.Name = "com_phase";
            this.com_phase.Size = new System.Drawing.Size(153, 20);
            this.com_phase.TabIndex = 10;
            // 
            // btGetRssiAndPhase
            // 
            this.btGetRssiAndPhase.Location = new System.Drawing.Point(172, 42);
            this.btGetRssiAndPhase.Name = "btGetRssiAndPhase";
            this.btGetRssiAndPhase.Size = new System.Drawing.Size(73, 23);
            this.btGetRssiAndPhase.TabIndex = 9;
            this.btGetRssiAndPhase.Text = "读取";
            this.btGetRssiAndPhase.UseVisualStyleBackColor = true;
            this.btGetRssiAndPhase.Click += new System.EventHandler(this.btGetRssiAndPhase_Click);
            // 
            // btSetRssiAndPhase
            // 
            this.btSetRssiAndPhase.Location = new System.Drawing.Point(172, 16);
            this.btSetRssiAndPhase.Name = "btSetRssiAndPhase";
            this.btSetRssiAndPhase.Size = new System.Drawing.Size(73, 23);
            this.btSetRssiAndPhase.TabIndex = 6;
            this.btSetRssiAndPhase.Text = "设置";
            this.btSetRssiAndPhase.UseVisualStyleBackColor = true;
            this.btSetRssiAndPhase.Click += new System.EventHandler(this.btSetRssiAndPhase_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btGetRfidVersion);
            this.groupBox3.Controls.Add(this.txt_rf2);
            this.groupBox3.Controls.Add(this.label76);
            this.groupBox3.Controls.Add(this.txt_rf1);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Location = new System.Drawing.Point(446, 477);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(402, 71);
            this.groupBox3.TabIndex = 89;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "RFID模块信息";
            // 
            // btGetRfidVersion
            // 
            this.btGetRfidVersion.Location = new System.Drawing.Point(310, 16);
            this.btGetRfidVersion.Name = "btGetRfidVersion";
            this.btGetRfidVersion.Size = new System.Drawing.Size(73, 23);
            this.btGetRfidVersion.TabIndex = 6;
            this.btGetRfidVersion.Text = "读取";
            this.btGetRfidVersion.UseVisualStyleBackColor = true;
            this.btGetRfidVersion.Click += new System.EventHandler(this.btGetRfidVersion_Click);
            // 
            // txt_rf2
            // 
            this.txt_rf2.Location = new System.Drawing.Point(90, 44);
            this.txt_rf2.Name = "txt_rf2";
            this.txt_rf2.Size = new System.Drawing.Size(204, 21);
            this.txt_rf2.TabIndex = 3;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(29, 52);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(41, 12);
            this.label76.TabIndex = 2;
            this.label76.Text = "模块2:";
            // 
            // txt_rf1
            // 
            this.txt_rf1.Location = new System.Drawing.Point(90, 16);
            this.txt_rf1.Name = "txt_rf1";
            this.txt_rf1.Size = new System.Drawing.Size(204, 21);
            this.txt_rf1.TabIndex = 1;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(29, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 12);
            this.label33.TabIndex = 0;
            this.label33.Text = "模块1:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.txtloss8);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.txtloss7);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Controls.Add(this.txtloss6);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.txtloss5);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.txtloss4);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.txtloss3);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.txtloss2);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.txtloss1);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.btGetReturnloss);
            this.groupBox8.Location = new System.Drawing.Point(175, 477);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(261, 152);
            this.groupBox8.TabIndex = 88;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "天线回波损耗";
            // 
            // txtloss8
            // 
            this.txtloss8.Location = new System.Drawing.Point(195, 96);
            this.txtloss8.MaxLength = 2;
            this.txtloss8.Name = "txtloss8";
            this.txtloss8.ReadOnly = true;
            this.txtloss8.Size = new System.Drawing.Size(55, 21);
            this.txtloss8.TabIndex = 32;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(149, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 31;
            this.label10.Text = "天线8:";
            // 
            // txtloss7
            // 
            this.txtloss7.Location = new System.Drawing.Point(61, 96);
            this.txtloss7.MaxLength = 2;
            this.txtloss7.Name = "txtloss7";
            this.txtloss7.ReadOnly = true;
            this.txtloss7.Size = new System.Drawing.Size(55, 21);
            this.txtloss7.TabIndex = 30;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(15, 100);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(41, 12);
            this.label11.TabIndex = 29;
            this.label11.Text = "天线7:";
            // 
            // txtloss6
            // 
            this.txtloss6.Location = new System.Drawing.Point(196, 71);
            this.txtloss6.MaxLength = 2;
            this.txtloss6.Name = "txtloss6";
            this.txtloss6.ReadOnly = true;
            this.txtloss6.Size = new System.Drawing.Size(55, 21);
            this.txtloss6.TabIndex = 28;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(150, 75);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 27;
            this.label12.Text = "天线6:";
            // 
            // txtloss5
            // 
            this.txtloss5.Location = new System.Drawing.Point(62, 71);
            this.txtloss5.MaxLength = 2;
            this.txtloss5.Name = "txtloss5";
            this.txtloss5.ReadOnly = true;
            this.txtloss5.Size = new System.Drawing.Size(55, 21);
            this.txtloss5.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 75);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(41, 12);
            this.label13.TabIndex = 25;
            this.label13.Text = "天线5:";
            // 
            // txtloss4
            // 
            this.txtloss4.Location = new System.Drawing.Point(196, 45);
            this.txtloss4.MaxLength = 2;
            this.txtloss4.Name = "txtloss4";
            this.txtloss4.ReadOnly = true;
            this.txtloss4.Size = new System.Drawing.Size(55, 21);
            this.txtloss4.TabIndex = 22;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(150, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 21;
            this.label14.Text = "天线4:";
            // 
            // txtloss3
            // 
            this.txtloss3.Location = new System.Drawing.Point(62, 45);
            this.txtloss3.MaxLength = 2;
            this.txtloss3.Name = "txtloss3";
            this.txtloss3.ReadOnly = true;
            this.txtloss3.Size = new System.Drawing.Size(55, 21);
            this.txtloss3.TabIndex = 20;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(16, 49);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 19;
            this.label15.Text = "天线3:";
            // 
            // txtloss2
            // 
            this.txtloss2.Location = new System.Drawing.Point(196, 17);
            this.txtloss2.MaxLength = 2;
            this.txtloss2.Name = "txtloss2";
            this.txtloss2.ReadOnly = true;
            this.txtloss2.Size = new System.Drawing.Size(54, 21);
            this.txtloss2.TabIndex = 16;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(149, 21);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 12);
            this.label16.TabIndex = 15;
            this.label16.Text = "天线2:";
            // 
            // txtloss1
            // 
            this.txtloss1.Location = new System.Drawing.Point(62, 18);
            this.txtloss1.MaxLength = 2;
            this.txtloss1.Name = "txtloss1";
            this.txtloss1.ReadOnly = true;
            this.txtloss1.Size = new System.Drawing.Size(54, 21);
            this.txtloss1.TabIndex = 14;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(16, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 12);
            this.label17.TabIndex = 6;
            this.label17.Text = "天线1:";
            // 
            // btGetReturnloss
            // 
            this.btGetReturnloss.Location = new System.Drawing.Point(171, 123);
            this.btGetReturnloss.Name = "btGetReturnloss";
            this.btGetReturnloss.Size = new System.Drawing.Size(73, 23);
            this.btGetReturnloss.TabIndex = 5;
            this.btGetReturnloss.Text = "测量";
            this.btGetReturnloss.UseVisualStyleBackColor = true;
            this.btGetReturnloss.Click += new System.EventHandler(this.btGetReturnloss_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chk_ant8);
            this.groupBox7.Controls.Add(this.chk_ant7);
            this.groupBox7.Controls.Add(this.chk_ant6);
            this.groupBox7.Controls.Add(this.chk_ant5);
            this.groupBox7.Controls.Add(this.chk_ant4);
            this.groupBox7.Controls.Add(this.chk_ant3);
            this.groupBox7.Controls.Add(this.chk_ant2);
            this.groupBox7.Controls.Add(this.chk_ant1);
            this.groupBox7.Controls.Add(this.btGetAntenna);
            this.groupBox7.Controls.Add(this.btSetAntenna);
            this.groupBox7.Location = new System.Drawing.Point(173, 396);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(402, 75);
            this.groupBox7.TabIndex = 87;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "有效天线设置";
            // 
            // chk_ant8
            // 
            this.chk_ant8.AutoSize = true;
            this.chk_ant8.Location = new System.Drawing.Point(240, 44);
            this.chk_ant8.Name = "chk_ant8";
            this.chk_ant8.Size = new System.Drawing.Size(54, 16);
            this.chk_ant8.TabIndex = 13;
            this.chk_ant8.Text = "天线8";
            this.chk_ant8.UseVisualStyleBackColor = true;
            // 
            // chk_ant7
            // 
            this.chk_ant7.AutoSize = true;
            this.chk_ant7.Location = new System.Drawing.Point(166, 44);
            this.chk_ant7.Name = "chk_ant7";
            this.chk_ant7.Size = new System.Drawing.Size(54, 16);
            this.chk_ant7.TabIndex = 12;
            this.chk_ant7.Text = "天线7";
            this.chk_ant7.UseVisualStyleBackColor = true;
            // 
            // chk_ant6
            // 
            this.chk_ant6.AutoSize = true;
            this.chk_ant6.Location = new System.Drawing.Point(93, 44);
            this.chk_ant6.Name = "chk_ant6";
            this.chk_ant6.Size = new System.Drawing.Size(54, 16);
            this.chk_ant6.TabIndex = 11;
            this.chk_ant6.Text = "天线6";
            this.chk_ant6.UseVisualStyleBackColor = true;
            // 
            // chk_ant5
            // 
            this.chk_ant5.AutoSize = true;
            this.chk_ant5.Location = new System.Drawing.Point(25, 44);
            this.chk_ant5.Name = "chk_ant5";
            this.chk_ant5.Size = new System.Drawing.Size(54, 16);
            this.chk_ant5.TabIndex = 10;
            this.chk_ant5.Text = "天线5";
            this.chk_ant5.UseVisualStyleBackColor = true;
            // 
            // chk_ant4
            // 
            this.chk_ant4.AutoSize = true;
            this.chk_ant4.Location = new System.Drawing.Point(240, 22);
            this.chk_ant4.Name = "chk_ant4";
            this.chk_ant4.Size = new System.Drawing.Size(54, 16);
            this.chk_ant4.TabIndex = 9;
            this.chk_ant4.Text = "天线4";
            this.chk_ant4.UseVisualStyleBackColor = true;
            // 
            // chk_ant3
            // 
            this.chk_ant3.AutoSize = true;
            this.chk_ant3.Location = new System.Drawing.Point(166, 22);
            this.chk_ant3.Name = "chk_ant3";
            this.chk_ant3.Size = new System.Drawing.Size(54, 16);
            this.chk_ant3.TabIndex = 8;
            this.chk_ant3.Text = "天线3";
            this.chk_ant3.UseVisualStyleBackColor = true;
            // 
            // chk_ant2
            // 
            this.chk_ant2.AutoSize = true;
            this.chk_ant2.Location = new System.Drawing.Point(93, 22);
            this.chk_ant2.Name = "chk_ant2";
            this.chk_ant2.Size = new System.Drawing.Size(54, 16);
            this.chk_ant2.TabIndex = 7;
            this.chk_ant2.Text = "天线2";
            this.chk_ant2.UseVisualStyleBackColor = true;
            // 
            // chk_ant1
            // 
            this.chk_ant1.AutoSize = true;
            this.chk_ant1.Location = new System.Drawing.Point(25, 22);
            this.chk_ant1.Name = "chk_ant1";
            this.chk_ant1.Size = new System.Drawing.Size(54, 16);
            this.chk_ant1.TabIndex = 6;
            this.chk_ant1.Text = "天线1";
            this.chk_ant1.UseVisualStyleBackColor = true;
            // 
            // btGetAntenna
            // 
            this.btGetAntenna.Location = new System.Drawing.Point(310, 44);
            this.btGetAntenna.Name = "btGetAntenna";
            this.btGetAntenna.Size = new System.Drawing.Size(73, 23);
            this.btGetAntenna.TabIndex = 5;
            this.btGetAntenna.Text = "读取";
            this.btGetAntenna.UseVisualStyleBackColor = true;
            this.btGetAntenna.Click += new System.EventHandler(this.btGetAntenna_Click);
            // 
            // btSetAntenna
            // 
            this.btSetAntenna.Location = new System.Drawing.Point(310, 15);
            this.btSetAntenna.Name = "btSetAntenna";
            this.btSetAntenna.Size = new System.Drawing.Size(73, 23);
            this.btSetAntenna.TabIndex = 4;
            this.btSetAntenna.Text = "设置";
            this.btSetAntenna.UseVisualStyleBackColor = true;
            this.btSetAntenna.Click += new System.EventHandler(this.btSetAntenna_Click);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.txtPower8);
            this.groupBox26.Controls.Add(this.label57);
            this.groupBox26.Controls.Add(this.txtPower7);
            this.groupBox26.Controls.Add(this.label60);
            this.groupBox26.Controls.Add(this.txtPower6);
            this.groupBox26.Controls.Add(this.label62);
            this.groupBox26.Controls.Add(this.txtPower5);
            this.groupBox26.Controls.Add(this.label61);
            this.groupBox26.Controls.Add(this.txtPower4);
            this.groupBox26.Controls.Add(this.label59);
            this.groupBox26.Controls.Add(this.txtPower3);
            this.groupBox26.Controls.Add(this.label58);
            this.groupBox26.Controls.Add(this.txtPower2);
            this.groupBox26.Controls.Add(this.label56);
            this.groupBox26.Controls.Add(this.txtPower1);
            this.groupBox26.Controls.Add(this.label53);
            this.groupBox26.Controls.Add(this.btGetPower);
            this.groupBox26.Controls.Add(this.btSetPower);
            this.groupBox26.Location = new System.Drawing.Point(384, 267);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(459, 123);
            this.groupBox26.TabIndex = 86;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "天线功率设置";
            this.groupBox26.Enter += new System.EventHandler(this.groupBox26_Enter);
            // 
            // txtPower8
            // 
            this.txtPower8.Location = new System.Drawing.Point(241, 96);
            this.txtPower8.MaxLength = 2;
            this.txtPower8.Name = "txtPower8";
            this.txtPower8.Size = new System.Drawing.Size(55, 21);
            this.txtPower8.TabIndex = 32;
            this.txtPower8.Text = "30";
            this.txtPower8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(195, 100);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(41, 12);
            this.label57.TabIndex = 31;
            this.label57.Text = "天线8:";
            // 
            // txtPower7
            // 
            this.txtPower7.Location = new System.Drawing.Point(61, 96);
            this.txtPower7.MaxLength = 2;
            this.txtPower7.Name = "txtPower7";
            this.txtPower7.Size = new System.Drawing.Size(55, 21);
            this.txtPower7.TabIndex = 30;
            this.txtPower7.Text = "30";
            this.txtPower7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(15, 100);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(41, 12);
            this.label60.TabIndex = 29;
            this.label60.Text = "天线7:";
            // 
            // txtPower6
            // 
            this.txtPower6.Location = new System.Drawing.Point(242, 71);
            this.txtPower6.MaxLength = 2;
            this.txtPower6.Name = "txtPower6";
            this.txtPower6.Size = new System.Drawing.Size(55, 21);
            this.txtPower6.TabIndex = 28;
            this.txtPower6.Text = "30";
            this.txtPower6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(196, 75);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(41, 12);
            this.label62.TabIndex = 27;
            this.label62.Text = "天线6:";
            // 
            // txtPower5
            // 
            this.txtPower5.Location = new System.Drawing.Point(62, 71);
            this.txtPower5.MaxLength = 2;
            this.txtPower5.Name = "txtPower5";
            this.txtPower5.Size = new System.Drawing.Size(55, 21);
            this.txtPower5.TabIndex = 26;
            this.txtPower5.Text = "30";
            this.txtPower5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(16, 75);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(41, 12);
            this.label61.TabIndex = 25;
            this.label61.Text = "天线5:";
            // 
            // txtPower4
            // 
            this.txtPower4.Location = new System.Drawing.Point(242, 45);
            this.txtPower4.MaxLength = 2;
            this.txtPower4.Name = "txtPower4";
            this.txtPower4.Size = new System.Drawing.Size(55, 21);
            this.txtPower4.TabIndex = 22;
            this.txtPower4.Text = "30";
            this.txtPower4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(196, 49);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(41, 12);
            this.label59.TabIndex = 21;
            this.label59.Text = "天线4:";
            // 
            // txtPower3
            // 
            this.txtPower3.Location = new System.Drawing.Point(62, 45);
            this.txtPower3.MaxLength = 2;
            this.txtPower3.Name = "txtPower3";
            this.txtPower3.Size = new System.Drawing.Size(55, 21);
            this.txtPower3.TabIndex = 20;
            this.txtPower3.Text = "30";
            this.txtPower3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(16, 49);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(41, 12);
            this.label58.TabIndex = 19;
            this.label58.Text = "天线3:";
            // 
            // txtPower2
            // 
            this.txtPower2.Location = new System.Drawing.Point(243, 17);
            this.txtPower2.MaxLength = 2;
            this.txtPower2.Name = "txtPower2";
            this.txtPower2.Size = new System.Drawing.Size(54, 21);
            this.txtPower2.TabIndex = 16;
            this.txtPower2.Text = "30";
            this.txtPower2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(196, 21);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(41, 12);
            this.label56.TabIndex = 15;
            this.label56.Text = "天线2:";
            // 
            // txtPower1
            // 
            this.txtPower1.Location = new System.Drawing.Point(62, 18);
            this.txtPower1.MaxLength = 2;
            this.txtPower1.Name = "txtPower1";
            this.txtPower1.Size = new System.Drawing.Size(54, 21);
            this.txtPower1.TabIndex = 14;
            this.txtPower1.Text = "30";
            this.txtPower1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(16, 22);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(41, 12);
            this.label53.TabIndex = 6;
            this.label53.Text = "天线1:";
            // 
            // btGetPower
            // 
            this.btGetPower.Location = new System.Drawing.Point(371, 60);
            this.btGetPower.Name = "btGetPower";
            this.btGetPower.Size = new System.Drawing.Size(73, 23);
            this.btGetPower.TabIndex = 5;
            this.btGetPower.Text = "读取";
            this.btGetPower.UseVisualStyleBackColor = true;
            this.btGetPower.Click += new System.EventHandler(this.btGetPower_Click);
            // 
            // btSetPower
            // 
            this.btSetPower.Location = new System.Drawing.Point(371, 29);
            this.btSetPower.Name = "btSetPower";
            this.btSetPower.Size = new System.Drawing.Size(73, 23);
            this.btSetPower.TabIndex = 4;
            this.btSetPower.Text = "设置";
            this.btSetPower.UseVisualStyleBackColor = true;
            this.btSetPower.Click += new System.EventHandler(this.btSetPower_Click);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.groupBox30);
            this.groupBox25.Controls.Add(this.btGetWork);
            this.groupBox25.Controls.Add(this.btSetWork);
            this.groupBox25.Controls.Add(this.ComboBox_dmaxfre);
            this.groupBox25.Controls.Add(this.ComboBox_dminfre);
            this.groupBox25.Controls.Add(this.label50);
            this.groupBox25.Controls.Add(this.label52);
            this.groupBox25.Location = new System.Drawing.Point(384, 166);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(459, 98);
            this.groupBox25.TabIndex = 85;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "工作参数";
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.radioButton_band4);
            this.groupBox30.Controls.Add(this.radioButton_band3);
            this.groupBox30.Controls.Add(this.radioButton_band2);
            this.groupBox30.Controls.Add(this.radioButton_band1);
            this.groupBox30.Location = new System.Drawing.Point(10, 36);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(332, 54);
            this.groupBox30.TabIndex = 88;
            this.groupBox30.TabStop = false;
            // 
            // radioButton_band4
            // 
            this.radioButton_band4.AutoSize = true;
            this.radioButton_band4.Location = new System.Drawing.Point(175, 36);
            this.radioButton_band4.Name = "radioButton_band4";
            this.radioButton_band4.Size = new System.Drawing.Size(65, 16);
            this.radioButton_band4.TabIndex = 4;
            this.radioButton_band4.TabStop = true;
            this.radioButton_band4.Text = "EU band";
            this.radioButton_band4.UseVisualStyleBackColor = true;
            this.radioButton_band4.CheckedChanged += new System.EventHandler(this.radioButton_band4_CheckedChanged);
            // 
            // radioButton_band3
            // 
            this.radioButton_band3.AutoSize = true;
            this.radioButton_band3.Location = new System.Drawing.Point(27, 36);
            this.radioButton_band3.Name = "radioButton_band3";
            this.radioButton_band3.Size = new System.Drawing.Size(89, 16);
            this.radioButton_band3.TabIndex = 3;
            this.radioButton_band3.TabStop = true;
            this.radioButton_band3.Text = "Korean band";
            this.radioButton_band3.UseVisualStyleBackColor = true;
            this.radioButton_band3.CheckedChanged += new System.EventHandler(this.radioButton_band3_CheckedChanged);
            // 
            // radioButton_band2
            // 
            this.radioButton_band2.AutoSize = true;
            this.radioButton_band2.Location = new System.Drawing.Point(175, 14);
            this.radioButton_band2.Name = "radioButton_band2";
            this.radioButton_band2.Size = new System.Drawing.Size(65, 16);
            this.radioButton_band2.TabIndex = 2;
            this.radioButton_band2.TabStop = true;
            this.radioButton_band2.Text = "US band";
            this.radioButton_band2.UseVisualStyleBackColor = true;
            this.radioButton_band2.CheckedChanged += new System.EventHandler(this.radioButton_band2_CheckedChanged);
            // 
            // radioButton_band1
            // 
            this.radioButton_band1.AutoSize = true;
            this.radioButton_band1.Location = new System.Drawing.Point(27, 14);
            this.radioButton_band1.Name = "radioButton_band1";
            this.radioButton_band1.Size = new System.Drawing.Size(101, 16);
            this.radioButton_band1.TabIndex = 1;
            this.radioButton_band1.TabStop = true;
            this.radioButton_band1.Text = "Chinese band2";
            this.radioButton_band1.UseVisualStyleBackColor = true;
            this.radioButton_band1.CheckedChanged += new System.EventHandler(this.radioButton_band1_CheckedChanged);
            // 
            // btGetWork
            // 
            this.btGetWork.Location = new System.Drawing.Point(371, 72);
            this.btGetWork.Name = "btGetWork";
            this.btGetWork.Size = new System.Drawing.Size(73, 23);
            this.btGetWork.TabIndex = 87;
            this.btGetWork.Text = "读取";
            this.btGetWork.UseVisualStyleBackColor = true;
            this.btGetWork.Click += new System.EventHandler(this.btGetWork_Click);
            // 
            // btSetWork
            // 
            this.btSetWork.Location = new System.Drawing.Point(371, 42);
            this.btSetWork.Name = "btSetWork";
            this.btSetWork.Size = new System.Drawing.Size(73, 23);
            this.btSetWork.TabIndex = 86;
            this.btSetWork.Text = "设置";
            this.btSetWork.UseVisualStyleBackColor = true;
            this.btSetWork.Click += new System.EventHandler(this.btSetWork_Click);
            // 
            // ComboBox_dmaxfre
            // 
            this.ComboBox_dmaxfre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_dmaxfre.FormattingEnabled = true;
            this.ComboBox_dmaxfre.Location = new System.Drawing.Point(342, 16);
            this.ComboBox_dmaxfre.Name = "ComboBox_dmaxfre";
            this.ComboBox_dmaxfre.Size = new System.Drawing.Size(100, 20);
            this.ComboBox_dmaxfre.TabIndex = 13;
            // 
            // ComboBox_dminfre
            // 
            this.ComboBox_dminfre.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_dminfre.FormattingEnabled = true;
            this.ComboBox_dminfre.Location = new System.Drawing.Point(99, 16);
            this.ComboBox_dminfre.Name = "ComboBox_dminfre";
            this.ComboBox_dminfre.Size = new System.Drawing.Size(100, 20);
            this.ComboBox_dminfre.TabIndex = 12;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(253, 20);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(59, 12);
            this.label50.TabIndex = 11;
            this.label50.Text = "最高频率:";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 20);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(59, 12);
            this.label52.TabIndex = 10;
            this.label52.Text = "最低频率:";
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.label75);
            this.groupBox34.Controls.Add(this.btGetMask);
            this.groupBox34.Controls.Add(this.btSetMask);
            this.groupBox34.Controls.Add(this.chk_masken);
            this.groupBox34.Controls.Add(this.txt_Mdata);
            this.groupBox34.Controls.Add(this.label100);
            this.groupBox34.Controls.Add(this.txt_Mlen);
            this.groupBox34.Controls.Add(this.label101);
            this.groupBox34.Controls.Add(this.txt_Maddr);
            this.groupBox34.Controls.Add(this.label102);
            this.groupBox34.Controls.Add(this.RBM_USER);
            this.groupBox34.Controls.Add(this.RBM_TID);
            this.groupBox34.Controls.Add(this.RBM_EPC);
            this.groupBox34.Location = new System.Drawing.Point(384, 10);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(459, 152);
            this.groupBox34.TabIndex = 84;
            this.groupBox34.TabStop = false;
            this.groupBox34.Text = "掩码设置";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(409, 72);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(35, 12);
            this.label75.TabIndex = 42;
            this.label75.Text = "(Hex)";
            // 
            // btGetMask
            // 
            this.btGetMask.Location = new System.Drawing.Point(371, 123);
            this.btGetMask.Name = "btGetMask";
            this.btGetMask.Size = new System.Drawing.Size(73, 23);
            this.btGetMask.TabIndex = 41;
            this.btGetMask.Text = "读取";
            this.btGetMask.UseVisualStyleBackColor = true;
            this.btGetMask.Click += new System.EventHandler(this.btGetMask_Click);
            // 
            // btSetMask
            // 
            this.btSetMask.Location = new System.Drawing.Point(283, 123);
            this.btSetMask.Name = "btSetMask";
            this.btSetMask.Size = new System.Drawing.Size(73, 23);
            this.btSetMask.TabIndex = 40;
            this.btSetMask.Text = "设置";
            this.btSetMask.UseVisualStyleBackColor = true;
            this.btSetMask.Click += new System.EventHandler(this.btSetMask_Click);
            // 
            // chk_masken
            // 
            this.chk_masken.AutoSize = true;
            this.chk_masken.Location = new System.Drawing.Point(281, 16);
            this.chk_masken.Name = "chk_masken";
            this.chk_masken.Size = new System.Drawing.Size(72, 16);
            this.chk_masken.TabIndex = 39;
            this.chk_masken.Text = "掩码使能";
            this.chk_masken.UseVisualStyleBackColor = true;
            // 
            // txt_Mdata
            // 
            this.txt_Mdata.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Mdata.Location = new System.Drawing.Point(62, 66);
            this.txt_Mdata.Multiline = true;
            this.txt_Mdata.Name = "txt_Mdata";
            this.txt_Mdata.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Mdata.Size = new System.Drawing.Size(346, 52);
            this.txt_Mdata.TabIndex = 8;
            this.txt_Mdata.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMaskEn_KeyPress);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(6, 72);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(59, 12);
            this.label100.TabIndex = 7;
            this.label100.Text = "掩码数据:";
            // 
            // txt_Mlen
            // 
            this.txt_Mlen.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Mlen.Location = new System.Drawing.Point(357, 39);
            this.txt_Mlen.MaxLength = 2;
            this.txt_Mlen.Name = "txt_Mlen";
            this.txt_Mlen.Size = new System.Drawing.Size(86, 21);
            this.txt_Mlen.TabIndex = 6;
            this.txt_Mlen.Text = "0";
            this.txt_Mlen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(280, 43);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(71, 12);
            this.label101.TabIndex = 5;
            this.label101.Text = "掩码位长度:";
            // 
            // txt_Maddr
            // 
            this.txt_Maddr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_Maddr.Location = new System.Drawing.Point(105, 39);
            this.txt_Maddr.MaxLength = 4;
            this.txt_Maddr.Name = "txt_Maddr";
            this.txt_Maddr.Size = new System.Drawing.Size(86, 21);
            this.txt_Maddr.TabIndex = 4;
            this.txt_Maddr.Text = "0";
            this.txt_Maddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(6, 43);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(95, 12);
            this.label102.TabIndex = 3;
            this.label102.Text = "掩码起始位地址:";
            // 
            // RBM_USER
            // 
            this.RBM_USER.AutoSize = true;
            this.RBM_USER.Location = new System.Drawing.Point(185, 16);
            this.RBM_USER.Name = "RBM_USER";
            this.RBM_USER.Size = new System.Drawing.Size(47, 16);
            this.RBM_USER.TabIndex = 2;
            this.RBM_USER.Text = "User";
            this.RBM_USER.UseVisualStyleBackColor = true;
            // 
            // RBM_TID
            // 
            this.RBM_TID.AutoSize = true;
            this.RBM_TID.Location = new System.Drawing.Point(89, 16);
            this.RBM_TID.Name = "RBM_TID";
            this.RBM_TID.Size = new System.Drawing.Size(41, 16);
            this.RBM_TID.TabIndex = 1;
            this.RBM_TID.Text = "TID";
            this.RBM_TID.UseVisualStyleBackColor = true;
            // 
            // RBM_EPC
            // 
            this.RBM_EPC.AutoSize = true;
            this.RBM_EPC.Checked = true;
            this.RBM_EPC.Location = new System.Drawing.Point(11, 16);
            this.RBM_EPC.Name = "RBM_EPC";
            this.RBM_EPC.Size = new System.Drawing.Size(41, 16);
            this.RBM_EPC.TabIndex = 0;
            this.RBM_EPC.TabStop = true;
            this.RBM_EPC.Text = "EPC";
            this.RBM_EPC.UseVisualStyleBackColor = true;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.label74);
            this.groupBox24.Controls.Add(this.num_filterTime);
            this.groupBox24.Controls.Add(this.label51);
            this.groupBox24.Controls.Add(this.btGetFilterTime);
            this.groupBox24.Controls.Add(this.btSetFilterTime);
            this.groupBox24.Location = new System.Drawing.Point(173, 314);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(205, 76);
            this.groupBox24.TabIndex = 4;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "标签过滤时间";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(162, 23);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(17, 12);
            this.label74.TabIndex = 12;
            this.label74.Text = "秒";
            // 
            // num_filterTime
            // 
            this.num_filterTime.Location = new System.Drawing.Point(90, 18);
            this.num_filterTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.num_filterTime.Name = "num_filterTime";
            this.num_filterTime.Size = new System.Drawing.Size(70, 21);
            this.num_filterTime.TabIndex = 11;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(23, 23);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(59, 12);
            this.label51.TabIndex = 10;
            this.label51.Text = "过滤时间:";
            // 
            // btGetFilterTime
            // 
            this.btGetFilterTime.Location = new System.Drawing.Point(108, 48);
            this.btGetFilterTime.Name = "btGetFilterTime";
            this.btGetFilterTime.Size = new System.Drawing.Size(73, 23);
            this.btGetFilterTime.TabIndex = 5;
            this.btGetFilterTime.Text = "读取";
            this.btGetFilterTime.UseVisualStyleBackColor = true;
            this.btGetFilterTime.Click += new System.EventHandler(this.btGetFilterTime_Click);
            // 
            // btSetFilterTime
            // 
            this.btSetFilterTime.Location = new System.Drawing.Point(20, 48);
            this.btSetFilterTime.Name = "btSetFilterTime";
            this.btSetFilterTime.Size = new System.Drawing.Size(73, 23);
            this.btSetFilterTime.TabIndex = 4;
            this.btSetFilterTime.Text = "设置";
            this.btSetFilterTime.UseVisualStyleBackColor = true;
            this.btSetFilterTime.Click += new System.EventHandler(this.btSetFilterTime_Click);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.txtTidLen);
            this.groupBox23.Controls.Add(this.txtTidAddr);
            this.groupBox23.Controls.Add(this.label48);
            this.groupBox23.Controls.Add(this.label49);
            this.groupBox23.Controls.Add(this.btGetTidParam);
            this.groupBox23.Controls.Add(this.btSetTidParam);
            this.groupBox23.Location = new System.Drawing.Point(173, 204);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(205, 104);
            this.groupBox23.TabIndex = 3;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "TID询查参数";
            // 
            // txtTidLen
            // 
            this.txtTidLen.Location = new System.Drawing.Point(108, 48);
            this.txtTidLen.Name = "txtTidLen";
            this.txtTidLen.Size = new System.Drawing.Size(73, 21);
            this.txtTidLen.TabIndex = 14;
            this.txtTidLen.Text = "6";
            this.txtTidLen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // txtTidAddr
            // 
            this.txtTidAddr.Location = new System.Drawing.Point(108, 19);
            this.txtTidAddr.Name = "txtTidAddr";
            this.txtTidAddr.Size = new System.Drawing.Size(73, 21);
            this.txtTidAddr.TabIndex = 13;
            this.txtTidAddr.Text = "0";
            this.txtTidAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(23, 52);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(71, 12);
            this.label48.TabIndex = 12;
            this.label48.Text = "读取字长度:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(23, 23);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(71, 12);
            this.label49.TabIndex = 10;
            this.label49.Text = "起始字地址:";
            // 
            // btGetTidParam
            // 
            this.btGetTidParam.Location = new System.Drawing.Point(108, 75);
            this.btGetTidParam.Name = "btGetTidParam";
            this.btGetTidParam.Size = new System.Drawing.Size(73, 23);
            this.btGetTidParam.TabIndex = 5;
            this.btGetTidParam.Text = "读取";
            this.btGetTidParam.UseVisualStyleBackColor = true;
            this.btGetTidParam.Click += new System.EventHandler(this.btGetTidParam_Click);
            // 
            // btSetTidParam
            // 
            this.btSetTidParam.Location = new System.Drawing.Point(20, 75);
            this.btSetTidParam.Name = "btSetTidParam";
            this.btSetTidParam.Size = new System.Drawing.Size(73, 23);
            this.btSetTidParam.TabIndex = 4;
            this.btSetTidParam.Text = "设置";
            this.btSetTidParam.UseVisualStyleBackColor = true;
            this.btSetTidParam.Click += new System.EventHandler(this.btSetTidParam_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.com_session);
            this.groupBox22.Controls.Add(this.label45);
            this.groupBox22.Controls.Add(this.com_qvalue);
            this.groupBox22.Controls.Add(this.label44);
            this.groupBox22.Controls.Add(this.btGetIvtParam);
            this.groupBox22.Controls.Add(this.btSetIvtParam);
            this.groupBox22.Location = new System.Drawing.Point(173, 92);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(205, 104);
            this.groupBox22.TabIndex = 2;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "查询参数";
            // 
            // com_session
            // 
            this.com_session.FormattingEnabled = true;
            this.com_session.Items.AddRange(new object[] {
            "S0",
            "S1",
            "S2",
            "S3"});
            this.com_session.Location = new System.Drawing.Point(90, 49);
            this.com_session.Name = "com_session";
            this.com_session.Size = new System.Drawing.Size(91, 20);
            this.com_session.TabIndex = 13;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(23, 52);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(53, 12);
            this.label45.TabIndex = 12;
            this.label45.Text = "Session:";
            // 
            // com_qvalue
            // 
            this.com_qvalue.FormattingEnabled = true;
            this.com_qvalue.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15"});
            this.com_qvalue.Location = new System.Drawing.Point(90, 20);
            this.com_qvalue.Name = "com_qvalue";
            this.com_qvalue.Size = new System.Drawing.Size(91, 20);
            this.com_qvalue.TabIndex = 11;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(23, 23);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(47, 12);
            this.label44.TabIndex = 10;
            this.label44.Text = "QValue:";
            // 
            // btGetIvtParam
            // 
            this.btGetIvtParam.Location = new System.Drawing.Point(108, 75);
            this.btGetIvtParam.Name = "btGetIvtParam";
            this.btGetIvtParam.Size = new System.Drawing.Size(73, 23);
            this.btGetIvtParam.TabIndex = 5;
            this.btGetIvtParam.Text = "读取";
            this.btGetIvtParam.UseVisualStyleBackColor = true;
            this.btGetIvtParam.Click += new System.EventHandler(this.btGetIvtParam_Click);
            // 
            // btSetIvtParam
            // 
            this.btSetIvtParam.Location = new System.Drawing.Point(20, 75);
            this.btSetIvtParam.Name = "btSetIvtParam";
            this.btSetIvtParam.Size = new System.Drawing.Size(73, 23);
            this.btSetIvtParam.TabIndex = 4;
            this.btSetIvtParam.Text = "设置";
            this.btSetIvtParam.UseVisualStyleBackColor = true;
            this.btSetIvtParam.Click += new System.EventHandler(this.btSetIvtParam_Click);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.btGetIvtType);
            this.groupBox21.Controls.Add(this.btSetIvtType);
            this.groupBox21.Controls.Add(this.rb_tid);
            this.groupBox21.Controls.Add(this.rb_epc);
            this.groupBox21.Location = new System.Drawing.Point(173, 10);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(205, 76);
            this.groupBox21.TabIndex = 1;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "查询类型";
            // 
            // btGetIvtType
            // 
            this.btGetIvtType.Location = new System.Drawing.Point(108, 43);
            this.btGetIvtType.Name = "btGetIvtType";
            this.btGetIvtType.Size = new System.Drawing.Size(73, 23);
            this.btGetIvtType.TabIndex = 5;
            this.btGetIvtType.Text = "读取";
            this.btGetIvtType.UseVisualStyleBackColor = true;
            this.btGetIvtType.Click += new System.EventHandler(this.btGetIvtType_Click);
            // 
            // btSetIvtType
            // 
            this.btSetIvtType.Location = new System.Drawing.Point(20, 43);
            this.btSetIvtType.Name = "btSetIvtType";
            this.btSetIvtType.Size = new System.Drawing.Size(73, 23);
            this.btSetIvtType.TabIndex = 4;
            this.btSetIvtType.Text = "设置";
            this.btSetIvtType.UseVisualStyleBackColor = true;
            this.btSetIvtType.Click += new System.EventHandler(this.btSetIvtType_Click);
            // 
            // rb_tid
            // 
            this.rb_tid.AutoSize = true;
            this.rb_tid.Location = new System.Drawing.Point(108, 20);
            this.rb_tid.Name = "rb_tid";
            this.rb_tid.Size = new System.Drawing.Size(65, 16);
            this.rb_tid.TabIndex = 3;
            this.rb_tid.Text = "TID查询";
            this.rb_tid.UseVisualStyleBackColor = true;
            // 
            // rb_epc
            // 
            this.rb_epc.AutoSize = true;
            this.rb_epc.Checked = true;
            this.rb_epc.Location = new System.Drawing.Point(22, 20);
            this.rb_epc.Name = "rb_epc";
            this.rb_epc.Size = new System.Drawing.Size(65, 16);
            this.rb_epc.TabIndex = 2;
            this.rb_epc.TabStop = true;
            this.rb_epc.Text = "EPC查询";
            this.rb_epc.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox31);
            this.tabPage3.Controls.Add(this.groupBox29);
            this.tabPage3.Controls.Add(this.groupBox28);
            this.tabPage3.Controls.Add(this.groupBox27);
            this.tabPage3.Location = new System.Drawing.Point(4, 21);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1008, 641);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "网络参数";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.btGetMac);
            this.groupBox31.Controls.Add(this.txtMac6);
            this.groupBox31.Controls.Add(this.label26);
            this.groupBox31.Controls.Add(this.txtMac5);
            this.groupBox31.Controls.Add(this.label25);
            this.groupBox31.Controls.Add(this.txtMac4);
            this.groupBox31.Controls.Add(this.label24);
            this.groupBox31.Controls.Add(this.txtMac3);
            this.groupBox31.Controls.Add(this.label19);
            this.groupBox31.Controls.Add(this.txtMac2);
            this.groupBox31.Controls.Add(this.label18);
            this.groupBox31.Controls.Add(this.txtMac1);
            this.groupBox31.Location = new System.Drawing.Point(151, 267);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(478, 57);
            this.groupBox31.TabIndex = 90;
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "MAC地址";
            // 
            // btGetMac
            // 
            this.btGetMac.Location = new System.Drawing.Point(377, 19);
            this.btGetMac.Name = "btGetMac";
            this.btGetMac.Size = new System.Drawing.Size(73, 23);
            this.btGetMac.TabIndex = 39;
            this.btGetMac.Text = "读取";
            this.btGetMac.UseVisualStyleBackColor = true;
            this.btGetMac.Click += new System.EventHandler(this.btGetMac_Click);
            // 
            // txtMac6
            // 
            this.txtMac6.Location = new System.Drawing.Point(211, 20);
            this.txtMac6.MaxLength = 3;
            this.txtMac6.Name = "txtMac6";
            this.txtMac6.Size = new System.Drawing.Size(28, 21);
            this.txtMac6.TabIndex = 38;
            this.txtMac6.Text = "0";
            this.txtMac6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(201, 29);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 37;
            this.label26.Text = ".";
            // 
            // txtMac5
            // 
            this.txtMac5.Location = new System.Drawing.Point(168, 20);
            this.txtMac5.MaxLength = 3;
            this.txtMac5.Name = "txtMac5";
            this.txtMac5.Size = new System.Drawing.Size(28, 21);
            this.txtMac5.TabIndex = 36;
            this.txtMac5.Text = "0";
            this.txtMac5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(158, 29);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(11, 12);
            this.label25.TabIndex = 35;
            this.label25.Text = ".";
            // 
            // txtMac4
            // 
            this.txtMac4.Location = new System.Drawing.Point(128, 20);
            this.txtMac4.MaxLength = 3;
            this.txtMac4.Name = "txtMac4";
            this.txtMac4.Size = new System.Drawing.Size(28, 21);
            this.txtMac4.TabIndex = 34;
            this.txtMac4.Text = "0";
            this.txtMac4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(120, 29);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(11, 12);
            this.label24.TabIndex = 33;
            this.label24.Text = ".";
            // 
            // txtMac3
            // 
            this.txtMac3.Location = new System.Drawing.Point(90, 20);
            this.txtMac3.MaxLength = 3;
            this.txtMac3.Name = "txtMac3";
            this.txtMac3.Size = new System.Drawing.Size(28, 21);
            this.txtMac3.TabIndex = 32;
            this.txtMac3.Text = "0";
            this.txtMac3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(83, 29);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 12);
            this.label19.TabIndex = 31;
            this.label19.Text = ".";
            // 
            // txtMac2
            // 
            this.txtMac2.Location = new System.Drawing.Point(52, 20);
            this.txtMac2.MaxLength = 3;
            this.txtMac2.Name = "txtMac2";
            this.txtMac2.Size = new System.Drawing.Size(28, 21);
            this.txtMac2.TabIndex = 30;
            this.txtMac2.Text = "0";
            this.txtMac2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(44, 29);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 12);
            this.label18.TabIndex = 29;
            this.label18.Text = ".";
            // 
            // txtMac1
            // 
            this.txtMac1.Location = new System.Drawing.Point(14, 20);
            this.txtMac1.MaxLength = 3;
            this.txtMac1.Name = "txtMac1";
            this.txtMac1.Size = new System.Drawing.Size(28, 21);
            this.txtMac1.TabIndex = 27;
            this.txtMac1.Text = "0";
            this.txtMac1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.label71);
            this.groupBox29.Controls.Add(this.cbb_Reconnect);
            this.groupBox29.Controls.Add(this.label69);
            this.groupBox29.Controls.Add(this.txtTimeout);
            this.groupBox29.Controls.Add(this.label73);
            this.groupBox29.Controls.Add(this.btGetTimeout);
            this.groupBox29.Controls.Add(this.btSetTimeout);
            this.groupBox29.Location = new System.Drawing.Point(636, 95);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(236, 103);
            this.groupBox29.TabIndex = 89;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "超时和重连";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(193, 25);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(29, 12);
            this.label71.TabIndex = 29;
            this.label71.Text = "(秒)";
            // 
            // cbb_Reconnect
            // 
            this.cbb_Reconnect.FormattingEnabled = true;
            this.cbb_Reconnect.Items.AddRange(new object[] {
            "立即连接",
            "有数据连接"});
            this.cbb_Reconnect.Location = new System.Drawing.Point(113, 49);
            this.cbb_Reconnect.Name = "cbb_Reconnect";
            this.cbb_Reconnect.Size = new System.Drawing.Size(117, 20);
            this.cbb_Reconnect.TabIndex = 28;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(16, 52);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(95, 12);
            this.label69.TabIndex = 27;
            this.label69.Text = "客户端重连方式:";
            // 
            // txtTimeout
            // 
            this.txtTimeout.Location = new System.Drawing.Point(135, 22);
            this.txtTimeout.MaxLength = 5;
            this.txtTimeout.Name = "txtTimeout";
            this.txtTimeout.Size = new System.Drawing.Size(56, 21);
            this.txtTimeout.TabIndex = 14;
            this.txtTimeout.Text = "255";
            this.txtTimeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(15, 24);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(119, 12);
            this.label73.TabIndex = 6;
            this.label73.Text = "服务器连接超时时间:";
            // 
            // btGetTimeout
            // 
            this.btGetTimeout.Location = new System.Drawing.Point(138, 75);
            this.btGetTimeout.Name = "btGetTimeout";
            this.btGetTimeout.Size = new System.Drawing.Size(73, 23);
            this.btGetTimeout.TabIndex = 5;
            this.btGetTimeout.Text = "读取";
            this.btGetTimeout.UseVisualStyleBackColor = true;
            this.btGetTimeout.Click += new System.EventHandler(this.btGetTimeout_Click);
            // 
            // btSetTimeout
            // 
            this.btSetTimeout.Location = new System.Drawing.Point(45, 75);
            this.btSetTimeout.Name = "btSetTimeout";
            this.btSetTimeout.Size = new System.Drawing.Size(73, 23);
            this.btSetTimeout.TabIndex = 4;
            this.btSetTimeout.Text = "设置";
            this.btSetTimeout.UseVisualStyleBackColor = true;
            this.btSetTimeout.Click += new System.EventHandler(this.btSetTimeout_Click);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.com_contype);
            this.groupBox28.Controls.Add(this.label67);
            this.groupBox28.Controls.Add(this.txtLoclPort);
            this.groupBox28.Controls.Add(this.label63);
            this.groupBox28.Controls.Add(this.txtSvrPort);
            this.groupBox28.Controls.Add(this.label64);
            this.groupBox28.Controls.Add(this.txtSvrIp);
            this.groupBox28.Controls.Add(this.label65);
            this.groupBox28.Controls.Add(this.btGetconnect);
            this.groupBox28.Controls.Add(this.btSetconnect);
            this.groupBox28.Location = new System.Drawing.Point(393, 96);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(236, 165);
            this.groupBox28.TabIndex = 88;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "连接配置";
            // 
            // com_contype
            // 
            this.com_contype.FormattingEnabled = true;
            this.com_contype.Items.AddRange(new object[] {
            "服务端",
            "客户端"});
            this.com_contype.Location = new System.Drawing.Point(114, 16);
            this.com_contype.Name = "com_contype";
            this.com_contype.Size = new System.Drawing.Size(98, 20);
            this.com_contype.TabIndex = 28;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(16, 22);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(59, 12);
            this.label67.TabIndex = 27;
            this.label67.Text = "连接方式:";
            // 
            // txtLoclPort
            // 
            this.txtLoclPort.Location = new System.Drawing.Point(114, 100);
            this.txtLoclPort.Name = "txtLoclPort";
            this.txtLoclPort.Size = new System.Drawing.Size(98, 21);
            this.txtLoclPort.TabIndex = 26;
            this.txtLoclPort.Text = "6000";
            this.txtLoclPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(16, 103);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(59, 12);
            this.label63.TabIndex = 25;
            this.label63.Text = "本地端口:";
            // 
            // txtSvrPort
            // 
            this.txtSvrPort.Location = new System.Drawing.Point(114, 72);
            this.txtSvrPort.Name = "txtSvrPort";
            this.txtSvrPort.Size = new System.Drawing.Size(98, 21);
            this.txtSvrPort.TabIndex = 20;
            this.txtSvrPort.Text = "8000";
            this.txtSvrPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(16, 74);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(59, 12);
            this.label64.TabIndex = 19;
            this.label64.Text = "远程端口:";
            // 
            // txtSvrIp
            // 
            this.txtSvrIp.Location = new System.Drawing.Point(114, 43);
            this.txtSvrIp.Name = "txtSvrIp";
            this.txtSvrIp.Size = new System.Drawing.Size(98, 21);
            this.txtSvrIp.TabIndex = 14;
            this.txtSvrIp.Text = "192.168.1.190";
            this.txtSvrIp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGateway_KeyPress);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(16, 45);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(83, 12);
            this.label65.TabIndex = 6;
            this.label65.Text = "远程服务器IP:";
            // 
            // btGetconnect
            // 
            this.btGetconnect.Location = new System.Drawing.Point(135, 130);
            this.btGetconnect.Name = "btGetconnect";
            this.btGetconnect.Size = new System.Drawing.Size(73, 23);
            this.btGetconnect.TabIndex = 5;
            this.btGetconnect.Text = "读取";
            this.btGetconnect.UseVisualStyleBackColor = true;
            this.btGetconnect.Click += new System.EventHandler(this.btGetconnect_Click);
            // 
            // btSetconnect
            // 
            this.btSetconnect.Location = new System.Drawing.Point(42, 130);
            this.btSetconnect.Name = "btSetconnect";
            this.btSetconnect.Size = new System.Drawing.Size(73, 23);
            this.btSetconnect.TabIndex = 4;
            this.btSetconnect.Text = "设置";
            this.btSetconnect.UseVisualStyleBackColor = true;
            this.btSetconnect.Click += new System.EventHandler(this.btSetconnect_Click);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.rb_dhcp);
            this.groupBox27.Controls.Add(this.rb_static);
            this.groupBox27.Controls.Add(this.txtGateway);
            this.groupBox27.Controls.Add(this.label66);
            this.groupBox27.Controls.Add(this.txtSubnet);
            this.groupBox27.Controls.Add(this.label68);
            this.groupBox27.Controls.Add(this.txtIpaddr);
            this.groupBox27.Controls.Add(this.label70);
            this.groupBox27.Controls.Add(this.btGetIp);
            this.groupBox27.Controls.Add(this.btSetIp);
            this.groupBox27.Location = new System.Drawing.Point(151, 96);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(236, 165);
            this.groupBox27.TabIndex = 87;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "本机IP配置";
            // 
            // rb_dhcp
            // 
            this.rb_dhcp.AutoSize = true;
            this.rb_dhcp.Location = new System.Drawing.Point(106, 21);
            this.rb_dhcp.Name = "rb_dhcp";
            this.rb_dhcp.Size = new System.Drawing.Size(47, 16);
            this.rb_dhcp.TabIndex = 28;
            this.rb_dhcp.Text = "DHCP";
            this.rb_dhcp.UseVisualStyleBackColor = true;
            this.rb_dhcp.CheckedChanged += new System.EventHandler(this.rb_dhcp_CheckedChanged);
            // 
            // rb_static
            // 
            this.rb_static.AutoSize = true;
            this.rb_static.Checked = true;
            this.rb_static.Location = new System.Drawing.Point(18, 20);
            this.rb_static.Name = "rb_static";
            this.rb_static.Size = new System.Drawing.Size(59, 16);
            this.rb_static.TabIndex = 27;
            this.rb_static.TabStop = true;
            this.rb_static.Text = "STATIC";
            this.rb_static.UseVisualStyleBackColor = true;
            this.rb_static.CheckedChanged += new System.EventHandler(this.rb_static_CheckedChanged);
            // 
            // txtGateway
            // 
            this.txtGateway.Location = new System.Drawing.Point(81, 100);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(130, 21);
            this.txtGateway.TabIndex = 26;
            this.txtGateway.Text = "192.168.1.1";
            this.txtGateway.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGateway_KeyPress);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(16, 103);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(35, 12);
            this.label66.TabIndex = 25;
            this.label66.Text = "网关:";
            // 
            // txtSubnet
            // 
            this.txtSubnet.Location = new System.Drawing.Point(81, 72);
            this.txtSubnet.Name = "txtSubnet";
            this.txtSubnet.Size = new System.Drawing.Size(130, 21);
            this.txtSubnet.TabIndex = 20;
            this.txtSubnet.Text = "255.255.255.0";
            this.txtSubnet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGateway_KeyPress);
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(16, 74);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(59, 12);
            this.label68.TabIndex = 19;
            this.label68.Text = "子网掩码:";
            // 
            // txtIpaddr
            // 
            this.txtIpaddr.Location = new System.Drawing.Point(81, 43);
            this.txtIpaddr.Name = "txtIpaddr";
            this.txtIpaddr.Size = new System.Drawing.Size(130, 21);
            this.txtIpaddr.TabIndex = 14;
            this.txtIpaddr.Text = "192.168.1.190";
            this.txtIpaddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGateway_KeyPress);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(16, 45);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(47, 12);
            this.label70.TabIndex = 6;
            this.label70.Text = "IP地址:";
            // 
            // btGetIp
            // 
            this.btGetIp.Location = new System.Drawing.Point(135, 130);
            this.btGetIp.Name = "btGetIp";
            this.btGetIp.Size = new System.Drawing.Size(73, 23);
            this.btGetIp.TabIndex = 5;
            this.btGetIp.Text = "读取";
            this.btGetIp.UseVisualStyleBackColor = true;
            this.btGetIp.Click += new System.EventHandler(this.btGetIp_Click);
            // 
            // btSetIp
            // 
            this.btSetIp.Location = new System.Drawing.Point(42, 130);
            this.btSetIp.Name = "btSetIp";
            this.btSetIp.Size = new System.Drawing.Size(73, 23);
            this.btSetIp.TabIndex = 4;
            this.btSetIp.Text = "设置";
            this.btSetIp.UseVisualStyleBackColor = true;
            this.btSetIp.Click += new System.EventHandler(this.btSetIp_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox32);
            this.tabPage4.Controls.Add(this.btClearControl);
            this.tabPage4.Controls.Add(this.groupBox17);
            this.tabPage4.Controls.Add(this.groupBox16);
            this.tabPage4.Controls.Add(this.groupBox15);
            this.tabPage4.Controls.Add(this.groupBox14);
            this.tabPage4.Controls.Add(this.groupBox12);
            this.tabPage4.Controls.Add(this.groupBox9);
            this.tabPage4.Location = new System.Drawing.Point(4, 21);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1008, 641);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "基本命令";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // btClearControl
            // 
            this.btClearControl.Location = new System.Drawing.Point(771, 366);
            this.btClearControl.Name = "btClearControl";
            this.btClearControl.Size = new System.Drawing.Size(139, 37);
            this.btClearControl.TabIndex = 58;
            this.btClearControl.Text = "清空控制器消息";
            this.btClearControl.UseVisualStyleBackColor = true;
            this.btClearControl.Click += new System.EventHandler(this.btClearControl_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.btGetReaderState);
            this.groupBox17.Controls.Add(this.txt_reader2);
            this.groupBox17.Controls.Add(this.txt_reader1);
            this.groupBox17.Controls.Add(this.label46);
            this.groupBox17.Controls.Add(this.label47);
            this.groupBox17.Location = new System.Drawing.Point(122, 309);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(390, 85);
            this.groupBox17.TabIndex = 57;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "读写器连接状态";
            // 
            // btGetReaderState
            // 
            this.btGetReaderState.Location = new System.Drawing.Point(305, 47);
            this.btGetReaderState.Name = "btGetReaderState";
            this.btGetReaderState.Size = new System.Drawing.Size(73, 23);
            this.btGetReaderState.TabIndex = 36;
            this.btGetReaderState.Text = "读取";
            this.btGetReaderState.UseVisualStyleBackColor = true;
            this.btGetReaderState.Click += new System.EventHandler(this.btGetReaderState_Click);
            // 
            // txt_reader2
            // 
            this.txt_reader2.Location = new System.Drawing.Point(261, 20);
            this.txt_reader2.Name = "txt_reader2";
            this.txt_reader2.ReadOnly = true;
            this.txt_reader2.Size = new System.Drawing.Size(105, 21);
            this.txt_reader2.TabIndex = 30;
            // 
            // txt_reader1
            // 
            this.txt_reader1.Location = new System.Drawing.Point(81, 18);
            this.txt_reader1.Name = "txt_reader1";
            this.txt_reader1.ReadOnly = true;
            this.txt_reader1.Size = new System.Drawing.Size(105, 21);
            this.txt_reader1.TabIndex = 29;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(202, 23);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(53, 12);
            this.label46.TabIndex = 22;
            this.label46.Text = "读写器2:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(18, 21);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(53, 12);
            this.label47.TabIndex = 20;
            this.label47.Text = "读写器1:";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.chk_gp14);
            this.groupBox16.Controls.Add(this.chk_gp13);
            this.groupBox16.Controls.Add(this.chk_gp12);
            this.groupBox16.Controls.Add(this.chk_gp11);
            this.groupBox16.Controls.Add(this.chk_gpo4);
            this.groupBox16.Controls.Add(this.chk_gpo3);
            this.groupBox16.Controls.Add(this.chk_gpo2);
            this.groupBox16.Controls.Add(this.chk_gpo1);
            this.groupBox16.Controls.Add(this.btGetGPIO);
            this.groupBox16.Controls.Add(this.btSetGPIO);
            this.groupBox16.Location = new System.Drawing.Point(122, 230);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(390, 75);
            this.groupBox16.TabIndex = 56;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "GPIO控制";
            // 
            // chk_gp14
            // 
            this.chk_gp14.AutoSize = true;
            this.chk_gp14.Enabled = false;
            this.chk_gp14.Location = new System.Drawing.Point(259, 43);
            this.chk_gp14.Name = "chk_gp14";
            this.chk_gp14.Size = new System.Drawing.Size(48, 16);
            this.chk_gp14.TabIndex = 44;
            this.chk_gp14.Text = "GPI4";
            this.chk_gp14.UseVisualStyleBackColor = true;
            // 
            // chk_gp13
            // 
            this.chk_gp13.AutoSize = true;
            this.chk_gp13.Enabled = false;
            this.chk_gp13.Location = new System.Drawing.Point(177, 43);
            this.chk_gp13.Name = "chk_gp13";
            this.chk_gp13.Size = new System.Drawing.Size(48, 16);
            this.chk_gp13.TabIndex = 43;
            this.chk_gp13.Text = "GPI3";
            this.chk_gp13.UseVisualStyleBackColor = true;
            // 
            // chk_gp12
            // 
            this.chk_gp12.AutoSize = true;
            this.chk_gp12.Enabled = false;
            this.chk_gp12.Location = new System.Drawing.Point(99, 43);
            this.chk_gp12.Name = "chk_gp12";
            this.chk_gp12.Size = new System.Drawing.Size(48, 16);
            this.chk_gp12.TabIndex = 42;
            this.chk_gp12.Text = "GPI2";
            this.chk_gp12.UseVisualStyleBackColor = true;
            // 
            // chk_gp11
            // 
            this.chk_gp11.AutoSize = true;
            this.chk_gp11.Enabled = false;
            this.chk_gp11.Location = new System.Drawing.Point(20, 43);
            this.chk_gp11.Name = "chk_gp11";
            this.chk_gp11.Size = new System.Drawing.Size(48, 16);
            this.chk_gp11.TabIndex = 41;
            this.chk_gp11.Text = "GPI1";
            this.chk_gp11.UseVisualStyleBackColor = true;
            // 
            // chk_gpo4
            // 
            this.chk_gpo4.AutoSize = true;
            this.chk_gpo4.Location = new System.Drawing.Point(259, 20);
            this.chk_gpo4.Name = "chk_gpo4";
            this.chk_gpo4.Size = new System.Drawing.Size(48, 16);
            this.chk_gpo4.TabIndex = 40;
            this.chk_gpo4.Text = "GPO4";
            this.chk_gpo4.UseVisualStyleBackColor = true;
            // 
            // chk_gpo3
            // 
            this.chk_gpo3.AutoSize = true;
            this.chk_gpo3.Location = new System.Drawing.Point(177, 20);
            this.chk_gpo3.Name = "chk_gpo3";
            this.chk_gpo3.Size = new System.Drawing.Size(48, 16);
            this.chk_gpo3.TabIndex = 39;
            this.chk_gpo3.Text = "GPO3";
            this.chk_gpo3.UseVisualStyleBackColor = true;
            // 
            // chk_gpo2
            // 
            this.chk_gpo2.AutoSize = true;
            this.chk_gpo2.Location = new System.Drawing.Point(99, 20);
            this.chk_gpo2.Name = "chk_gpo2";
            this.chk_gpo2.Size = new System.Drawing.Size(48, 16);
            this.chk_gpo2.TabIndex = 38;
            this.chk_gpo2.Text = "GPO2";
            this.chk_gpo2.UseVisualStyleBackColor = true;
            // 
            // chk_gpo1
            // 
            this.chk_gpo1.AutoSize = true;
            this.chk_gpo1.Location = new System.Drawing.Point(20, 20);
            this.chk_gpo1.Name = "chk_gpo1";
            this.chk_gpo1.Size = new System.Drawing.Size(48, 16);
            this.chk_gpo1.TabIndex = 37;
            this.chk_gpo1.Text = "GPO1";
            this.chk_gpo1.UseVisualStyleBackColor = true;
            // 
            // btGetGPIO
            // 
            this.btGetGPIO.Location = new System.Drawing.Point(310, 43);
            this.btGetGPIO.Name = "btGetGPIO";
            this.btGetGPIO.Size = new System.Drawing.Size(73, 23);
            this.btGetGPIO.TabIndex = 36;
            this.btGetGPIO.Text = "读取";
            this.btGetGPIO.UseVisualStyleBackColor = true;
            this.btGetGPIO.Click += new System.EventHandler(this.btGetGPIO_Click);
            // 
            // btSetGPIO
            // 
            this.btSetGPIO.Location = new System.Drawing.Point(311, 15);
            this.btSetGPIO.Name = "btSetGPIO";
            this.btSetGPIO.Size = new System.Drawing.Size(73, 23);
            this.btSetGPIO.TabIndex = 35;
            this.btSetGPIO.Text = "设置";
            this.btSetGPIO.UseVisualStyleBackColor = true;
            this.btSetGPIO.Click += new System.EventHandler(this.btSetGPIO_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.btClearPersonAlarm);
            this.groupBox15.Controls.Add(this.btGetPersonAlarm);
            this.groupBox15.Controls.Add(this.btSetPersonAlarm);
            this.groupBox15.Controls.Add(this.txtAlarmcount);
            this.groupBox15.Controls.Add(this.txtOutcount);
            this.groupBox15.Controls.Add(this.label40);
            this.groupBox15.Controls.Add(this.label43);
            this.groupBox15.Controls.Add(this.txtIncount);
            this.groupBox15.Controls.Add(this.txtOnline);
            this.groupBox15.Controls.Add(this.label41);
            this.groupBox15.Controls.Add(this.label42);
            this.groupBox15.Location = new System.Drawing.Point(122, 118);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(390, 106);
            this.groupBox15.TabIndex = 55;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "人员与报警信息";
            // 
            // btClearPersonAlarm
            // 
            this.btClearPersonAlarm.Location = new System.Drawing.Point(151, 75);
            this.btClearPersonAlarm.Name = "btClearPersonAlarm";
            this.btClearPersonAlarm.Size = new System.Drawing.Size(73, 23);
            this.btClearPersonAlarm.TabIndex = 37;
            this.btClearPersonAlarm.Text = "清空";
            this.btClearPersonAlarm.UseVisualStyleBackColor = true;
            this.btClearPersonAlarm.Click += new System.EventHandler(this.btClearPersonAlarm_Click);
            // 
            // btGetPersonAlarm
            // 
            this.btGetPersonAlarm.Location = new System.Drawing.Point(310, 75);
            this.btGetPersonAlarm.Name = "btGetPersonAlarm";
            this.btGetPersonAlarm.Size = new System.Drawing.Size(73, 23);
            this.btGetPersonAlarm.TabIndex = 36;
            this.btGetPersonAlarm.Text = "读取";
            this.btGetPersonAlarm.UseVisualStyleBackColor = true;
            this.btGetPersonAlarm.Click += new System.EventHandler(this.btGetPersonAlarm_Click);
            // 
            // btSetPersonAlarm
            // 
            this.btSetPersonAlarm.Location = new System.Drawing.Point(230, 75);
            this.btSetPersonAlarm.Name = "btSetPersonAlarm";
            this.btSetPersonAlarm.Size = new System.Drawing.Size(73, 23);
            this.btSetPersonAlarm.TabIndex = 35;
            this.btSetPersonAlarm.Text = "设置";
            this.btSetPersonAlarm.UseVisualStyleBackColor = true;
            this.btSetPersonAlarm.Click += new System.EventHandler(this.btSetPersonAlarm_Click);
            // 
            // txtAlarmcount
            // 
            this.txtAlarmcount.Location = new System.Drawing.Point(261, 48);
            this.txtAlarmcount.Name = "txtAlarmcount";
            this.txtAlarmcount.Size = new System.Drawing.Size(105, 21);
            this.txtAlarmcount.TabIndex = 34;
            this.txtAlarmcount.Text = "0";
            this.txtAlarmcount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // txtOutcount
            // 
            this.txtOutcount.Location = new System.Drawing.Point(83, 46);
            this.txtOutcount.Name = "txtOutcount";
            this.txtOutcount.Size = new System.Drawing.Size(105, 21);
            this.txtOutcount.TabIndex = 33;
            this.txtOutcount.Text = "0";
            this.txtOutcount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(202, 51);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(59, 12);
            this.label40.TabIndex = 32;
            this.label40.Text = "报警次数:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(18, 49);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(59, 12);
            this.label43.TabIndex = 31;
            this.label43.Text = "出馆人数:";
            // 
            // txtIncount
            // 
            this.txtIncount.Location = new System.Drawing.Point(261, 20);
            this.txtIncount.Name = "txtIncount";
            this.txtIncount.Size = new System.Drawing.Size(105, 21);
            this.txtIncount.TabIndex = 30;
            this.txtIncount.Text = "0";
            this.txtIncount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // txtOnline
            // 
            this.txtOnline.Location = new System.Drawing.Point(83, 18);
            this.txtOnline.Name = "txtOnline";
            this.txtOnline.Size = new System.Drawing.Size(105, 21);
            this.txtOnline.TabIndex = 29;
            this.txtOnline.Text = "0";
            this.txtOnline.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(202, 23);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(59, 12);
            this.label41.TabIndex = 22;
            this.label41.Text = "进馆人数:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(18, 21);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(59, 12);
            this.label42.TabIndex = 20;
            this.label42.Text = "在馆人数:";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.btGetClock);
            this.groupBox14.Controls.Add(this.btSetCLock);
            this.groupBox14.Controls.Add(this.label34);
            this.groupBox14.Controls.Add(this.label35);
            this.groupBox14.Controls.Add(this.label36);
            this.groupBox14.Controls.Add(this.label37);
            this.groupBox14.Controls.Add(this.label38);
            this.groupBox14.Controls.Add(this.Text_sec);
            this.groupBox14.Controls.Add(this.Text_min);
            this.groupBox14.Controls.Add(this.Text_hour);
            this.groupBox14.Controls.Add(this.Text_day);
            this.groupBox14.Controls.Add(this.Text_month);
            this.groupBox14.Controls.Add(this.label39);
            this.groupBox14.Controls.Add(this.Text_year);
            this.groupBox14.Controls.Add(this.textBox7);
            this.groupBox14.Location = new System.Drawing.Point(124, 54);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(389, 60);
            this.groupBox14.TabIndex = 54;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "实时时钟";
            // 
            // btGetClock
            // 
            this.btGetClock.Location = new System.Drawing.Point(308, 23);
            this.btGetClock.Name = "btGetClock";
            this.btGetClock.Size = new System.Drawing.Size(74, 24);
            this.btGetClock.TabIndex = 16;
            this.btGetClock.Text = "查询";
            this.btGetClock.UseVisualStyleBackColor = true;
            this.btGetClock.Click += new System.EventHandler(this.btGetClock_Click);
            // 
            // btSetCLock
            // 
            this.btSetCLock.Location = new System.Drawing.Point(228, 23);
            this.btSetCLock.Name = "btSetCLock";
            this.btSetCLock.Size = new System.Drawing.Size(74, 24);
            this.btSetCLock.TabIndex = 15;
            this.btSetCLock.Text = "设置";
            this.btSetCLock.UseVisualStyleBackColor = true;
            this.btSetCLock.Click += new System.EventHandler(this.ClockCMD_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(194, 18);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 12);
            this.label34.TabIndex = 12;
            this.label34.Text = "秒";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(160, 18);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(17, 12);
            this.label35.TabIndex = 11;
            this.label35.Text = "分";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(127, 18);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(17, 12);
            this.label36.TabIndex = 10;
            this.label36.Text = "时";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(93, 18);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 12);
            this.label37.TabIndex = 9;
            this.label37.Text = "日";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(60, 18);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(17, 12);
            this.label38.TabIndex = 8;
            this.label38.Text = "月";
            // 
            // Text_sec
            // 
            this.Text_sec.Location = new System.Drawing.Point(193, 33);
            this.Text_sec.MaxLength = 2;
            this.Text_sec.Name = "Text_sec";
            this.Text_sec.Size = new System.Drawing.Size(20, 21);
            this.Text_sec.TabIndex = 7;
            this.Text_sec.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // Text_min
            // 
            this.Text_min.Location = new System.Drawing.Point(158, 33);
            this.Text_min.MaxLength = 2;
            this.Text_min.Name = "Text_min";
            this.Text_min.Size = new System.Drawing.Size(20, 21);
            this.Text_min.TabIndex = 6;
            this.Text_min.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // Text_hour
            // 
            this.Text_hour.Location = new System.Drawing.Point(125, 33);
            this.Text_hour.MaxLength = 2;
            this.Text_hour.Name = "Text_hour";
            this.Text_hour.Size = new System.Drawing.Size(20, 21);
            this.Text_hour.TabIndex = 5;
            this.Text_hour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // Text_day
            // 
            this.Text_day.Location = new System.Drawing.Point(91, 33);
            this.Text_day.MaxLength = 2;
            this.Text_day.Name = "Text_day";
            this.Text_day.Size = new System.Drawing.Size(20, 21);
            this.Text_day.TabIndex = 4;
            this.Text_day.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // Text_month
            // 
            this.Text_month.Location = new System.Drawing.Point(58, 33);
            this.Text_month.MaxLength = 2;
            this.Text_month.Name = "Text_month";
            this.Text_month.Size = new System.Drawing.Size(20, 21);
            this.Text_month.TabIndex = 3;
            this.Text_month.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(24, 18);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(17, 12);
            this.label39.TabIndex = 2;
            this.label39.Text = "年";
            // 
            // Text_year
            // 
            this.Text_year.Location = new System.Drawing.Point(26, 33);
            this.Text_year.MaxLength = 2;
            this.Text_year.Name = "Text_year";
            this.Text_year.Size = new System.Drawing.Size(20, 21);
            this.Text_year.TabIndex = 1;
            this.Text_year.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextNewConAddr_KeyPress);
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(9, 33);
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(17, 21);
            this.textBox7.TabIndex = 0;
            this.textBox7.Text = "20";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label87);
            this.groupBox12.Controls.Add(this.nums_relay);
            this.groupBox12.Controls.Add(this.label29);
            this.groupBox12.Controls.Add(this.btSetRelay);
            this.groupBox12.Controls.Add(this.cbb_relayAction);
            this.groupBox12.Controls.Add(this.label9);
            this.groupBox12.Controls.Add(this.cbb_relayNum);
            this.groupBox12.Controls.Add(this.label23);
            this.groupBox12.Location = new System.Drawing.Point(519, 290);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(390, 70);
            this.groupBox12.TabIndex = 53;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "继电器控制";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(179, 50);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(41, 12);
            this.label87.TabIndex = 30;
            this.label87.Text = "*100ms";
            // 
            // nums_relay
            // 
            this.nums_relay.Location = new System.Drawing.Point(106, 46);
            this.nums_relay.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_relay.Name = "nums_relay";
            this.nums_relay.Size = new System.Drawing.Size(70, 21);
            this.nums_relay.TabIndex = 29;
            this.nums_relay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(9, 49);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(95, 12);
            this.label29.TabIndex = 28;
            this.label29.Text = "继电器吸合时间:";
            // 
            // btSetRelay
            // 
            this.btSetRelay.Location = new System.Drawing.Point(296, 44);
            this.btSetRelay.Name = "btSetRelay";
            this.btSetRelay.Size = new System.Drawing.Size(73, 23);
            this.btSetRelay.TabIndex = 27;
            this.btSetRelay.Text = "设置";
            this.btSetRelay.UseVisualStyleBackColor = true;
            this.btSetRelay.Click += new System.EventHandler(this.btSetRelay_Click);
            // 
            // cbb_relayAction
            // 
            this.cbb_relayAction.FormattingEnabled = true;
            this.cbb_relayAction.Items.AddRange(new object[] {
            "释放",
            "吸合"});
            this.cbb_relayAction.Location = new System.Drawing.Point(278, 17);
            this.cbb_relayAction.Name = "cbb_relayAction";
            this.cbb_relayAction.Size = new System.Drawing.Size(91, 20);
            this.cbb_relayAction.TabIndex = 23;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(202, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 22;
            this.label9.Text = "继电器动作:";
            // 
            // cbb_relayNum
            // 
            this.cbb_relayNum.FormattingEnabled = true;
            this.cbb_relayNum.Items.AddRange(new object[] {
            "继电器1",
            "继电器2"});
            this.cbb_relayNum.Location = new System.Drawing.Point(85, 17);
            this.cbb_relayNum.Name = "cbb_relayNum";
            this.cbb_relayNum.Size = new System.Drawing.Size(91, 20);
            this.cbb_relayNum.TabIndex = 21;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(7, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(71, 12);
            this.label23.TabIndex = 20;
            this.label23.Text = "继电器编号:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btBeepAndLed);
            this.groupBox9.Controls.Add(this.groupBox10);
            this.groupBox9.Controls.Add(this.groupBox11);
            this.groupBox9.Location = new System.Drawing.Point(519, 54);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(391, 229);
            this.groupBox9.TabIndex = 52;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "声光控制";
            // 
            // btBeepAndLed
            // 
            this.btBeepAndLed.Location = new System.Drawing.Point(296, 200);
            this.btBeepAndLed.Name = "btBeepAndLed";
            this.btBeepAndLed.Size = new System.Drawing.Size(73, 23);
            this.btBeepAndLed.TabIndex = 26;
            this.btBeepAndLed.Text = "设置";
            this.btBeepAndLed.UseVisualStyleBackColor = true;
            this.btBeepAndLed.Click += new System.EventHandler(this.btBeepAndLed_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.nums_ledcount);
            this.groupBox10.Controls.Add(this.label85);
            this.groupBox10.Controls.Add(this.nums_ledoff);
            this.groupBox10.Controls.Add(this.label86);
            this.groupBox10.Controls.Add(this.nums_ledon);
            this.groupBox10.Controls.Add(this.cbb_ch2);
            this.groupBox10.Controls.Add(this.label20);
            this.groupBox10.Controls.Add(this.cbb_ch1);
            this.groupBox10.Controls.Add(this.label21);
            this.groupBox10.Controls.Add(this.label22);
            this.groupBox10.Controls.Add(this.label27);
            this.groupBox10.Controls.Add(this.label28);
            this.groupBox10.Location = new System.Drawing.Point(5, 92);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(380, 102);
            this.groupBox10.TabIndex = 3;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "LED";
            // 
            // nums_ledcount
            // 
            this.nums_ledcount.Location = new System.Drawing.Point(87, 47);
            this.nums_ledcount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_ledcount.Name = "nums_ledcount";
            this.nums_ledcount.Size = new System.Drawing.Size(70, 21);
            this.nums_ledcount.TabIndex = 29;
            this.nums_ledcount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(343, 22);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(35, 12);
            this.label85.TabIndex = 28;
            this.label85.Text = "*10ms";
            // 
            // nums_ledoff
            // 
            this.nums_ledoff.Location = new System.Drawing.Point(270, 18);
            this.nums_ledoff.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_ledoff.Name = "nums_ledoff";
            this.nums_ledoff.Size = new System.Drawing.Size(70, 21);
            this.nums_ledoff.TabIndex = 27;
            this.nums_ledoff.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(159, 22);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(35, 12);
            this.label86.TabIndex = 26;
            this.label86.Text = "*10ms";
            // 
            // nums_ledon
            // 
            this.nums_ledon.Location = new System.Drawing.Point(86, 18);
            this.nums_ledon.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_ledon.Name = "nums_ledon";
            this.nums_ledon.Size = new System.Drawing.Size(70, 21);
            this.nums_ledon.TabIndex = 25;
            this.nums_ledon.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // cbb_ch2
            // 
            this.cbb_ch2.FormattingEnabled = true;
            this.cbb_ch2.Items.AddRange(new object[] {
            "红灯",
            "蓝灯",
            "不动作"});
            this.cbb_ch2.Location = new System.Drawing.Point(272, 74);
            this.cbb_ch2.Name = "cbb_ch2";
            this.cbb_ch2.Size = new System.Drawing.Size(91, 20);
            this.cbb_ch2.TabIndex = 19;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(222, 77);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(41, 12);
            this.label20.TabIndex = 18;
            this.label20.Text = "通道2:";
            // 
            // cbb_ch1
            // 
            this.cbb_ch1.FormattingEnabled = true;
            this.cbb_ch1.Items.AddRange(new object[] {
            "红灯",
            "蓝灯",
            "不动作"});
            this.cbb_ch1.Location = new System.Drawing.Point(85, 74);
            this.cbb_ch1.Name = "cbb_ch1";
            this.cbb_ch1.Size = new System.Drawing.Size(91, 20);
            this.cbb_ch1.TabIndex = 17;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(36, 77);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 16;
            this.label21.Text = "通道1:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(18, 51);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 12);
            this.label22.TabIndex = 14;
            this.label22.Text = "闪烁次数:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(204, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 12);
            this.label27.TabIndex = 10;
            this.label27.Text = "熄灭时间:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(18, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 12);
            this.label28.TabIndex = 8;
            this.label28.Text = "点亮时间:";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.nums_bzvol);
            this.groupBox11.Controls.Add(this.nums_bzcount);
            this.groupBox11.Controls.Add(this.label83);
            this.groupBox11.Controls.Add(this.label84);
            this.groupBox11.Controls.Add(this.nums_bzoff);
            this.groupBox11.Controls.Add(this.nums_bzon);
            this.groupBox11.Controls.Add(this.label72);
            this.groupBox11.Controls.Add(this.label30);
            this.groupBox11.Controls.Add(this.label31);
            this.groupBox11.Controls.Add(this.label32);
            this.groupBox11.Location = new System.Drawing.Point(6, 16);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(380, 74);
            this.groupBox11.TabIndex = 2;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "蜂鸣器";
            // 
            // nums_bzvol
            // 
            this.nums_bzvol.Location = new System.Drawing.Point(271, 47);
            this.nums_bzvol.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nums_bzvol.Name = "nums_bzvol";
            this.nums_bzvol.Size = new System.Drawing.Size(70, 21);
            this.nums_bzvol.TabIndex = 27;
            this.nums_bzvol.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nums_bzcount
            // 
            this.nums_bzcount.Location = new System.Drawing.Point(85, 47);
            this.nums_bzcount.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_bzcount.Name = "nums_bzcount";
            this.nums_bzcount.Size = new System.Drawing.Size(70, 21);
            this.nums_bzcount.TabIndex = 26;
            this.nums_bzcount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(343, 22);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(35, 12);
            this.label83.TabIndex = 25;
            this.label83.Text = "*10ms";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(158, 22);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(35, 12);
            this.label84.TabIndex = 24;
            this.label84.Text = "*10ms";
            // 
            // nums_bzoff
            // 
            this.nums_bzoff.Location = new System.Drawing.Point(271, 18);
            this.nums_bzoff.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_bzoff.Name = "nums_bzoff";
            this.nums_bzoff.Size = new System.Drawing.Size(70, 21);
            this.nums_bzoff.TabIndex = 23;
            this.nums_bzoff.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nums_bzon
            // 
            this.nums_bzon.Location = new System.Drawing.Point(85, 18);
            this.nums_bzon.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nums_bzon.Name = "nums_bzon";
            this.nums_bzon.Size = new System.Drawing.Size(70, 21);
            this.nums_bzon.TabIndex = 22;
            this.nums_bzon.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(204, 51);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(59, 12);
            this.label72.TabIndex = 16;
            this.label72.Text = "鸣叫音量:";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(18, 51);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(59, 12);
            this.label30.TabIndex = 12;
            this.label30.Text = "鸣叫次数:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(204, 22);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(59, 12);
            this.label31.TabIndex = 10;
            this.label31.Text = "静默时间:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(18, 22);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(59, 12);
            this.label32.TabIndex = 8;
            this.label32.Text = "鸣叫时间:";
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.com_baudrate);
            this.groupBox32.Controls.Add(this.btSetBaudRate);
            this.groupBox32.Location = new System.Drawing.Point(124, 400);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(390, 66);
            this.groupBox32.TabIndex = 59;
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "波特率修改";
            // 
            // btSetBaudRate
            // 
            this.btSetBaudRate.Location = new System.Drawing.Point(308, 22);
            this.btSetBaudRate.Name = "btSetBaudRate";
            this.btSetBaudRate.Size = new System.Drawing.Size(73, 23);
            this.btSetBaudRate.TabIndex = 36;
            this.btSetBaudRate.Text = "设置";
            this.btSetBaudRate.UseVisualStyleBackColor = true;
            this.btSetBaudRate.Click += new System.EventHandler(this.btSetBaudRate_Click);
            // 
            // com_baudrate
            // 
            this.com_baudrate.FormattingEnabled = true;
            this.com_baudrate.Items.AddRange(new object[] {
            "19200bps",
            "38400bps",
            "57600bps",
            "115200bps"});
            this.com_baudrate.Location = new System.Drawing.Point(79, 24);
            this.com_baudrate.Name = "com_baudrate";
            this.com_baudrate.Size = new System.Drawing.Size(121, 20);
            this.com_baudrate.TabIndex = 37;
            // 
            // ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 686);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.StatusBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "控制器命令";
            this.Load += new System.EventHandler(this.ConfigForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.statusBPCmdInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBPBacklogStatu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IR4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_irdelay)).EndInit();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.gbp_custom.ResumeLayout(false);
            this.gbp_custom.PerformLayout();
            this.gbp_alarmtype.ResumeLayout(false);
            this.gbp_alarmtype.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grp_mode.ResumeLayout(false);
            this.GroupBox13.ResumeLayout(false);
            this.GroupBox13.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_filterTime)).EndInit();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nums_relay)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nums_ledcount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_ledoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_ledon)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzvol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzcount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nums_bzon)).EndInit();
            this.groupBox32.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
