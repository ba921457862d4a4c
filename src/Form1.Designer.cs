namespace WELNOVIA
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.uiNavBar1 = new Sunny.UI.UINavBar();
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem1_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem1_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem1_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem5_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem5_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem5_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.labelCap1 = new System.Windows.Forms.Label();
            this.Admin = new System.Windows.Forms.Label();
            this.MESCHK = new System.Windows.Forms.Label();
            this.MESLight = new System.Windows.Forms.Label();
            this.labelCap2 = new System.Windows.Forms.Label();
            this.PLCRun = new System.Windows.Forms.Label();
            this.PLCControl = new System.Windows.Forms.Button();
            this.Now = new System.Windows.Forms.Label();
            this.uiHeaderButton1 = new Sunny.UI.UIHeaderButton();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.labelCap3 = new System.Windows.Forms.Label();
            this.CH1Code = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.labelCap4 = new System.Windows.Forms.Label();
            this.CH1codeLeng = new Sunny.UI.UITextBox();
            this.labelCap5 = new System.Windows.Forms.Label();
            this.CH1Code1 = new System.Windows.Forms.TextBox();
            this.CH1Tlight = new System.Windows.Forms.Label();
            this.labelCap6 = new System.Windows.Forms.Label();
            this.CH1Status = new System.Windows.Forms.Label();
            this.labelCap7 = new System.Windows.Forms.Label();
            this.CH1TCP = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LeftReset = new System.Windows.Forms.Button();
            this.labelCap8 = new System.Windows.Forms.Label();
            this.CH1LeakPress = new System.Windows.Forms.Label();
            this.PressureUnit = new System.Windows.Forms.Label();
            this.labelCap9 = new System.Windows.Forms.Label();
            this.CH1BigLeak = new System.Windows.Forms.Label();
            this.labelCap10 = new System.Windows.Forms.Label();
            this.CH1SmallLeak = new System.Windows.Forms.Label();
            this.LeakUnit = new System.Windows.Forms.Label();
            this.labelCap11 = new System.Windows.Forms.Label();
            this.CH1PLCPress = new System.Windows.Forms.Label();
            this.labelCap12 = new System.Windows.Forms.Label();
            this.CH1MESStatus = new System.Windows.Forms.Label();
            this.labelCap13 = new System.Windows.Forms.Label();
            this.CH1InMES = new System.Windows.Forms.Label();
            this.labelCap14 = new System.Windows.Forms.Label();
            this.CH1chongqi = new System.Windows.Forms.Label();
            this.labelCap15 = new System.Windows.Forms.Label();
            this.ch1pingheng = new System.Windows.Forms.Label();
            this.labelCap16 = new System.Windows.Forms.Label();
            this.ch1jiancei = new System.Windows.Forms.Label();
            this.labelCap17 = new System.Windows.Forms.Label();
            this.ch1paiqi = new System.Windows.Forms.Label();
            this.CH1progressBar = new System.Windows.Forms.ProgressBar();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.CH1Log = new System.Windows.Forms.Label();
            this.CH1ReceiveText = new System.Windows.Forms.TextBox();
            this.uiGroupBox2 = new Sunny.UI.UIGroupBox();
            this.labelCap18 = new System.Windows.Forms.Label();
            this.CH2Code = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.labelCap19 = new System.Windows.Forms.Label();
            this.CH2codeLeng = new Sunny.UI.UITextBox();
            this.CH2Tlight = new System.Windows.Forms.Label();
            this.labelCap20 = new System.Windows.Forms.Label();
            this.CH2Status = new System.Windows.Forms.Label();
            this.labelCap21 = new System.Windows.Forms.Label();
            this.CH2TCP = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.RightReset = new System.Windows.Forms.Button();
            this.labelCap22 = new System.Windows.Forms.Label();
            this.CH2LeakPress = new System.Windows.Forms.Label();
            this.CH2PressureUnit = new System.Windows.Forms.Label();
            this.labelCap23 = new System.Windows.Forms.Label();
            this.CH2BigLeak = new System.Windows.Forms.Label();
            this.labelCap24 = new System.Windows.Forms.Label();
            this.CH2SmallLeak = new System.Windows.Forms.Label();
            this.CH2LeakUnit = new System.Windows.Forms.Label();
            this.labelCap25 = new System.Windows.Forms.Label();
            this.CH2PLCPress = new System.Windows.Forms.Label();
            this.labelCap26 = new System.Windows.Forms.Label();
            this.CH2MESStatus = new System.Windows.Forms.Label();
            this.labelCap27 = new System.Windows.Forms.Label();
            this.CH2InMES = new System.Windows.Forms.Label();
            this.labelCap28 = new System.Windows.Forms.Label();
            this.CH2chongqi = new System.Windows.Forms.Label();
            this.labelCap29 = new System.Windows.Forms.Label();
            this.ch2pingheng = new System.Windows.Forms.Label();
            this.labelCap30 = new System.Windows.Forms.Label();
            this.ch2jiancei = new System.Windows.Forms.Label();
            this.labelCap31 = new System.Windows.Forms.Label();
            this.ch2paiqi = new System.Windows.Forms.Label();
            this.CH2progressBar = new System.Windows.Forms.ProgressBar();
            this.DataGridView2 = new System.Windows.Forms.DataGridView();
            this.CH2Log = new System.Windows.Forms.Label();
            this.CH2ReceiveText = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.labelCap32 = new System.Windows.Forms.Label();
            this.CH1ProductNumber = new System.Windows.Forms.Label();
            this.labelCap33 = new System.Windows.Forms.Label();
            this.CH1PassNumber = new System.Windows.Forms.Label();
            this.labelCap34 = new System.Windows.Forms.Label();
            this.CH1FailNumber = new System.Windows.Forms.Label();
            this.labelCap35 = new System.Windows.Forms.Label();
            this.CH1ErrorNumber = new System.Windows.Forms.Label();
            this.labelCap36 = new System.Windows.Forms.Label();
            this.PassLv = new System.Windows.Forms.Label();
            this.labelCap37 = new System.Windows.Forms.Label();
            this.CH1NGRate = new System.Windows.Forms.Label();
            this.labelCap38 = new System.Windows.Forms.Label();
            this.CH1ErrorRate = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelCap39 = new System.Windows.Forms.Label();
            this.CH3codeLeng = new Sunny.UI.UITextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.DataGridView3 = new System.Windows.Forms.DataGridView();
            this.CH3Log = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.ChkINMsg = new System.Windows.Forms.Label();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.CH1IsRun = new System.Windows.Forms.Timer(this.components);
            this.CH2IsRun = new System.Windows.Forms.Timer(this.components);
            this.ProBarRun = new System.Windows.Forms.Timer(this.components);
            this.MachineStart = new System.Windows.Forms.Timer(this.components);
            this.SendPress = new System.Windows.Forms.Timer(this.components);
            this.UDPOverTime = new System.Windows.Forms.Timer(this.components);
            this.UserClear = new System.Windows.Forms.Timer(this.components);
            this.WL = new System.Windows.Forms.Timer(this.components);
            this.DaoJiShi = new System.Windows.Forms.Timer(this.components);
            this.PLCSignal = new System.Windows.Forms.Timer(this.components);
            this.DayTime = new System.Windows.Forms.Timer(this.components);
            this.yiqichonglian = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ClearLog = new System.Windows.Forms.Timer(this.components);
            this.ClearMesData = new System.Windows.Forms.Timer(this.components);
            this.CH2daojishi = new System.Windows.Forms.Timer(this.components);
            this.ClearPlc = new System.Windows.Forms.Timer(this.components);
            this.ConPlc = new System.Windows.Forms.Timer(this.components);
            this.PLCconnect = new System.Windows.Forms.Timer(this.components);
            this.PlcReadCode = new System.Windows.Forms.Timer(this.components);
            this.PreTimer = new System.Windows.Forms.Timer(this.components);
            this.UpMes = new System.Windows.Forms.Timer(this.components);
            this.plcXLxinhao = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.CodePort1 = new System.IO.Ports.SerialPort(this.components);
            this.PreSerialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.PressPort = new System.IO.Ports.SerialPort(this.components);
            this.uiGroupBox1.SuspendLayout();
            this.uiGroupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView3)).BeginInit();
            this.uiNavBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiNavBar1
            // 
            this.uiNavBar1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiNavBar1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.menuItem4,
            this.menuItem5});
            this.uiNavBar1.Location = new System.Drawing.Point(0, 0);
            this.uiNavBar1.Name = "uiNavBar1";
            this.uiNavBar1.Size = new System.Drawing.Size(1270, 28);
            this.uiNavBar1.TabIndex = 0;
            this.uiNavBar1.MenuItemClick += new Sunny.UI.OnMenuItemClick(this.uiNavBar1_MenuItemClick);
            // 
            // menuItem1
            // 
            this.menuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1_1,
            this.menuItem1_2,
            this.menuItem1_3,
            this.menuItem1_4,
            this.menuItem1_5});
            this.menuItem1.Name = "menuItem1";
            this.menuItem1.Text = "参数设置";
            // 
            // menuItem1_1
            // 
            this.menuItem1_1.Name = "menuItem1_1";
            this.menuItem1_1.Text = "测试参数";
            // 
            // menuItem1_2
            // 
            this.menuItem1_2.Name = "menuItem1_2";
            this.menuItem1_2.Text = "网口设置";
            // 
            // menuItem1_3
            // 
            this.menuItem1_3.Name = "menuItem1_3";
            this.menuItem1_3.Text = "串口设置";
            // 
            // menuItem1_4
            // 
            this.menuItem1_4.Name = "menuItem1_4";
            this.menuItem1_4.Text = "存储设置";
            // 
            // menuItem1_5
            // 
            this.menuItem1_5.Name = "menuItem1_5";
            this.menuItem1_5.Text = "高级功能设置";
            // 
            // menuItem2
            // 
            this.menuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem2_1,
            this.menuItem2_2,
            this.menuItem2_3,
            this.menuItem2_4});
            this.menuItem2.Name = "menuItem2";
            this.menuItem2.Text = "MES";
            // 
            // menuItem2_1
            // 
            this.menuItem2_1.Name = "menuItem2_1";
            this.menuItem2_1.Text = "MES在线/离线";
            // 
            // menuItem2_2
            // 
            this.menuItem2_2.Name = "menuItem2_2";
            this.menuItem2_2.Text = "MES设置";
            // 
            // menuItem2_3
            // 
            this.menuItem2_3.Name = "menuItem2_3";
            this.menuItem2_3.Text = "段别查询";
            // 
            // menuItem2_4
            // 
            this.menuItem2_4.Name = "menuItem2_4";
            this.menuItem2_4.Text = "MES日志";
            // 
            // menuItem3
            // 
            this.menuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem3_1,
            this.menuItem3_2,
            this.menuItem3_3,
            this.menuItem3_4});
            this.menuItem3.Name = "menuItem3";
            this.menuItem3.Text = "数据";
            // 
            // menuItem3_1
            // 
            this.menuItem3_1.Name = "menuItem3_1";
            this.menuItem3_1.Text = "查看UPH";
            // 
            // menuItem3_2
            // 
            this.menuItem3_2.Name = "menuItem3_2";
            this.menuItem3_2.Text = "复测数据";
            // 
            // menuItem3_3
            // 
            this.menuItem3_3.Name = "menuItem3_3";
            this.menuItem3_3.Text = "清除产能";
            // 
            // menuItem3_4
            // 
            this.menuItem3_4.Name = "menuItem3_4";
            this.menuItem3_4.Text = "报警记录";
            // 
            // menuItem4
            // 
            this.menuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem4_1,
            this.menuItem4_2,
            this.menuItem4_3});
            this.menuItem4.Name = "menuItem4";
            this.menuItem4.Text = "设备";
            // 
            // menuItem4_1
            // 
            this.menuItem4_1.Name = "menuItem4_1";
            this.menuItem4_1.Text = "CH1仪器启动";
            // 
            // menuItem4_2
            // 
            this.menuItem4_2.Name = "menuItem4_2";
            this.menuItem4_2.Text = "CH2仪器启动";
            // 
            // menuItem4_3
            // 
            this.menuItem4_3.Name = "menuItem4_3";
            this.menuItem4_3.Text = "PLC重连";
            // 
            // menuItem5
            // 
            this.menuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem5_1,
            this.menuItem5_2,
            this.menuItem5_3});
            this.menuItem5.Name = "menuItem5";
            this.menuItem5.Text = "用户";
            // 
            // menuItem5_1
            // 
            this.menuItem5_1.Name = "menuItem5_1";
            this.menuItem5_1.Text = "登录";
            // 
            // menuItem5_2
            // 
            this.menuItem5_2.Name = "menuItem5_2";
            this.menuItem5_2.Text = "注销";
            // 
            // menuItem5_3
            // 
            this.menuItem5_3.Name = "menuItem5_3";
            this.menuItem5_3.Text = "权限设置";
            // 
            // labelCap1
            // 
            this.labelCap1.AutoSize = false;
            this.labelCap1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap1.Location = new System.Drawing.Point(10, 34);
            this.labelCap1.Name = "labelCap1";
            this.labelCap1.Size = new System.Drawing.Size(80, 28);
            this.labelCap1.Text = "当前用户:";
            this.labelCap1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap1.TabIndex = 2;
            // 
            // Admin
            // 
            this.Admin.AutoSize = false;
            this.Admin.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Admin.Location = new System.Drawing.Point(90, 34);
            this.Admin.Name = "Admin";
            this.Admin.Size = new System.Drawing.Size(90, 28);
            this.Admin.Text = "操作员";
            this.Admin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Admin.TabIndex = 3;
            this.Admin.TextChanged += new System.EventHandler(this.Admin_TextChanged);
            this.Admin.TabIndexChanged += new System.EventHandler(this.Admin_TabIndexChanged);
            // 
            // MESCHK
            // 
            this.MESCHK.AutoSize = false;
            this.MESCHK.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MESCHK.Location = new System.Drawing.Point(200, 34);
            this.MESCHK.Name = "MESCHK";
            this.MESCHK.Size = new System.Drawing.Size(90, 28);
            this.MESCHK.Text = "MES离线";
            this.MESCHK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MESCHK.TabIndex = 4;
            // 
            // MESLight
            // 
            this.MESLight.AutoSize = false;
            this.MESLight.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MESLight.Location = new System.Drawing.Point(290, 38);
            this.MESLight.Name = "MESLight";
            this.MESLight.Size = new System.Drawing.Size(20, 20);
            this.MESLight.Text = "";
            this.MESLight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MESLight.BackColor = System.Drawing.Color.Red;
            this.MESLight.TabIndex = 5;
            this.MESLight.Click += new System.EventHandler(this.MESLight_Click);
            // 
            // labelCap2
            // 
            this.labelCap2.AutoSize = false;
            this.labelCap2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap2.Location = new System.Drawing.Point(330, 34);
            this.labelCap2.Name = "labelCap2";
            this.labelCap2.Size = new System.Drawing.Size(40, 28);
            this.labelCap2.Text = "PLC";
            this.labelCap2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap2.TabIndex = 6;
            // 
            // PLCRun
            // 
            this.PLCRun.AutoSize = false;
            this.PLCRun.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PLCRun.Location = new System.Drawing.Point(370, 38);
            this.PLCRun.Name = "PLCRun";
            this.PLCRun.Size = new System.Drawing.Size(20, 20);
            this.PLCRun.Text = "";
            this.PLCRun.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PLCRun.BackColor = System.Drawing.Color.Red;
            this.PLCRun.TabIndex = 7;
            this.PLCRun.Click += new System.EventHandler(this.PLCRun_Click);
            // 
            // PLCControl
            // 
            this.PLCControl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PLCControl.Location = new System.Drawing.Point(410, 32);
            this.PLCControl.Name = "PLCControl";
            this.PLCControl.Size = new System.Drawing.Size(100, 30);
            this.PLCControl.Text = "PLC控制";
            this.PLCControl.TabIndex = 8;
            this.PLCControl.Click += new System.EventHandler(this.PLCControl_Click);
            // 
            // Now
            // 
            this.Now.AutoSize = false;
            this.Now.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Now.Location = new System.Drawing.Point(1040, 34);
            this.Now.Name = "Now";
            this.Now.Size = new System.Drawing.Size(110, 28);
            this.Now.Text = "00:00:00";
            this.Now.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Now.TabIndex = 9;
            this.Now.Click += new System.EventHandler(this.Now_Click);
            // 
            // uiHeaderButton1
            // 
            this.uiHeaderButton1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiHeaderButton1.Location = new System.Drawing.Point(1160, 30);
            this.uiHeaderButton1.Name = "uiHeaderButton1";
            this.uiHeaderButton1.Size = new System.Drawing.Size(100, 34);
            this.uiHeaderButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiHeaderButton1.Symbol = 61457;
            this.uiHeaderButton1.Text = "退出";
            this.uiHeaderButton1.TabIndex = 10;
            this.uiHeaderButton1.Click += new System.EventHandler(this.uiHeaderButton1_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.labelCap3);
            this.uiGroupBox1.Controls.Add(this.CH1Code);
            this.uiGroupBox1.Controls.Add(this.button2);
            this.uiGroupBox1.Controls.Add(this.labelCap4);
            this.uiGroupBox1.Controls.Add(this.CH1codeLeng);
            this.uiGroupBox1.Controls.Add(this.labelCap5);
            this.uiGroupBox1.Controls.Add(this.CH1Code1);
            this.uiGroupBox1.Controls.Add(this.CH1Tlight);
            this.uiGroupBox1.Controls.Add(this.labelCap6);
            this.uiGroupBox1.Controls.Add(this.CH1Status);
            this.uiGroupBox1.Controls.Add(this.labelCap7);
            this.uiGroupBox1.Controls.Add(this.CH1TCP);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.LeftReset);
            this.uiGroupBox1.Controls.Add(this.labelCap8);
            this.uiGroupBox1.Controls.Add(this.CH1LeakPress);
            this.uiGroupBox1.Controls.Add(this.PressureUnit);
            this.uiGroupBox1.Controls.Add(this.labelCap9);
            this.uiGroupBox1.Controls.Add(this.CH1BigLeak);
            this.uiGroupBox1.Controls.Add(this.labelCap10);
            this.uiGroupBox1.Controls.Add(this.CH1SmallLeak);
            this.uiGroupBox1.Controls.Add(this.LeakUnit);
            this.uiGroupBox1.Controls.Add(this.labelCap11);
            this.uiGroupBox1.Controls.Add(this.CH1PLCPress);
            this.uiGroupBox1.Controls.Add(this.labelCap12);
            this.uiGroupBox1.Controls.Add(this.CH1MESStatus);
            this.uiGroupBox1.Controls.Add(this.labelCap13);
            this.uiGroupBox1.Controls.Add(this.CH1InMES);
            this.uiGroupBox1.Controls.Add(this.labelCap14);
            this.uiGroupBox1.Controls.Add(this.CH1chongqi);
            this.uiGroupBox1.Controls.Add(this.labelCap15);
            this.uiGroupBox1.Controls.Add(this.ch1pingheng);
            this.uiGroupBox1.Controls.Add(this.labelCap16);
            this.uiGroupBox1.Controls.Add(this.ch1jiancei);
            this.uiGroupBox1.Controls.Add(this.labelCap17);
            this.uiGroupBox1.Controls.Add(this.ch1paiqi);
            this.uiGroupBox1.Controls.Add(this.CH1progressBar);
            this.uiGroupBox1.Controls.Add(this.DataGridView1);
            this.uiGroupBox1.Controls.Add(this.CH1Log);
            this.uiGroupBox1.Controls.Add(this.CH1ReceiveText);
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox1.Location = new System.Drawing.Point(10, 68);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(620, 520);
            this.uiGroupBox1.Text = "CH1 通道";
            this.uiGroupBox1.FillColor = System.Drawing.Color.White;
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiGroupBox1.TabIndex = 11;
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            // 
            // labelCap3
            // 
            this.labelCap3.AutoSize = false;
            this.labelCap3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap3.Location = new System.Drawing.Point(10, 28);
            this.labelCap3.Name = "labelCap3";
            this.labelCap3.Size = new System.Drawing.Size(50, 28);
            this.labelCap3.Text = "条码";
            this.labelCap3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap3.TabIndex = 12;
            // 
            // CH1Code
            // 
            this.CH1Code.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1Code.Location = new System.Drawing.Point(60, 28);
            this.CH1Code.Name = "CH1Code";
            this.CH1Code.Size = new System.Drawing.Size(300, 28);
            this.CH1Code.Text = "";
            this.CH1Code.TabIndex = 13;
            this.CH1Code.TextChanged += new System.EventHandler(this.CH1Code_TextChanged);
            this.CH1Code.Click += new System.EventHandler(this.CH1Code_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.Location = new System.Drawing.Point(365, 27);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(60, 30);
            this.button2.Text = "清除";
            this.button2.TabIndex = 14;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // labelCap4
            // 
            this.labelCap4.AutoSize = false;
            this.labelCap4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap4.Location = new System.Drawing.Point(435, 28);
            this.labelCap4.Name = "labelCap4";
            this.labelCap4.Size = new System.Drawing.Size(50, 28);
            this.labelCap4.Text = "码长";
            this.labelCap4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap4.TabIndex = 15;
            // 
            // CH1codeLeng
            // 
            this.CH1codeLeng.Enabled = false;
            this.CH1codeLeng.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1codeLeng.Location = new System.Drawing.Point(485, 28);
            this.CH1codeLeng.Name = "CH1codeLeng";
            this.CH1codeLeng.Size = new System.Drawing.Size(60, 28);
            this.CH1codeLeng.Style = Sunny.UI.UIStyle.Custom;
            this.CH1codeLeng.Text = "13";
            this.CH1codeLeng.TabIndex = 16;
            this.CH1codeLeng.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // labelCap5
            // 
            this.labelCap5.AutoSize = false;
            this.labelCap5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap5.Location = new System.Drawing.Point(10, 62);
            this.labelCap5.Name = "labelCap5";
            this.labelCap5.Size = new System.Drawing.Size(50, 28);
            this.labelCap5.Text = "条码2";
            this.labelCap5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap5.TabIndex = 17;
            // 
            // CH1Code1
            // 
            this.CH1Code1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1Code1.Location = new System.Drawing.Point(60, 62);
            this.CH1Code1.Name = "CH1Code1";
            this.CH1Code1.Size = new System.Drawing.Size(300, 28);
            this.CH1Code1.Text = "";
            this.CH1Code1.TabIndex = 18;
            // 
            // CH1Tlight
            // 
            this.CH1Tlight.AutoSize = false;
            this.CH1Tlight.Font = new System.Drawing.Font("微软雅黑", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1Tlight.Location = new System.Drawing.Point(10, 96);
            this.CH1Tlight.Name = "CH1Tlight";
            this.CH1Tlight.Size = new System.Drawing.Size(150, 90);
            this.CH1Tlight.Text = "";
            this.CH1Tlight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1Tlight.BackColor = System.Drawing.Color.White;
            this.CH1Tlight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CH1Tlight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CH1Tlight.TabIndex = 19;
            this.CH1Tlight.Click += new System.EventHandler(this.CH1Tlight_Click);
            // 
            // labelCap6
            // 
            this.labelCap6.AutoSize = false;
            this.labelCap6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap6.Location = new System.Drawing.Point(175, 96);
            this.labelCap6.Name = "labelCap6";
            this.labelCap6.Size = new System.Drawing.Size(50, 28);
            this.labelCap6.Text = "状态";
            this.labelCap6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap6.TabIndex = 20;
            // 
            // CH1Status
            // 
            this.CH1Status.AutoSize = false;
            this.CH1Status.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1Status.Location = new System.Drawing.Point(225, 96);
            this.CH1Status.Name = "CH1Status";
            this.CH1Status.Size = new System.Drawing.Size(90, 28);
            this.CH1Status.Text = "待机";
            this.CH1Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1Status.TabIndex = 21;
            // 
            // labelCap7
            // 
            this.labelCap7.AutoSize = false;
            this.labelCap7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap7.Location = new System.Drawing.Point(325, 96);
            this.labelCap7.Name = "labelCap7";
            this.labelCap7.Size = new System.Drawing.Size(50, 28);
            this.labelCap7.Text = "仪器";
            this.labelCap7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap7.TabIndex = 22;
            // 
            // CH1TCP
            // 
            this.CH1TCP.AutoSize = false;
            this.CH1TCP.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1TCP.Location = new System.Drawing.Point(375, 96);
            this.CH1TCP.Name = "CH1TCP";
            this.CH1TCP.Size = new System.Drawing.Size(60, 28);
            this.CH1TCP.Text = "NG";
            this.CH1TCP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1TCP.ForeColor = System.Drawing.Color.Red;
            this.CH1TCP.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = false;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(445, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 28);
            this.label4.Text = "CH1启动";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.TabIndex = 24;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // LeftReset
            // 
            this.LeftReset.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LeftReset.Location = new System.Drawing.Point(530, 94);
            this.LeftReset.Name = "LeftReset";
            this.LeftReset.Size = new System.Drawing.Size(70, 30);
            this.LeftReset.Text = "复位";
            this.LeftReset.TabIndex = 25;
            this.LeftReset.Click += new System.EventHandler(this.LeftReset_Click);
            // 
            // labelCap8
            // 
            this.labelCap8.AutoSize = false;
            this.labelCap8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap8.Location = new System.Drawing.Point(175, 126);
            this.labelCap8.Name = "labelCap8";
            this.labelCap8.Size = new System.Drawing.Size(80, 28);
            this.labelCap8.Text = "测试压力";
            this.labelCap8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap8.TabIndex = 26;
            // 
            // CH1LeakPress
            // 
            this.CH1LeakPress.AutoSize = false;
            this.CH1LeakPress.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1LeakPress.Location = new System.Drawing.Point(255, 126);
            this.CH1LeakPress.Name = "CH1LeakPress";
            this.CH1LeakPress.Size = new System.Drawing.Size(90, 28);
            this.CH1LeakPress.Text = "";
            this.CH1LeakPress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1LeakPress.TabIndex = 27;
            // 
            // PressureUnit
            // 
            this.PressureUnit.AutoSize = false;
            this.PressureUnit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PressureUnit.Location = new System.Drawing.Point(345, 126);
            this.PressureUnit.Name = "PressureUnit";
            this.PressureUnit.Size = new System.Drawing.Size(60, 28);
            this.PressureUnit.Text = "KPa";
            this.PressureUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PressureUnit.TabIndex = 28;
            // 
            // labelCap9
            // 
            this.labelCap9.AutoSize = false;
            this.labelCap9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap9.Location = new System.Drawing.Point(405, 126);
            this.labelCap9.Name = "labelCap9";
            this.labelCap9.Size = new System.Drawing.Size(60, 28);
            this.labelCap9.Text = "大漏";
            this.labelCap9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap9.TabIndex = 29;
            // 
            // CH1BigLeak
            // 
            this.CH1BigLeak.AutoSize = false;
            this.CH1BigLeak.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1BigLeak.Location = new System.Drawing.Point(465, 126);
            this.CH1BigLeak.Name = "CH1BigLeak";
            this.CH1BigLeak.Size = new System.Drawing.Size(90, 28);
            this.CH1BigLeak.Text = "";
            this.CH1BigLeak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1BigLeak.TabIndex = 30;
            // 
            // labelCap10
            // 
            this.labelCap10.AutoSize = false;
            this.labelCap10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap10.Location = new System.Drawing.Point(175, 156);
            this.labelCap10.Name = "labelCap10";
            this.labelCap10.Size = new System.Drawing.Size(80, 28);
            this.labelCap10.Text = "泄漏量";
            this.labelCap10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap10.TabIndex = 31;
            // 
            // CH1SmallLeak
            // 
            this.CH1SmallLeak.AutoSize = false;
            this.CH1SmallLeak.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1SmallLeak.Location = new System.Drawing.Point(255, 156);
            this.CH1SmallLeak.Name = "CH1SmallLeak";
            this.CH1SmallLeak.Size = new System.Drawing.Size(90, 28);
            this.CH1SmallLeak.Text = "";
            this.CH1SmallLeak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1SmallLeak.TabIndex = 32;
            // 
            // LeakUnit
            // 
            this.LeakUnit.AutoSize = false;
            this.LeakUnit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LeakUnit.Location = new System.Drawing.Point(345, 156);
            this.LeakUnit.Name = "LeakUnit";
            this.LeakUnit.Size = new System.Drawing.Size(60, 28);
            this.LeakUnit.Text = "Pa";
            this.LeakUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LeakUnit.TabIndex = 33;
            // 
            // labelCap11
            // 
            this.labelCap11.AutoSize = false;
            this.labelCap11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap11.Location = new System.Drawing.Point(405, 156);
            this.labelCap11.Name = "labelCap11";
            this.labelCap11.Size = new System.Drawing.Size(60, 28);
            this.labelCap11.Text = "压力表";
            this.labelCap11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap11.TabIndex = 34;
            // 
            // CH1PLCPress
            // 
            this.CH1PLCPress.AutoSize = false;
            this.CH1PLCPress.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1PLCPress.Location = new System.Drawing.Point(465, 156);
            this.CH1PLCPress.Name = "CH1PLCPress";
            this.CH1PLCPress.Size = new System.Drawing.Size(90, 28);
            this.CH1PLCPress.Text = "";
            this.CH1PLCPress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1PLCPress.TabIndex = 35;
            // 
            // labelCap12
            // 
            this.labelCap12.AutoSize = false;
            this.labelCap12.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap12.Location = new System.Drawing.Point(10, 192);
            this.labelCap12.Name = "labelCap12";
            this.labelCap12.Size = new System.Drawing.Size(50, 28);
            this.labelCap12.Text = "MES";
            this.labelCap12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap12.TabIndex = 36;
            // 
            // CH1MESStatus
            // 
            this.CH1MESStatus.AutoSize = false;
            this.CH1MESStatus.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1MESStatus.Location = new System.Drawing.Point(60, 192);
            this.CH1MESStatus.Name = "CH1MESStatus";
            this.CH1MESStatus.Size = new System.Drawing.Size(110, 28);
            this.CH1MESStatus.Text = "";
            this.CH1MESStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1MESStatus.TabIndex = 37;
            // 
            // labelCap13
            // 
            this.labelCap13.AutoSize = false;
            this.labelCap13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap13.Location = new System.Drawing.Point(175, 192);
            this.labelCap13.Name = "labelCap13";
            this.labelCap13.Size = new System.Drawing.Size(50, 28);
            this.labelCap13.Text = "入站";
            this.labelCap13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap13.TabIndex = 38;
            // 
            // CH1InMES
            // 
            this.CH1InMES.AutoSize = false;
            this.CH1InMES.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1InMES.Location = new System.Drawing.Point(225, 192);
            this.CH1InMES.Name = "CH1InMES";
            this.CH1InMES.Size = new System.Drawing.Size(380, 28);
            this.CH1InMES.Text = "";
            this.CH1InMES.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1InMES.TabIndex = 39;
            // 
            // labelCap14
            // 
            this.labelCap14.AutoSize = false;
            this.labelCap14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap14.Location = new System.Drawing.Point(10, 224);
            this.labelCap14.Name = "labelCap14";
            this.labelCap14.Size = new System.Drawing.Size(50, 28);
            this.labelCap14.Text = "充气";
            this.labelCap14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap14.TabIndex = 40;
            // 
            // CH1chongqi
            // 
            this.CH1chongqi.AutoSize = false;
            this.CH1chongqi.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1chongqi.Location = new System.Drawing.Point(60, 224);
            this.CH1chongqi.Name = "CH1chongqi";
            this.CH1chongqi.Size = new System.Drawing.Size(80, 28);
            this.CH1chongqi.Text = "0";
            this.CH1chongqi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1chongqi.TabIndex = 41;
            // 
            // labelCap15
            // 
            this.labelCap15.AutoSize = false;
            this.labelCap15.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap15.Location = new System.Drawing.Point(160, 224);
            this.labelCap15.Name = "labelCap15";
            this.labelCap15.Size = new System.Drawing.Size(50, 28);
            this.labelCap15.Text = "平衡";
            this.labelCap15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap15.TabIndex = 42;
            // 
            // ch1pingheng
            // 
            this.ch1pingheng.AutoSize = false;
            this.ch1pingheng.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ch1pingheng.Location = new System.Drawing.Point(210, 224);
            this.ch1pingheng.Name = "ch1pingheng";
            this.ch1pingheng.Size = new System.Drawing.Size(80, 28);
            this.ch1pingheng.Text = "0";
            this.ch1pingheng.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ch1pingheng.TabIndex = 43;
            // 
            // labelCap16
            // 
            this.labelCap16.AutoSize = false;
            this.labelCap16.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap16.Location = new System.Drawing.Point(310, 224);
            this.labelCap16.Name = "labelCap16";
            this.labelCap16.Size = new System.Drawing.Size(50, 28);
            this.labelCap16.Text = "检测";
            this.labelCap16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap16.TabIndex = 44;
            // 
            // ch1jiancei
            // 
            this.ch1jiancei.AutoSize = false;
            this.ch1jiancei.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ch1jiancei.Location = new System.Drawing.Point(360, 224);
            this.ch1jiancei.Name = "ch1jiancei";
            this.ch1jiancei.Size = new System.Drawing.Size(80, 28);
            this.ch1jiancei.Text = "0";
            this.ch1jiancei.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ch1jiancei.TabIndex = 45;
            // 
            // labelCap17
            // 
            this.labelCap17.AutoSize = false;
            this.labelCap17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap17.Location = new System.Drawing.Point(460, 224);
            this.labelCap17.Name = "labelCap17";
            this.labelCap17.Size = new System.Drawing.Size(50, 28);
            this.labelCap17.Text = "排气";
            this.labelCap17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap17.TabIndex = 46;
            // 
            // ch1paiqi
            // 
            this.ch1paiqi.AutoSize = false;
            this.ch1paiqi.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ch1paiqi.Location = new System.Drawing.Point(510, 224);
            this.ch1paiqi.Name = "ch1paiqi";
            this.ch1paiqi.Size = new System.Drawing.Size(80, 28);
            this.ch1paiqi.Text = "0";
            this.ch1paiqi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ch1paiqi.TabIndex = 47;
            // 
            // CH1progressBar
            // 
            this.CH1progressBar.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1progressBar.Location = new System.Drawing.Point(10, 258);
            this.CH1progressBar.Name = "CH1progressBar";
            this.CH1progressBar.Size = new System.Drawing.Size(600, 22);
            this.CH1progressBar.Text = "";
            this.CH1progressBar.TabIndex = 48;
            // 
            // DataGridView1
            // 
            this.DataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7});
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Location = new System.Drawing.Point(10, 288);
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.ReadOnly = true;
            this.DataGridView1.RowHeadersVisible = false;
            this.DataGridView1.Size = new System.Drawing.Size(600, 190);
            this.DataGridView1.TabIndex = 49;
            this.DataGridView1.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DataGridView1_RowPrePaint);
            this.DataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellContentClick);
            // 
            // CH1Log
            // 
            this.CH1Log.AutoSize = false;
            this.CH1Log.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1Log.Location = new System.Drawing.Point(10, 484);
            this.CH1Log.Name = "CH1Log";
            this.CH1Log.Size = new System.Drawing.Size(600, 28);
            this.CH1Log.Text = "";
            this.CH1Log.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1Log.TabIndex = 50;
            // 
            // CH1ReceiveText
            // 
            this.CH1ReceiveText.Location = new System.Drawing.Point(400, 60);
            this.CH1ReceiveText.Name = "CH1ReceiveText";
            this.CH1ReceiveText.Size = new System.Drawing.Size(200, 28);
            this.CH1ReceiveText.Visible = false;
            this.CH1ReceiveText.TabIndex = 51;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.labelCap18);
            this.uiGroupBox2.Controls.Add(this.CH2Code);
            this.uiGroupBox2.Controls.Add(this.button3);
            this.uiGroupBox2.Controls.Add(this.labelCap19);
            this.uiGroupBox2.Controls.Add(this.CH2codeLeng);
            this.uiGroupBox2.Controls.Add(this.CH2Tlight);
            this.uiGroupBox2.Controls.Add(this.labelCap20);
            this.uiGroupBox2.Controls.Add(this.CH2Status);
            this.uiGroupBox2.Controls.Add(this.labelCap21);
            this.uiGroupBox2.Controls.Add(this.CH2TCP);
            this.uiGroupBox2.Controls.Add(this.label6);
            this.uiGroupBox2.Controls.Add(this.RightReset);
            this.uiGroupBox2.Controls.Add(this.labelCap22);
            this.uiGroupBox2.Controls.Add(this.CH2LeakPress);
            this.uiGroupBox2.Controls.Add(this.CH2PressureUnit);
            this.uiGroupBox2.Controls.Add(this.labelCap23);
            this.uiGroupBox2.Controls.Add(this.CH2BigLeak);
            this.uiGroupBox2.Controls.Add(this.labelCap24);
            this.uiGroupBox2.Controls.Add(this.CH2SmallLeak);
            this.uiGroupBox2.Controls.Add(this.CH2LeakUnit);
            this.uiGroupBox2.Controls.Add(this.labelCap25);
            this.uiGroupBox2.Controls.Add(this.CH2PLCPress);
            this.uiGroupBox2.Controls.Add(this.labelCap26);
            this.uiGroupBox2.Controls.Add(this.CH2MESStatus);
            this.uiGroupBox2.Controls.Add(this.labelCap27);
            this.uiGroupBox2.Controls.Add(this.CH2InMES);
            this.uiGroupBox2.Controls.Add(this.labelCap28);
            this.uiGroupBox2.Controls.Add(this.CH2chongqi);
            this.uiGroupBox2.Controls.Add(this.labelCap29);
            this.uiGroupBox2.Controls.Add(this.ch2pingheng);
            this.uiGroupBox2.Controls.Add(this.labelCap30);
            this.uiGroupBox2.Controls.Add(this.ch2jiancei);
            this.uiGroupBox2.Controls.Add(this.labelCap31);
            this.uiGroupBox2.Controls.Add(this.ch2paiqi);
            this.uiGroupBox2.Controls.Add(this.CH2progressBar);
            this.uiGroupBox2.Controls.Add(this.DataGridView2);
            this.uiGroupBox2.Controls.Add(this.CH2Log);
            this.uiGroupBox2.Controls.Add(this.CH2ReceiveText);
            this.uiGroupBox2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox2.Location = new System.Drawing.Point(640, 68);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(620, 520);
            this.uiGroupBox2.Text = "CH2 通道";
            this.uiGroupBox2.FillColor = System.Drawing.Color.White;
            this.uiGroupBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiGroupBox2.TabIndex = 52;
            // 
            // labelCap18
            // 
            this.labelCap18.AutoSize = false;
            this.labelCap18.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap18.Location = new System.Drawing.Point(10, 28);
            this.labelCap18.Name = "labelCap18";
            this.labelCap18.Size = new System.Drawing.Size(50, 28);
            this.labelCap18.Text = "条码";
            this.labelCap18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap18.TabIndex = 53;
            // 
            // CH2Code
            // 
            this.CH2Code.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2Code.Location = new System.Drawing.Point(60, 28);
            this.CH2Code.Name = "CH2Code";
            this.CH2Code.Size = new System.Drawing.Size(300, 28);
            this.CH2Code.Text = "";
            this.CH2Code.TabIndex = 54;
            this.CH2Code.TextChanged += new System.EventHandler(this.CH2Code_TextChanged);
            this.CH2Code.TabStopChanged += new System.EventHandler(this.CH2Code_TabStopChanged);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.Location = new System.Drawing.Point(365, 27);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(60, 30);
            this.button3.Text = "清除";
            this.button3.TabIndex = 55;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // labelCap19
            // 
            this.labelCap19.AutoSize = false;
            this.labelCap19.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap19.Location = new System.Drawing.Point(435, 28);
            this.labelCap19.Name = "labelCap19";
            this.labelCap19.Size = new System.Drawing.Size(50, 28);
            this.labelCap19.Text = "码长";
            this.labelCap19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap19.TabIndex = 56;
            // 
            // CH2codeLeng
            // 
            this.CH2codeLeng.Enabled = false;
            this.CH2codeLeng.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2codeLeng.Location = new System.Drawing.Point(485, 28);
            this.CH2codeLeng.Name = "CH2codeLeng";
            this.CH2codeLeng.Size = new System.Drawing.Size(60, 28);
            this.CH2codeLeng.Style = Sunny.UI.UIStyle.Custom;
            this.CH2codeLeng.Text = "13";
            this.CH2codeLeng.TabIndex = 57;
            this.CH2codeLeng.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // CH2Tlight
            // 
            this.CH2Tlight.AutoSize = false;
            this.CH2Tlight.Font = new System.Drawing.Font("微软雅黑", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2Tlight.Location = new System.Drawing.Point(10, 96);
            this.CH2Tlight.Name = "CH2Tlight";
            this.CH2Tlight.Size = new System.Drawing.Size(150, 90);
            this.CH2Tlight.Text = "";
            this.CH2Tlight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH2Tlight.BackColor = System.Drawing.Color.White;
            this.CH2Tlight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CH2Tlight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CH2Tlight.TabIndex = 58;
            // 
            // labelCap20
            // 
            this.labelCap20.AutoSize = false;
            this.labelCap20.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap20.Location = new System.Drawing.Point(175, 96);
            this.labelCap20.Name = "labelCap20";
            this.labelCap20.Size = new System.Drawing.Size(50, 28);
            this.labelCap20.Text = "状态";
            this.labelCap20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap20.TabIndex = 59;
            // 
            // CH2Status
            // 
            this.CH2Status.AutoSize = false;
            this.CH2Status.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2Status.Location = new System.Drawing.Point(225, 96);
            this.CH2Status.Name = "CH2Status";
            this.CH2Status.Size = new System.Drawing.Size(90, 28);
            this.CH2Status.Text = "待机";
            this.CH2Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH2Status.TabIndex = 60;
            // 
            // labelCap21
            // 
            this.labelCap21.AutoSize = false;
            this.labelCap21.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap21.Location = new System.Drawing.Point(325, 96);
            this.labelCap21.Name = "labelCap21";
            this.labelCap21.Size = new System.Drawing.Size(50, 28);
            this.labelCap21.Text = "仪器";
            this.labelCap21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap21.TabIndex = 61;
            // 
            // CH2TCP
            // 
            this.CH2TCP.AutoSize = false;
            this.CH2TCP.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2TCP.Location = new System.Drawing.Point(375, 96);
            this.CH2TCP.Name = "CH2TCP";
            this.CH2TCP.Size = new System.Drawing.Size(60, 28);
            this.CH2TCP.Text = "NG";
            this.CH2TCP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH2TCP.ForeColor = System.Drawing.Color.Red;
            this.CH2TCP.TabIndex = 62;
            // 
            // label6
            // 
            this.label6.AutoSize = false;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(445, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 28);
            this.label6.Text = "";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.TabIndex = 63;
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // RightReset
            // 
            this.RightReset.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RightReset.Location = new System.Drawing.Point(530, 94);
            this.RightReset.Name = "RightReset";
            this.RightReset.Size = new System.Drawing.Size(70, 30);
            this.RightReset.Text = "复位";
            this.RightReset.TabIndex = 64;
            this.RightReset.Click += new System.EventHandler(this.RightReset_Click);
            // 
            // labelCap22
            // 
            this.labelCap22.AutoSize = false;
            this.labelCap22.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap22.Location = new System.Drawing.Point(175, 126);
            this.labelCap22.Name = "labelCap22";
            this.labelCap22.Size = new System.Drawing.Size(80, 28);
            this.labelCap22.Text = "测试压力";
            this.labelCap22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap22.TabIndex = 65;
            // 
            // CH2LeakPress
            // 
            this.CH2LeakPress.AutoSize = false;
            this.CH2LeakPress.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2LeakPress.Location = new System.Drawing.Point(255, 126);
            this.CH2LeakPress.Name = "CH2LeakPress";
            this.CH2LeakPress.Size = new System.Drawing.Size(90, 28);
            this.CH2LeakPress.Text = "";
            this.CH2LeakPress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH2LeakPress.TabIndex = 66;
            // 
            // CH2PressureUnit
            // 
            this.CH2PressureUnit.AutoSize = false;
            this.CH2PressureUnit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2PressureUnit.Location = new System.Drawing.Point(345, 126);
            this.CH2PressureUnit.Name = "CH2PressureUnit";
            this.CH2PressureUnit.Size = new System.Drawing.Size(60, 28);
            this.CH2PressureUnit.Text = "KPa";
            this.CH2PressureUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH2PressureUnit.TabIndex = 67;
            // 
            // labelCap23
            // 
            this.labelCap23.AutoSize = false;
            this.labelCap23.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap23.Location = new System.Drawing.Point(405, 126);
            this.labelCap23.Name = "labelCap23";
            this.labelCap23.Size = new System.Drawing.Size(60, 28);
            this.labelCap23.Text = "大漏";
            this.labelCap23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap23.TabIndex = 68;
            // 
            // CH2BigLeak
            // 
            this.CH2BigLeak.AutoSize = false;
            this.CH2BigLeak.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2BigLeak.Location = new System.Drawing.Point(465, 126);
            this.CH2BigLeak.Name = "CH2BigLeak";
            this.CH2BigLeak.Size = new System.Drawing.Size(90, 28);
            this.CH2BigLeak.Text = "";
            this.CH2BigLeak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH2BigLeak.TabIndex = 69;
            // 
            // labelCap24
            // 
            this.labelCap24.AutoSize = false;
            this.labelCap24.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap24.Location = new System.Drawing.Point(175, 156);
            this.labelCap24.Name = "labelCap24";
            this.labelCap24.Size = new System.Drawing.Size(80, 28);
            this.labelCap24.Text = "泄漏量";
            this.labelCap24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap24.TabIndex = 70;
            // 
            // CH2SmallLeak
            // 
            this.CH2SmallLeak.AutoSize = false;
            this.CH2SmallLeak.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2SmallLeak.Location = new System.Drawing.Point(255, 156);
            this.CH2SmallLeak.Name = "CH2SmallLeak";
            this.CH2SmallLeak.Size = new System.Drawing.Size(90, 28);
            this.CH2SmallLeak.Text = "";
            this.CH2SmallLeak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH2SmallLeak.TabIndex = 71;
            // 
            // CH2LeakUnit
            // 
            this.CH2LeakUnit.AutoSize = false;
            this.CH2LeakUnit.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2LeakUnit.Location = new System.Drawing.Point(345, 156);
            this.CH2LeakUnit.Name = "CH2LeakUnit";
            this.CH2LeakUnit.Size = new System.Drawing.Size(60, 28);
            this.CH2LeakUnit.Text = "Pa";
            this.CH2LeakUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH2LeakUnit.TabIndex = 72;
            // 
            // labelCap25
            // 
            this.labelCap25.AutoSize = false;
            this.labelCap25.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap25.Location = new System.Drawing.Point(405, 156);
            this.labelCap25.Name = "labelCap25";
            this.labelCap25.Size = new System.Drawing.Size(60, 28);
            this.labelCap25.Text = "压力表";
            this.labelCap25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap25.TabIndex = 73;
            // 
            // CH2PLCPress
            // 
            this.CH2PLCPress.AutoSize = false;
            this.CH2PLCPress.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2PLCPress.Location = new System.Drawing.Point(465, 156);
            this.CH2PLCPress.Name = "CH2PLCPress";
            this.CH2PLCPress.Size = new System.Drawing.Size(90, 28);
            this.CH2PLCPress.Text = "";
            this.CH2PLCPress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH2PLCPress.TabIndex = 74;
            // 
            // labelCap26
            // 
            this.labelCap26.AutoSize = false;
            this.labelCap26.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap26.Location = new System.Drawing.Point(10, 192);
            this.labelCap26.Name = "labelCap26";
            this.labelCap26.Size = new System.Drawing.Size(50, 28);
            this.labelCap26.Text = "MES";
            this.labelCap26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap26.TabIndex = 75;
            // 
            // CH2MESStatus
            // 
            this.CH2MESStatus.AutoSize = false;
            this.CH2MESStatus.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2MESStatus.Location = new System.Drawing.Point(60, 192);
            this.CH2MESStatus.Name = "CH2MESStatus";
            this.CH2MESStatus.Size = new System.Drawing.Size(110, 28);
            this.CH2MESStatus.Text = "";
            this.CH2MESStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH2MESStatus.TabIndex = 76;
            // 
            // labelCap27
            // 
            this.labelCap27.AutoSize = false;
            this.labelCap27.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap27.Location = new System.Drawing.Point(175, 192);
            this.labelCap27.Name = "labelCap27";
            this.labelCap27.Size = new System.Drawing.Size(50, 28);
            this.labelCap27.Text = "入站";
            this.labelCap27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap27.TabIndex = 77;
            // 
            // CH2InMES
            // 
            this.CH2InMES.AutoSize = false;
            this.CH2InMES.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2InMES.Location = new System.Drawing.Point(225, 192);
            this.CH2InMES.Name = "CH2InMES";
            this.CH2InMES.Size = new System.Drawing.Size(380, 28);
            this.CH2InMES.Text = "";
            this.CH2InMES.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH2InMES.TabIndex = 78;
            // 
            // labelCap28
            // 
            this.labelCap28.AutoSize = false;
            this.labelCap28.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap28.Location = new System.Drawing.Point(10, 224);
            this.labelCap28.Name = "labelCap28";
            this.labelCap28.Size = new System.Drawing.Size(50, 28);
            this.labelCap28.Text = "充气";
            this.labelCap28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap28.TabIndex = 79;
            // 
            // CH2chongqi
            // 
            this.CH2chongqi.AutoSize = false;
            this.CH2chongqi.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2chongqi.Location = new System.Drawing.Point(60, 224);
            this.CH2chongqi.Name = "CH2chongqi";
            this.CH2chongqi.Size = new System.Drawing.Size(80, 28);
            this.CH2chongqi.Text = "0";
            this.CH2chongqi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH2chongqi.TabIndex = 80;
            // 
            // labelCap29
            // 
            this.labelCap29.AutoSize = false;
            this.labelCap29.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap29.Location = new System.Drawing.Point(160, 224);
            this.labelCap29.Name = "labelCap29";
            this.labelCap29.Size = new System.Drawing.Size(50, 28);
            this.labelCap29.Text = "平衡";
            this.labelCap29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap29.TabIndex = 81;
            // 
            // ch2pingheng
            // 
            this.ch2pingheng.AutoSize = false;
            this.ch2pingheng.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ch2pingheng.Location = new System.Drawing.Point(210, 224);
            this.ch2pingheng.Name = "ch2pingheng";
            this.ch2pingheng.Size = new System.Drawing.Size(80, 28);
            this.ch2pingheng.Text = "0";
            this.ch2pingheng.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ch2pingheng.TabIndex = 82;
            // 
            // labelCap30
            // 
            this.labelCap30.AutoSize = false;
            this.labelCap30.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap30.Location = new System.Drawing.Point(310, 224);
            this.labelCap30.Name = "labelCap30";
            this.labelCap30.Size = new System.Drawing.Size(50, 28);
            this.labelCap30.Text = "检测";
            this.labelCap30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap30.TabIndex = 83;
            // 
            // ch2jiancei
            // 
            this.ch2jiancei.AutoSize = false;
            this.ch2jiancei.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ch2jiancei.Location = new System.Drawing.Point(360, 224);
            this.ch2jiancei.Name = "ch2jiancei";
            this.ch2jiancei.Size = new System.Drawing.Size(80, 28);
            this.ch2jiancei.Text = "0";
            this.ch2jiancei.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ch2jiancei.TabIndex = 84;
            // 
            // labelCap31
            // 
            this.labelCap31.AutoSize = false;
            this.labelCap31.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap31.Location = new System.Drawing.Point(460, 224);
            this.labelCap31.Name = "labelCap31";
            this.labelCap31.Size = new System.Drawing.Size(50, 28);
            this.labelCap31.Text = "排气";
            this.labelCap31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap31.TabIndex = 85;
            // 
            // ch2paiqi
            // 
            this.ch2paiqi.AutoSize = false;
            this.ch2paiqi.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ch2paiqi.Location = new System.Drawing.Point(510, 224);
            this.ch2paiqi.Name = "ch2paiqi";
            this.ch2paiqi.Size = new System.Drawing.Size(80, 28);
            this.ch2paiqi.Text = "0";
            this.ch2paiqi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ch2paiqi.TabIndex = 86;
            // 
            // CH2progressBar
            // 
            this.CH2progressBar.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2progressBar.Location = new System.Drawing.Point(10, 258);
            this.CH2progressBar.Name = "CH2progressBar";
            this.CH2progressBar.Size = new System.Drawing.Size(600, 22);
            this.CH2progressBar.Text = "";
            this.CH2progressBar.TabIndex = 87;
            // 
            // DataGridView2
            // 
            this.DataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn7});
            this.DataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView2.Location = new System.Drawing.Point(10, 288);
            this.DataGridView2.Name = "DataGridView2";
            this.DataGridView2.ReadOnly = true;
            this.DataGridView2.RowHeadersVisible = false;
            this.DataGridView2.Size = new System.Drawing.Size(600, 190);
            this.DataGridView2.TabIndex = 88;
            this.DataGridView2.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DataGridView2_RowPrePaint);
            // 
            // CH2Log
            // 
            this.CH2Log.AutoSize = false;
            this.CH2Log.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH2Log.Location = new System.Drawing.Point(10, 484);
            this.CH2Log.Name = "CH2Log";
            this.CH2Log.Size = new System.Drawing.Size(600, 28);
            this.CH2Log.Text = "";
            this.CH2Log.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH2Log.TabIndex = 89;
            // 
            // CH2ReceiveText
            // 
            this.CH2ReceiveText.Location = new System.Drawing.Point(400, 60);
            this.CH2ReceiveText.Name = "CH2ReceiveText";
            this.CH2ReceiveText.Size = new System.Drawing.Size(200, 28);
            this.CH2ReceiveText.Visible = false;
            this.CH2ReceiveText.TabIndex = 90;
            this.CH2ReceiveText.TextChanged += new System.EventHandler(this.CH2ReceiveText_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.labelCap32);
            this.groupBox3.Controls.Add(this.CH1ProductNumber);
            this.groupBox3.Controls.Add(this.labelCap33);
            this.groupBox3.Controls.Add(this.CH1PassNumber);
            this.groupBox3.Controls.Add(this.labelCap34);
            this.groupBox3.Controls.Add(this.CH1FailNumber);
            this.groupBox3.Controls.Add(this.labelCap35);
            this.groupBox3.Controls.Add(this.CH1ErrorNumber);
            this.groupBox3.Controls.Add(this.labelCap36);
            this.groupBox3.Controls.Add(this.PassLv);
            this.groupBox3.Controls.Add(this.labelCap37);
            this.groupBox3.Controls.Add(this.CH1NGRate);
            this.groupBox3.Controls.Add(this.labelCap38);
            this.groupBox3.Controls.Add(this.CH1ErrorRate);
            this.groupBox3.Controls.Add(this.button1);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox3.Location = new System.Drawing.Point(10, 594);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(400, 180);
            this.groupBox3.Text = "产能统计";
            this.groupBox3.TabIndex = 91;
            this.groupBox3.Enter += new System.EventHandler(this.groupBox3_Enter);
            // 
            // labelCap32
            // 
            this.labelCap32.AutoSize = false;
            this.labelCap32.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap32.Location = new System.Drawing.Point(10, 26);
            this.labelCap32.Name = "labelCap32";
            this.labelCap32.Size = new System.Drawing.Size(50, 28);
            this.labelCap32.Text = "总数";
            this.labelCap32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap32.TabIndex = 92;
            // 
            // CH1ProductNumber
            // 
            this.CH1ProductNumber.AutoSize = false;
            this.CH1ProductNumber.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1ProductNumber.Location = new System.Drawing.Point(60, 26);
            this.CH1ProductNumber.Name = "CH1ProductNumber";
            this.CH1ProductNumber.Size = new System.Drawing.Size(90, 28);
            this.CH1ProductNumber.Text = "0";
            this.CH1ProductNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1ProductNumber.TabIndex = 93;
            this.CH1ProductNumber.TextChanged += new System.EventHandler(this.CH1ProductNumber_TextChanged);
            // 
            // labelCap33
            // 
            this.labelCap33.AutoSize = false;
            this.labelCap33.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap33.Location = new System.Drawing.Point(10, 60);
            this.labelCap33.Name = "labelCap33";
            this.labelCap33.Size = new System.Drawing.Size(50, 28);
            this.labelCap33.Text = "良品";
            this.labelCap33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap33.TabIndex = 94;
            // 
            // CH1PassNumber
            // 
            this.CH1PassNumber.AutoSize = false;
            this.CH1PassNumber.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1PassNumber.Location = new System.Drawing.Point(60, 60);
            this.CH1PassNumber.Name = "CH1PassNumber";
            this.CH1PassNumber.Size = new System.Drawing.Size(90, 28);
            this.CH1PassNumber.Text = "0";
            this.CH1PassNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1PassNumber.TabIndex = 95;
            // 
            // labelCap34
            // 
            this.labelCap34.AutoSize = false;
            this.labelCap34.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap34.Location = new System.Drawing.Point(10, 94);
            this.labelCap34.Name = "labelCap34";
            this.labelCap34.Size = new System.Drawing.Size(50, 28);
            this.labelCap34.Text = "不良";
            this.labelCap34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap34.TabIndex = 96;
            // 
            // CH1FailNumber
            // 
            this.CH1FailNumber.AutoSize = false;
            this.CH1FailNumber.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1FailNumber.Location = new System.Drawing.Point(60, 94);
            this.CH1FailNumber.Name = "CH1FailNumber";
            this.CH1FailNumber.Size = new System.Drawing.Size(90, 28);
            this.CH1FailNumber.Text = "0";
            this.CH1FailNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1FailNumber.TabIndex = 97;
            // 
            // labelCap35
            // 
            this.labelCap35.AutoSize = false;
            this.labelCap35.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap35.Location = new System.Drawing.Point(10, 128);
            this.labelCap35.Name = "labelCap35";
            this.labelCap35.Size = new System.Drawing.Size(50, 28);
            this.labelCap35.Text = "异常";
            this.labelCap35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap35.TabIndex = 98;
            // 
            // CH1ErrorNumber
            // 
            this.CH1ErrorNumber.AutoSize = false;
            this.CH1ErrorNumber.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1ErrorNumber.Location = new System.Drawing.Point(60, 128);
            this.CH1ErrorNumber.Name = "CH1ErrorNumber";
            this.CH1ErrorNumber.Size = new System.Drawing.Size(90, 28);
            this.CH1ErrorNumber.Text = "0";
            this.CH1ErrorNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1ErrorNumber.TabIndex = 99;
            // 
            // labelCap36
            // 
            this.labelCap36.AutoSize = false;
            this.labelCap36.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap36.Location = new System.Drawing.Point(170, 26);
            this.labelCap36.Name = "labelCap36";
            this.labelCap36.Size = new System.Drawing.Size(60, 28);
            this.labelCap36.Text = "良率";
            this.labelCap36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap36.TabIndex = 100;
            // 
            // PassLv
            // 
            this.PassLv.AutoSize = false;
            this.PassLv.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PassLv.Location = new System.Drawing.Point(230, 26);
            this.PassLv.Name = "PassLv";
            this.PassLv.Size = new System.Drawing.Size(80, 28);
            this.PassLv.Text = "0%";
            this.PassLv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PassLv.TabIndex = 101;
            // 
            // labelCap37
            // 
            this.labelCap37.AutoSize = false;
            this.labelCap37.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap37.Location = new System.Drawing.Point(170, 60);
            this.labelCap37.Name = "labelCap37";
            this.labelCap37.Size = new System.Drawing.Size(60, 28);
            this.labelCap37.Text = "NG率";
            this.labelCap37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap37.TabIndex = 102;
            // 
            // CH1NGRate
            // 
            this.CH1NGRate.AutoSize = false;
            this.CH1NGRate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1NGRate.Location = new System.Drawing.Point(230, 60);
            this.CH1NGRate.Name = "CH1NGRate";
            this.CH1NGRate.Size = new System.Drawing.Size(80, 28);
            this.CH1NGRate.Text = "";
            this.CH1NGRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1NGRate.TabIndex = 103;
            // 
            // labelCap38
            // 
            this.labelCap38.AutoSize = false;
            this.labelCap38.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap38.Location = new System.Drawing.Point(170, 94);
            this.labelCap38.Name = "labelCap38";
            this.labelCap38.Size = new System.Drawing.Size(60, 28);
            this.labelCap38.Text = "异常率";
            this.labelCap38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap38.TabIndex = 104;
            // 
            // CH1ErrorRate
            // 
            this.CH1ErrorRate.AutoSize = false;
            this.CH1ErrorRate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH1ErrorRate.Location = new System.Drawing.Point(230, 94);
            this.CH1ErrorRate.Name = "CH1ErrorRate";
            this.CH1ErrorRate.Size = new System.Drawing.Size(80, 28);
            this.CH1ErrorRate.Text = "";
            this.CH1ErrorRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH1ErrorRate.TabIndex = 105;
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.Location = new System.Drawing.Point(170, 128);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 32);
            this.button1.Text = "复测数据";
            this.button1.TabIndex = 106;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.labelCap39);
            this.groupBox4.Controls.Add(this.CH3codeLeng);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label35);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.DataGridView3);
            this.groupBox4.Controls.Add(this.CH3Log);
            this.groupBox4.Controls.Add(this.checkBox1);
            this.groupBox4.Controls.Add(this.checkBox3);
            this.groupBox4.Controls.Add(this.checkBox5);
            this.groupBox4.Controls.Add(this.checkBox6);
            this.groupBox4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox4.Location = new System.Drawing.Point(850, 594);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(410, 180);
            this.groupBox4.Text = "CH3 / PLC";
            this.groupBox4.TabIndex = 107;
            // 
            // labelCap39
            // 
            this.labelCap39.AutoSize = false;
            this.labelCap39.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCap39.Location = new System.Drawing.Point(10, 24);
            this.labelCap39.Name = "labelCap39";
            this.labelCap39.Size = new System.Drawing.Size(50, 28);
            this.labelCap39.Text = "码长";
            this.labelCap39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelCap39.TabIndex = 108;
            // 
            // CH3codeLeng
            // 
            this.CH3codeLeng.Enabled = false;
            this.CH3codeLeng.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH3codeLeng.Location = new System.Drawing.Point(60, 24);
            this.CH3codeLeng.Name = "CH3codeLeng";
            this.CH3codeLeng.Size = new System.Drawing.Size(60, 28);
            this.CH3codeLeng.Style = Sunny.UI.UIStyle.Custom;
            this.CH3codeLeng.Text = "13";
            this.CH3codeLeng.TabIndex = 109;
            // 
            // label9
            // 
            this.label9.AutoSize = false;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(130, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 28);
            this.label9.Text = "CH1扫码完成";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.TabIndex = 110;
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = false;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new System.Drawing.Point(220, 24);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(70, 28);
            this.label35.Text = "皮带反转";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.ForeColor = System.Drawing.Color.Blue;
            this.label35.TabIndex = 111;
            this.label35.Click += new System.EventHandler(this.label35_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = false;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(290, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 28);
            this.label10.Text = "HC读取";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.TabIndex = 112;
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = false;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(350, 24);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(55, 28);
            this.label32.Text = "CH1出站";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label32.ForeColor = System.Drawing.Color.Blue;
            this.label32.TabIndex = 113;
            this.label32.Click += new System.EventHandler(this.label32_Click);
            // 
            // DataGridView3
            // 
            this.DataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn6});
            this.DataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView3.Location = new System.Drawing.Point(10, 56);
            this.DataGridView3.Name = "DataGridView3";
            this.DataGridView3.ReadOnly = true;
            this.DataGridView3.RowHeadersVisible = false;
            this.DataGridView3.Size = new System.Drawing.Size(390, 90);
            this.DataGridView3.TabIndex = 114;
            this.DataGridView3.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DataGridView3_RowPrePaint);
            this.DataGridView3.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.DataGridView3_RowPrePaint_1);
            // 
            // CH3Log
            // 
            this.CH3Log.AutoSize = false;
            this.CH3Log.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CH3Log.Location = new System.Drawing.Point(10, 148);
            this.CH3Log.Name = "CH3Log";
            this.CH3Log.Size = new System.Drawing.Size(390, 26);
            this.CH3Log.Text = "";
            this.CH3Log.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CH3Log.TabIndex = 115;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(10, 150);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 24);
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.Visible = false;
            this.checkBox1.TabIndex = 116;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(100, 150);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(80, 24);
            this.checkBox3.Text = "checkBox3";
            this.checkBox3.Visible = false;
            this.checkBox3.TabIndex = 117;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(190, 150);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(80, 24);
            this.checkBox5.Text = "checkBox5";
            this.checkBox5.Visible = false;
            this.checkBox5.TabIndex = 118;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(280, 150);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(80, 24);
            this.checkBox6.Text = "checkBox6";
            this.checkBox6.Visible = false;
            this.checkBox6.TabIndex = 119;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // ChkINMsg
            // 
            this.ChkINMsg.AutoSize = false;
            this.ChkINMsg.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ChkINMsg.Location = new System.Drawing.Point(10, 780);
            this.ChkINMsg.Name = "ChkINMsg";
            this.ChkINMsg.Size = new System.Drawing.Size(1250, 30);
            this.ChkINMsg.Text = "";
            this.ChkINMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ChkINMsg.ForeColor = System.Drawing.Color.Black;
            this.ChkINMsg.TabIndex = 120;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "时间";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 90;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "条形码";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 200;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "测试压力";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Width = 110;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "泄漏量";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Width = 110;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "结果";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Width = 80;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "时间";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 90;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "条形码";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "测试压力";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 110;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "泄漏量";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 110;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "结果";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 80;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "时间";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 70;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "条形码";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 120;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "测试压力";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 70;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "泄漏量";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 70;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "结果";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 50;
            // 
            // chart1
            // 
            chartArea1.AxisX.LabelStyle.Format = "HH:mm";
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(420, 600);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "CH1不良率";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chart1.Series.Add(series1);
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "CH2不良率";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chart1.Series.Add(series2);
            this.chart1.Size = new System.Drawing.Size(420, 174);
            this.chart1.TabIndex = 90;
            // 
            // CH1IsRun
            // 
            this.CH1IsRun.Interval = 500;
            this.CH1IsRun.Tick += new System.EventHandler(this.IsRun_Tick);
            // 
            // CH2IsRun
            // 
            this.CH2IsRun.Interval = 500;
            this.CH2IsRun.Tick += new System.EventHandler(this.CH2IsRun_Tick);
            // 
            // ProBarRun
            // 
            this.ProBarRun.Interval = 200;
            this.ProBarRun.Tick += new System.EventHandler(this.ProgressBarRun_Tick);
            // 
            // MachineStart
            // 
            this.MachineStart.Interval = 300;
            this.MachineStart.Tick += new System.EventHandler(this.MachineStart_Tick);
            // 
            // SendPress
            // 
            this.SendPress.Interval = 500;
            this.SendPress.Tick += new System.EventHandler(this.SendPress_Tick);
            // 
            // UDPOverTime
            // 
            this.UDPOverTime.Interval = 3000;
            this.UDPOverTime.Tick += new System.EventHandler(this.UDPOverTime_Tick);
            // 
            // UserClear
            // 
            this.UserClear.Interval = 600000;
            this.UserClear.Tick += new System.EventHandler(this.UserClear_Tick);
            // 
            // WL
            // 
            this.WL.Interval = 100000;
            this.WL.Tick += new System.EventHandler(this.WL_Tick);
            // 
            // DaoJiShi
            // 
            this.DaoJiShi.Interval = 1000;
            this.DaoJiShi.Tick += new System.EventHandler(this.DaoJiShi_Tick);
            // 
            // PLCSignal
            // 
            this.PLCSignal.Interval = 1000;
            this.PLCSignal.Tick += new System.EventHandler(this.PLCSignal_Tick);
            // 
            // DayTime
            // 
            this.DayTime.Interval = 1000;
            this.DayTime.Tick += new System.EventHandler(this.DayTime_Tick);
            // 
            // yiqichonglian
            // 
            this.yiqichonglian.Interval = 5000;
            this.yiqichonglian.Tick += new System.EventHandler(this.yiqichonglian_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ClearLog
            // 
            this.ClearLog.Interval = 60000;
            this.ClearLog.Tick += new System.EventHandler(this.ClearLog_Tick);
            // 
            // ClearMesData
            // 
            this.ClearMesData.Interval = 30000;
            this.ClearMesData.Tick += new System.EventHandler(this.ClearMesData_Tick);
            // 
            // CH2daojishi
            // 
            this.CH2daojishi.Interval = 1000;
            this.CH2daojishi.Tick += new System.EventHandler(this.CH2daojishi_Tick);
            // 
            // ClearPlc
            // 
            this.ClearPlc.Interval = 1000;
            this.ClearPlc.Tick += new System.EventHandler(this.ClearPlc_Tick);
            // 
            // ConPlc
            // 
            this.ConPlc.Interval = 1000;
            this.ConPlc.Tick += new System.EventHandler(this.ConPlc_Tick);
            // 
            // PLCconnect
            // 
            this.PLCconnect.Interval = 1000;
            this.PLCconnect.Tick += new System.EventHandler(this.PLCconnect_Tick);
            // 
            // PlcReadCode
            // 
            this.PlcReadCode.Interval = 1000;
            this.PlcReadCode.Tick += new System.EventHandler(this.PlcReadCode_Tick);
            // 
            // PreTimer
            // 
            this.PreTimer.Interval = 1000;
            this.PreTimer.Tick += new System.EventHandler(this.PreTimer_Tick);
            // 
            // UpMes
            // 
            this.UpMes.Interval = 1000;
            this.UpMes.Tick += new System.EventHandler(this.UpMes_Tick);
            // 
            // plcXLxinhao
            // 
            this.plcXLxinhao.Interval = 1000;
            this.plcXLxinhao.Tick += new System.EventHandler(this.plcXLxinhao_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick_1);
            // 
            // CodePort1
            // 
            this.CodePort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.CodePort1_DataReceived);
            this.CodePort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.CodePort1_ErrorReceived);
            // 
            // PreSerialPort1
            // 
            this.PreSerialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.PreSerialPort1_DataReceived);
            // 
            // PressPort
            // 
            this.PressPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.PressPort_DataReceived);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1270, 815);
            this.Controls.Add(this.chart1);
            this.Controls.Add(this.labelCap1);
            this.Controls.Add(this.Admin);
            this.Controls.Add(this.MESCHK);
            this.Controls.Add(this.MESLight);
            this.Controls.Add(this.labelCap2);
            this.Controls.Add(this.PLCRun);
            this.Controls.Add(this.PLCControl);
            this.Controls.Add(this.Now);
            this.Controls.Add(this.uiHeaderButton1);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.uiGroupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.ChkINMsg);
            this.Controls.Add(this.uiNavBar1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainMenuStrip = this.uiNavBar1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "气密测试";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView3)).EndInit();
            this.uiNavBar1.ResumeLayout(false);
            this.uiNavBar1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Sunny.UI.UINavBar uiNavBar1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1_1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1_2;
        private System.Windows.Forms.ToolStripMenuItem menuItem1_3;
        private System.Windows.Forms.ToolStripMenuItem menuItem1_4;
        private System.Windows.Forms.ToolStripMenuItem menuItem1_5;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem2_1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2_2;
        private System.Windows.Forms.ToolStripMenuItem menuItem2_3;
        private System.Windows.Forms.ToolStripMenuItem menuItem2_4;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItem3_1;
        private System.Windows.Forms.ToolStripMenuItem menuItem3_2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3_3;
        private System.Windows.Forms.ToolStripMenuItem menuItem3_4;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItem4_1;
        private System.Windows.Forms.ToolStripMenuItem menuItem4_2;
        private System.Windows.Forms.ToolStripMenuItem menuItem4_3;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
        private System.Windows.Forms.ToolStripMenuItem menuItem5_1;
        private System.Windows.Forms.ToolStripMenuItem menuItem5_2;
        private System.Windows.Forms.ToolStripMenuItem menuItem5_3;
        internal System.Windows.Forms.Label labelCap1;
        public System.Windows.Forms.Label Admin;
        internal System.Windows.Forms.Label MESCHK;
        internal System.Windows.Forms.Label MESLight;
        internal System.Windows.Forms.Label labelCap2;
        internal System.Windows.Forms.Label PLCRun;
        internal System.Windows.Forms.Button PLCControl;
        internal System.Windows.Forms.Label Now;
        internal Sunny.UI.UIHeaderButton uiHeaderButton1;
        internal Sunny.UI.UIGroupBox uiGroupBox1;
        internal System.Windows.Forms.Label labelCap3;
        public System.Windows.Forms.TextBox CH1Code;
        internal System.Windows.Forms.Button button2;
        internal System.Windows.Forms.Label labelCap4;
        public Sunny.UI.UITextBox CH1codeLeng;
        internal System.Windows.Forms.Label labelCap5;
        public System.Windows.Forms.TextBox CH1Code1;
        internal System.Windows.Forms.Label CH1Tlight;
        internal System.Windows.Forms.Label labelCap6;
        internal System.Windows.Forms.Label CH1Status;
        internal System.Windows.Forms.Label labelCap7;
        public System.Windows.Forms.Label CH1TCP;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.Button LeftReset;
        internal System.Windows.Forms.Label labelCap8;
        internal System.Windows.Forms.Label CH1LeakPress;
        internal System.Windows.Forms.Label PressureUnit;
        internal System.Windows.Forms.Label labelCap9;
        internal System.Windows.Forms.Label CH1BigLeak;
        internal System.Windows.Forms.Label labelCap10;
        internal System.Windows.Forms.Label CH1SmallLeak;
        internal System.Windows.Forms.Label LeakUnit;
        internal System.Windows.Forms.Label labelCap11;
        internal System.Windows.Forms.Label CH1PLCPress;
        internal System.Windows.Forms.Label labelCap12;
        public System.Windows.Forms.Label CH1MESStatus;
        internal System.Windows.Forms.Label labelCap13;
        internal System.Windows.Forms.Label CH1InMES;
        internal System.Windows.Forms.Label labelCap14;
        internal System.Windows.Forms.Label CH1chongqi;
        internal System.Windows.Forms.Label labelCap15;
        internal System.Windows.Forms.Label ch1pingheng;
        internal System.Windows.Forms.Label labelCap16;
        internal System.Windows.Forms.Label ch1jiancei;
        internal System.Windows.Forms.Label labelCap17;
        internal System.Windows.Forms.Label ch1paiqi;
        internal System.Windows.Forms.ProgressBar CH1progressBar;
        internal System.Windows.Forms.DataGridView DataGridView1;
        internal System.Windows.Forms.Label CH1Log;
        internal System.Windows.Forms.TextBox CH1ReceiveText;
        internal Sunny.UI.UIGroupBox uiGroupBox2;
        internal System.Windows.Forms.Label labelCap18;
        public System.Windows.Forms.TextBox CH2Code;
        internal System.Windows.Forms.Button button3;
        internal System.Windows.Forms.Label labelCap19;
        public Sunny.UI.UITextBox CH2codeLeng;
        internal System.Windows.Forms.Label CH2Tlight;
        internal System.Windows.Forms.Label labelCap20;
        internal System.Windows.Forms.Label CH2Status;
        internal System.Windows.Forms.Label labelCap21;
        public System.Windows.Forms.Label CH2TCP;
        internal System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Button RightReset;
        internal System.Windows.Forms.Label labelCap22;
        internal System.Windows.Forms.Label CH2LeakPress;
        internal System.Windows.Forms.Label CH2PressureUnit;
        internal System.Windows.Forms.Label labelCap23;
        internal System.Windows.Forms.Label CH2BigLeak;
        internal System.Windows.Forms.Label labelCap24;
        internal System.Windows.Forms.Label CH2SmallLeak;
        internal System.Windows.Forms.Label CH2LeakUnit;
        internal System.Windows.Forms.Label labelCap25;
        internal System.Windows.Forms.Label CH2PLCPress;
        internal System.Windows.Forms.Label labelCap26;
        public System.Windows.Forms.Label CH2MESStatus;
        internal System.Windows.Forms.Label labelCap27;
        internal System.Windows.Forms.Label CH2InMES;
        internal System.Windows.Forms.Label labelCap28;
        internal System.Windows.Forms.Label CH2chongqi;
        internal System.Windows.Forms.Label labelCap29;
        internal System.Windows.Forms.Label ch2pingheng;
        internal System.Windows.Forms.Label labelCap30;
        internal System.Windows.Forms.Label ch2jiancei;
        internal System.Windows.Forms.Label labelCap31;
        internal System.Windows.Forms.Label ch2paiqi;
        internal System.Windows.Forms.ProgressBar CH2progressBar;
        internal System.Windows.Forms.DataGridView DataGridView2;
        internal System.Windows.Forms.Label CH2Log;
        internal System.Windows.Forms.TextBox CH2ReceiveText;
        internal System.Windows.Forms.GroupBox groupBox3;
        internal System.Windows.Forms.Label labelCap32;
        internal System.Windows.Forms.Label CH1ProductNumber;
        internal System.Windows.Forms.Label labelCap33;
        internal System.Windows.Forms.Label CH1PassNumber;
        internal System.Windows.Forms.Label labelCap34;
        internal System.Windows.Forms.Label CH1FailNumber;
        internal System.Windows.Forms.Label labelCap35;
        internal System.Windows.Forms.Label CH1ErrorNumber;
        internal System.Windows.Forms.Label labelCap36;
        internal System.Windows.Forms.Label PassLv;
        internal System.Windows.Forms.Label labelCap37;
        internal System.Windows.Forms.Label CH1NGRate;
        internal System.Windows.Forms.Label labelCap38;
        internal System.Windows.Forms.Label CH1ErrorRate;
        internal System.Windows.Forms.Button button1;
        internal System.Windows.Forms.GroupBox groupBox4;
        internal System.Windows.Forms.Label labelCap39;
        public Sunny.UI.UITextBox CH3codeLeng;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.Label label35;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.Label label32;
        internal System.Windows.Forms.DataGridView DataGridView3;
        internal System.Windows.Forms.Label CH3Log;
        internal System.Windows.Forms.CheckBox checkBox1;
        internal System.Windows.Forms.CheckBox checkBox3;
        internal System.Windows.Forms.CheckBox checkBox5;
        internal System.Windows.Forms.CheckBox checkBox6;
        internal System.Windows.Forms.Label ChkINMsg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        internal System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        public System.Windows.Forms.Timer CH1IsRun;
        public System.Windows.Forms.Timer CH2IsRun;
        internal System.Windows.Forms.Timer ProBarRun;
        internal System.Windows.Forms.Timer MachineStart;
        internal System.Windows.Forms.Timer SendPress;
        internal System.Windows.Forms.Timer UDPOverTime;
        internal System.Windows.Forms.Timer UserClear;
        internal System.Windows.Forms.Timer WL;
        internal System.Windows.Forms.Timer DaoJiShi;
        public System.Windows.Forms.Timer PLCSignal;
        internal System.Windows.Forms.Timer DayTime;
        internal System.Windows.Forms.Timer yiqichonglian;
        internal System.Windows.Forms.Timer timer1;
        internal System.Windows.Forms.Timer ClearLog;
        internal System.Windows.Forms.Timer ClearMesData;
        internal System.Windows.Forms.Timer CH2daojishi;
        internal System.Windows.Forms.Timer ClearPlc;
        internal System.Windows.Forms.Timer ConPlc;
        internal System.Windows.Forms.Timer PLCconnect;
        internal System.Windows.Forms.Timer PlcReadCode;
        internal System.Windows.Forms.Timer PreTimer;
        internal System.Windows.Forms.Timer UpMes;
        internal System.Windows.Forms.Timer plcXLxinhao;
        internal System.Windows.Forms.Timer timer2;
        internal System.IO.Ports.SerialPort CodePort1;
        internal System.IO.Ports.SerialPort PreSerialPort1;
        internal System.IO.Ports.SerialPort PressPort;
    }
}
