namespace WELNOVIA
{
    partial class Electricity
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Electricity));
            this.EndUpload1 = new System.Windows.Forms.Timer(this.components);
            this.BeeSave = new System.Windows.Forms.Timer(this.components);
            this.ReadBee = new System.Windows.Forms.Timer(this.components);
            this.ReadParam = new System.Windows.Forms.Timer(this.components);
            this.PressDiffCali = new System.Windows.Forms.Timer(this.components);
            this.PressCali = new System.Windows.Forms.Timer(this.components);
            this.PressureCalibration = new Sunny.UI.UISymbolButton();
            this.PressDiffCalibration = new Sunny.UI.UISymbolButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.uiGroupBox2 = new Sunny.UI.UIGroupBox();
            this.uiTextBox1 = new Sunny.UI.UITextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.uiTextBox2 = new Sunny.UI.UITextBox();
            this.uiTextBox3 = new Sunny.UI.UITextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.uiTextBox4 = new Sunny.UI.UITextBox();
            this.uiSymbolButton1 = new Sunny.UI.UISymbolButton();
            this.label7 = new System.Windows.Forms.Label();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.PressingTimeMin = new Sunny.UI.UITextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PressMin = new Sunny.UI.UITextBox();
            this.PressingTimeMax = new Sunny.UI.UITextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.PressMax = new Sunny.UI.UITextBox();
            this.SaveConfig = new Sunny.UI.UISymbolButton();
            this.label33 = new System.Windows.Forms.Label();
            this.uiGroupBox13 = new Sunny.UI.UIGroupBox();
            this.CH2CHKVacuum = new System.Windows.Forms.CheckBox();
            this.CH1CHKVacuum = new System.Windows.Forms.CheckBox();
            this.ChkBee = new System.Windows.Forms.CheckBox();
            this.ParaName = new Sunny.UI.UITextBox();
            this.ParaNum = new Sunny.UI.UIComboBox();
            this.MachineNum = new Sunny.UI.UIComboBox();
            this.BtnKeep = new Sunny.UI.UISymbolButton();
            this.BtnRead = new Sunny.UI.UISymbolButton();
            this.BtnUpload = new Sunny.UI.UISymbolButton();
            this.uiGroupBox15 = new Sunny.UI.UIGroupBox();
            this.LUnit = new Sunny.UI.UIComboBox();
            this.PUnit = new Sunny.UI.UIComboBox();
            this.label119 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.Leaklowlimit = new Sunny.UI.UITextBox();
            this.label117 = new System.Windows.Forms.Label();
            this.Leaktoplimit = new Sunny.UI.UITextBox();
            this.label116 = new System.Windows.Forms.Label();
            this.BalanPreMin = new Sunny.UI.UITextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.BalanPreMax = new Sunny.UI.UITextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.FPlowlimit = new Sunny.UI.UITextBox();
            this.FPtoplimit = new Sunny.UI.UITextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label111 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.uiGroupBox14 = new Sunny.UI.UIGroupBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.Evolume = new Sunny.UI.UITextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.RelieveDelay = new Sunny.UI.UITextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.DelayTime2 = new Sunny.UI.UITextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.DelayTime1 = new Sunny.UI.UITextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.ExhaustTime = new Sunny.UI.UITextBox();
            this.TestTime1 = new Sunny.UI.UITextBox();
            this.BalanTime = new Sunny.UI.UITextBox();
            this.FullTime = new Sunny.UI.UITextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.SendText = new System.Windows.Forms.TextBox();
            this.uiTabControlMenu1 = new Sunny.UI.UITabControlMenu();
            this.tabPage3.SuspendLayout();
            this.uiGroupBox2.SuspendLayout();
            this.uiGroupBox1.SuspendLayout();
            this.uiGroupBox13.SuspendLayout();
            this.uiGroupBox15.SuspendLayout();
            this.uiGroupBox14.SuspendLayout();
            this.uiTabControlMenu1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EndUpload1
            // 
            this.EndUpload1.Tick += new System.EventHandler(this.EndUpload1_Tick);
            // 
            // BeeSave
            // 
            this.BeeSave.Tick += new System.EventHandler(this.BeeSave_Tick);
            // 
            // ReadBee
            // 
            this.ReadBee.Tick += new System.EventHandler(this.ReadBee_Tick);
            // 
            // ReadParam
            // 
            this.ReadParam.Tick += new System.EventHandler(this.ReadParam_Tick);
            // 
            // PressDiffCali
            // 
            this.PressDiffCali.Tick += new System.EventHandler(this.PressDiffCali_Tick);
            // 
            // PressCali
            // 
            this.PressCali.Tick += new System.EventHandler(this.PressCali_Tick);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.LightBlue;
            this.tabPage3.Controls.Add(this.radioButton2);
            this.tabPage3.Controls.Add(this.radioButton1);
            this.tabPage3.Controls.Add(this.uiGroupBox2);
            this.tabPage3.Controls.Add(this.uiGroupBox1);
            this.tabPage3.Controls.Add(this.uiGroupBox13);
            this.tabPage3.Controls.Add(this.SendText);
            this.tabPage3.Controls.Add(this.PressureCalibration);
            this.tabPage3.Controls.Add(this.PressDiffCalibration);
            this.tabPage3.Location = new System.Drawing.Point(146, 0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(1418, 1131);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "仪器参数设置";
            // 
            // PressureCalibration
            // 
            this.PressureCalibration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PressureCalibration.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PressureCalibration.Location = new System.Drawing.Point(745, 500);
            this.PressureCalibration.MinimumSize = new System.Drawing.Size(1, 1);
            this.PressureCalibration.Name = "PressureCalibration";
            this.PressureCalibration.Size = new System.Drawing.Size(130, 35);
            this.PressureCalibration.Style = Sunny.UI.UIStyle.Custom;
            this.PressureCalibration.TabIndex = 250;
            this.PressureCalibration.Text = "压力校准";
            this.PressureCalibration.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PressureCalibration.Click += new System.EventHandler(this.PressureCalibration_Click);
            // 
            // PressDiffCalibration
            // 
            this.PressDiffCalibration.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PressDiffCalibration.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PressDiffCalibration.Location = new System.Drawing.Point(885, 500);
            this.PressDiffCalibration.MinimumSize = new System.Drawing.Size(1, 1);
            this.PressDiffCalibration.Name = "PressDiffCalibration";
            this.PressDiffCalibration.Size = new System.Drawing.Size(130, 35);
            this.PressDiffCalibration.Style = Sunny.UI.UIStyle.Custom;
            this.PressDiffCalibration.TabIndex = 251;
            this.PressDiffCalibration.Text = "压差校准";
            this.PressDiffCalibration.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PressDiffCalibration.Click += new System.EventHandler(this.PressDiffCalibration_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(631, 511);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(89, 20);
            this.radioButton2.TabIndex = 250;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "负压模式";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(487, 513);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(89, 20);
            this.radioButton1.TabIndex = 249;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "正压模式";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.uiTextBox1);
            this.uiGroupBox2.Controls.Add(this.label4);
            this.uiGroupBox2.Controls.Add(this.uiTextBox2);
            this.uiGroupBox2.Controls.Add(this.uiTextBox3);
            this.uiGroupBox2.Controls.Add(this.label5);
            this.uiGroupBox2.Controls.Add(this.label6);
            this.uiGroupBox2.Controls.Add(this.uiTextBox4);
            this.uiGroupBox2.Controls.Add(this.uiSymbolButton1);
            this.uiGroupBox2.Controls.Add(this.label7);
            this.uiGroupBox2.FillColor = System.Drawing.Color.LightBlue;
            this.uiGroupBox2.Font = new System.Drawing.Font("宋体", 20F);
            this.uiGroupBox2.Location = new System.Drawing.Point(15, 478);
            this.uiGroupBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox2.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox2.Size = new System.Drawing.Size(355, 98);
            this.uiGroupBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox2.TabIndex = 248;
            this.uiGroupBox2.Text = "参数设置";
            this.uiGroupBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uiTextBox1
            // 
            this.uiTextBox1.ButtonSymbol = 61761;
            this.uiTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox1.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiTextBox1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox1.Location = new System.Drawing.Point(163, 125);
            this.uiTextBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox1.Maximum = 2147483647D;
            this.uiTextBox1.Minimum = -2147483648D;
            this.uiTextBox1.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox1.Name = "uiTextBox1";
            this.uiTextBox1.Size = new System.Drawing.Size(118, 29);
            this.uiTextBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox1.TabIndex = 247;
            this.uiTextBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 15F);
            this.label4.Location = new System.Drawing.Point(163, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 20);
            this.label4.TabIndex = 246;
            this.label4.Text = "压合时间下限";
            // 
            // uiTextBox2
            // 
            this.uiTextBox2.ButtonSymbol = 61761;
            this.uiTextBox2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox2.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiTextBox2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox2.Location = new System.Drawing.Point(11, 125);
            this.uiTextBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox2.Maximum = 2147483647D;
            this.uiTextBox2.Minimum = -2147483648D;
            this.uiTextBox2.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox2.Name = "uiTextBox2";
            this.uiTextBox2.Size = new System.Drawing.Size(118, 29);
            this.uiTextBox2.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox2.TabIndex = 243;
            this.uiTextBox2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiTextBox3
            // 
            this.uiTextBox3.ButtonSymbol = 61761;
            this.uiTextBox3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox3.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiTextBox3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox3.Location = new System.Drawing.Point(754, 57);
            this.uiTextBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox3.Maximum = 2147483647D;
            this.uiTextBox3.Minimum = -2147483648D;
            this.uiTextBox3.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox3.Name = "uiTextBox3";
            this.uiTextBox3.Size = new System.Drawing.Size(118, 29);
            this.uiTextBox3.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox3.TabIndex = 245;
            this.uiTextBox3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.uiTextBox3.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 15F);
            this.label5.Location = new System.Drawing.Point(11, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 20);
            this.label5.TabIndex = 242;
            this.label5.Text = "压力下限";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 15F);
            this.label6.Location = new System.Drawing.Point(743, 32);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(129, 20);
            this.label6.TabIndex = 244;
            this.label6.Text = "压合时间上限";
            this.label6.Visible = false;
            // 
            // uiTextBox4
            // 
            this.uiTextBox4.ButtonSymbol = 61761;
            this.uiTextBox4.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiTextBox4.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiTextBox4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTextBox4.Location = new System.Drawing.Point(11, 63);
            this.uiTextBox4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiTextBox4.Maximum = 2147483647D;
            this.uiTextBox4.Minimum = -2147483648D;
            this.uiTextBox4.MinimumSize = new System.Drawing.Size(1, 16);
            this.uiTextBox4.Name = "uiTextBox4";
            this.uiTextBox4.Size = new System.Drawing.Size(118, 29);
            this.uiTextBox4.Style = Sunny.UI.UIStyle.Custom;
            this.uiTextBox4.TabIndex = 230;
            this.uiTextBox4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiSymbolButton1
            // 
            this.uiSymbolButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiSymbolButton1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Location = new System.Drawing.Point(163, 57);
            this.uiSymbolButton1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiSymbolButton1.Name = "uiSymbolButton1";
            this.uiSymbolButton1.Size = new System.Drawing.Size(149, 35);
            this.uiSymbolButton1.Style = Sunny.UI.UIStyle.Custom;
            this.uiSymbolButton1.Symbol = 61678;
            this.uiSymbolButton1.TabIndex = 241;
            this.uiSymbolButton1.Text = "保存设置";
            this.uiSymbolButton1.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiSymbolButton1.Click += new System.EventHandler(this.uiSymbolButton1_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 15F);
            this.label7.Location = new System.Drawing.Point(11, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 20);
            this.label7.TabIndex = 222;
            this.label7.Text = "条码长度";
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.PressingTimeMin);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.PressMin);
            this.uiGroupBox1.Controls.Add(this.PressingTimeMax);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.PressMax);
            this.uiGroupBox1.Controls.Add(this.SaveConfig);
            this.uiGroupBox1.Controls.Add(this.label33);
            this.uiGroupBox1.FillColor = System.Drawing.Color.LightBlue;
            this.uiGroupBox1.Font = new System.Drawing.Font("宋体", 20F);
            this.uiGroupBox1.Location = new System.Drawing.Point(15, 570);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox1.Size = new System.Drawing.Size(1014, 33);
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.TabIndex = 224;
            this.uiGroupBox1.Text = "参数设置";
            this.uiGroupBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox1.Visible = false;
            // 
            // PressingTimeMin
            // 
            this.PressingTimeMin.ButtonSymbol = 61761;
            this.PressingTimeMin.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.PressingTimeMin.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.PressingTimeMin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PressingTimeMin.Location = new System.Drawing.Point(163, 125);
            this.PressingTimeMin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PressingTimeMin.Maximum = 2147483647D;
            this.PressingTimeMin.Minimum = -2147483648D;
            this.PressingTimeMin.MinimumSize = new System.Drawing.Size(1, 16);
            this.PressingTimeMin.Name = "PressingTimeMin";
            this.PressingTimeMin.Size = new System.Drawing.Size(118, 29);
            this.PressingTimeMin.Style = Sunny.UI.UIStyle.Custom;
            this.PressingTimeMin.TabIndex = 247;
            this.PressingTimeMin.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 15F);
            this.label2.Location = new System.Drawing.Point(163, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 20);
            this.label2.TabIndex = 246;
            this.label2.Text = "压合时间下限";
            // 
            // PressMin
            // 
            this.PressMin.ButtonSymbol = 61761;
            this.PressMin.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.PressMin.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.PressMin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PressMin.Location = new System.Drawing.Point(11, 125);
            this.PressMin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PressMin.Maximum = 2147483647D;
            this.PressMin.Minimum = -2147483648D;
            this.PressMin.MinimumSize = new System.Drawing.Size(1, 16);
            this.PressMin.Name = "PressMin";
            this.PressMin.Size = new System.Drawing.Size(118, 29);
            this.PressMin.Style = Sunny.UI.UIStyle.Custom;
            this.PressMin.TabIndex = 243;
            this.PressMin.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PressingTimeMax
            // 
            this.PressingTimeMax.ButtonSymbol = 61761;
            this.PressingTimeMax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.PressingTimeMax.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.PressingTimeMax.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PressingTimeMax.Location = new System.Drawing.Point(163, 63);
            this.PressingTimeMax.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PressingTimeMax.Maximum = 2147483647D;
            this.PressingTimeMax.Minimum = -2147483648D;
            this.PressingTimeMax.MinimumSize = new System.Drawing.Size(1, 16);
            this.PressingTimeMax.Name = "PressingTimeMax";
            this.PressingTimeMax.Size = new System.Drawing.Size(118, 29);
            this.PressingTimeMax.Style = Sunny.UI.UIStyle.Custom;
            this.PressingTimeMax.TabIndex = 245;
            this.PressingTimeMax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15F);
            this.label1.Location = new System.Drawing.Point(11, 100);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 20);
            this.label1.TabIndex = 242;
            this.label1.Text = "压力下限";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 15F);
            this.label3.Location = new System.Drawing.Point(163, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 20);
            this.label3.TabIndex = 244;
            this.label3.Text = "压合时间上限";
            // 
            // PressMax
            // 
            this.PressMax.ButtonSymbol = 61761;
            this.PressMax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.PressMax.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.PressMax.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PressMax.Location = new System.Drawing.Point(11, 63);
            this.PressMax.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PressMax.Maximum = 2147483647D;
            this.PressMax.Minimum = -2147483648D;
            this.PressMax.MinimumSize = new System.Drawing.Size(1, 16);
            this.PressMax.Name = "PressMax";
            this.PressMax.Size = new System.Drawing.Size(118, 29);
            this.PressMax.Style = Sunny.UI.UIStyle.Custom;
            this.PressMax.TabIndex = 230;
            this.PressMax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SaveConfig
            // 
            this.SaveConfig.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SaveConfig.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SaveConfig.Location = new System.Drawing.Point(329, 57);
            this.SaveConfig.MinimumSize = new System.Drawing.Size(1, 1);
            this.SaveConfig.Name = "SaveConfig";
            this.SaveConfig.Size = new System.Drawing.Size(149, 35);
            this.SaveConfig.Style = Sunny.UI.UIStyle.Custom;
            this.SaveConfig.Symbol = 61678;
            this.SaveConfig.TabIndex = 241;
            this.SaveConfig.Text = "保存设置";
            this.SaveConfig.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SaveConfig.Click += new System.EventHandler(this.SaveConfig_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("宋体", 15F);
            this.label33.Location = new System.Drawing.Point(11, 38);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(89, 20);
            this.label33.TabIndex = 222;
            this.label33.Text = "压力上限";
            // 
            // uiGroupBox13
            // 
            this.uiGroupBox13.Controls.Add(this.CH2CHKVacuum);
            this.uiGroupBox13.Controls.Add(this.CH1CHKVacuum);
            this.uiGroupBox13.Controls.Add(this.ChkBee);
            this.uiGroupBox13.Controls.Add(this.ParaName);
            this.uiGroupBox13.Controls.Add(this.ParaNum);
            this.uiGroupBox13.Controls.Add(this.MachineNum);
            this.uiGroupBox13.Controls.Add(this.BtnKeep);
            this.uiGroupBox13.Controls.Add(this.BtnRead);
            this.uiGroupBox13.Controls.Add(this.BtnUpload);
            this.uiGroupBox13.Controls.Add(this.uiGroupBox15);
            this.uiGroupBox13.Controls.Add(this.uiGroupBox14);
            this.uiGroupBox13.Controls.Add(this.label87);
            this.uiGroupBox13.Controls.Add(this.label88);
            this.uiGroupBox13.Controls.Add(this.label89);
            this.uiGroupBox13.FillColor = System.Drawing.Color.LightBlue;
            this.uiGroupBox13.Font = new System.Drawing.Font("宋体", 20F);
            this.uiGroupBox13.Location = new System.Drawing.Point(4, 14);
            this.uiGroupBox13.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox13.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox13.Name = "uiGroupBox13";
            this.uiGroupBox13.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox13.Size = new System.Drawing.Size(1014, 443);
            this.uiGroupBox13.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox13.TabIndex = 0;
            this.uiGroupBox13.Text = "仪器参数设置";
            this.uiGroupBox13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox13.Click += new System.EventHandler(this.uiGroupBox13_Click);
            // 
            // CH2CHKVacuum
            // 
            this.CH2CHKVacuum.AutoSize = true;
            this.CH2CHKVacuum.BackColor = System.Drawing.Color.LightBlue;
            this.CH2CHKVacuum.Font = new System.Drawing.Font("宋体", 18F);
            this.CH2CHKVacuum.Location = new System.Drawing.Point(24, 385);
            this.CH2CHKVacuum.Name = "CH2CHKVacuum";
            this.CH2CHKVacuum.Size = new System.Drawing.Size(113, 28);
            this.CH2CHKVacuum.TabIndex = 476;
            this.CH2CHKVacuum.Text = "CH2真空";
            this.CH2CHKVacuum.UseVisualStyleBackColor = false;
            this.CH2CHKVacuum.Visible = false;
            this.CH2CHKVacuum.Click += new System.EventHandler(this.CH2CHKVacuum_Click);
            // 
            // CH1CHKVacuum
            // 
            this.CH1CHKVacuum.AutoSize = true;
            this.CH1CHKVacuum.BackColor = System.Drawing.Color.LightBlue;
            this.CH1CHKVacuum.Font = new System.Drawing.Font("宋体", 18F);
            this.CH1CHKVacuum.Location = new System.Drawing.Point(24, 342);
            this.CH1CHKVacuum.Name = "CH1CHKVacuum";
            this.CH1CHKVacuum.Size = new System.Drawing.Size(113, 28);
            this.CH1CHKVacuum.TabIndex = 475;
            this.CH1CHKVacuum.Text = "CH1真空";
            this.CH1CHKVacuum.UseVisualStyleBackColor = false;
            this.CH1CHKVacuum.Visible = false;
            this.CH1CHKVacuum.Click += new System.EventHandler(this.CH1CHKVacuum_Click);
            // 
            // ChkBee
            // 
            this.ChkBee.AutoSize = true;
            this.ChkBee.Font = new System.Drawing.Font("宋体", 18F);
            this.ChkBee.Location = new System.Drawing.Point(24, 299);
            this.ChkBee.Margin = new System.Windows.Forms.Padding(4);
            this.ChkBee.Name = "ChkBee";
            this.ChkBee.Size = new System.Drawing.Size(101, 28);
            this.ChkBee.TabIndex = 474;
            this.ChkBee.Text = "蜂鸣器";
            this.ChkBee.UseVisualStyleBackColor = true;
            // 
            // ParaName
            // 
            this.ParaName.ButtonSymbol = 61761;
            this.ParaName.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ParaName.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.ParaName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ParaName.Location = new System.Drawing.Point(11, 248);
            this.ParaName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ParaName.Maximum = 2147483647D;
            this.ParaName.Minimum = -2147483648D;
            this.ParaName.MinimumSize = new System.Drawing.Size(1, 16);
            this.ParaName.Name = "ParaName";
            this.ParaName.Size = new System.Drawing.Size(118, 29);
            this.ParaName.Style = Sunny.UI.UIStyle.Custom;
            this.ParaName.TabIndex = 230;
            this.ParaName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ParaNum
            // 
            this.ParaNum.DataSource = null;
            this.ParaNum.FillColor = System.Drawing.Color.White;
            this.ParaNum.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.ParaNum.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ParaNum.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.ParaNum.Location = new System.Drawing.Point(11, 177);
            this.ParaNum.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ParaNum.MinimumSize = new System.Drawing.Size(63, 0);
            this.ParaNum.Name = "ParaNum";
            this.ParaNum.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.ParaNum.Size = new System.Drawing.Size(118, 29);
            this.ParaNum.Style = Sunny.UI.UIStyle.Custom;
            this.ParaNum.TabIndex = 243;
            this.ParaNum.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.ParaNum.SelectedIndexChanged += new System.EventHandler(this.ParaNum_SelectedIndexChanged);
            // 
            // MachineNum
            // 
            this.MachineNum.DataSource = null;
            this.MachineNum.FillColor = System.Drawing.Color.White;
            this.MachineNum.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.MachineNum.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MachineNum.Items.AddRange(new object[] {
            "1",
            "2"});
            this.MachineNum.Location = new System.Drawing.Point(11, 110);
            this.MachineNum.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MachineNum.MinimumSize = new System.Drawing.Size(63, 0);
            this.MachineNum.Name = "MachineNum";
            this.MachineNum.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.MachineNum.Size = new System.Drawing.Size(118, 29);
            this.MachineNum.Style = Sunny.UI.UIStyle.Custom;
            this.MachineNum.TabIndex = 242;
            this.MachineNum.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.MachineNum.SelectedIndexChanged += new System.EventHandler(this.MachineNum_SelectedIndexChanged);
            this.MachineNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.MachineNum_KeyPress);
            // 
            // BtnKeep
            // 
            this.BtnKeep.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnKeep.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnKeep.Location = new System.Drawing.Point(787, 385);
            this.BtnKeep.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnKeep.Name = "BtnKeep";
            this.BtnKeep.Size = new System.Drawing.Size(149, 35);
            this.BtnKeep.Style = Sunny.UI.UIStyle.Custom;
            this.BtnKeep.Symbol = 61678;
            this.BtnKeep.TabIndex = 241;
            this.BtnKeep.Text = "保存参数";
            this.BtnKeep.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnKeep.Click += new System.EventHandler(this.BtnKeep_Click);
            // 
            // BtnRead
            // 
            this.BtnRead.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnRead.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRead.Location = new System.Drawing.Point(502, 385);
            this.BtnRead.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnRead.Name = "BtnRead";
            this.BtnRead.Size = new System.Drawing.Size(149, 35);
            this.BtnRead.Style = Sunny.UI.UIStyle.Custom;
            this.BtnRead.Symbol = 61677;
            this.BtnRead.TabIndex = 240;
            this.BtnRead.Text = "读取参数";
            this.BtnRead.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnRead.Click += new System.EventHandler(this.BtnRead_Click);
            // 
            // BtnUpload
            // 
            this.BtnUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnUpload.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnUpload.Location = new System.Drawing.Point(217, 385);
            this.BtnUpload.MinimumSize = new System.Drawing.Size(1, 1);
            this.BtnUpload.Name = "BtnUpload";
            this.BtnUpload.Size = new System.Drawing.Size(149, 35);
            this.BtnUpload.Style = Sunny.UI.UIStyle.Custom;
            this.BtnUpload.Symbol = 61480;
            this.BtnUpload.TabIndex = 239;
            this.BtnUpload.Text = "上传参数";
            this.BtnUpload.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnUpload.Click += new System.EventHandler(this.BtnUpload_Click);
            // 
            // uiGroupBox15
            // 
            this.uiGroupBox15.Controls.Add(this.LUnit);
            this.uiGroupBox15.Controls.Add(this.PUnit);
            this.uiGroupBox15.Controls.Add(this.label119);
            this.uiGroupBox15.Controls.Add(this.label118);
            this.uiGroupBox15.Controls.Add(this.Leaklowlimit);
            this.uiGroupBox15.Controls.Add(this.label117);
            this.uiGroupBox15.Controls.Add(this.Leaktoplimit);
            this.uiGroupBox15.Controls.Add(this.label116);
            this.uiGroupBox15.Controls.Add(this.BalanPreMin);
            this.uiGroupBox15.Controls.Add(this.label115);
            this.uiGroupBox15.Controls.Add(this.BalanPreMax);
            this.uiGroupBox15.Controls.Add(this.label114);
            this.uiGroupBox15.Controls.Add(this.FPlowlimit);
            this.uiGroupBox15.Controls.Add(this.FPtoplimit);
            this.uiGroupBox15.Controls.Add(this.label106);
            this.uiGroupBox15.Controls.Add(this.label107);
            this.uiGroupBox15.Controls.Add(this.label108);
            this.uiGroupBox15.Controls.Add(this.label109);
            this.uiGroupBox15.Controls.Add(this.label110);
            this.uiGroupBox15.Controls.Add(this.label111);
            this.uiGroupBox15.Controls.Add(this.label112);
            this.uiGroupBox15.Controls.Add(this.label113);
            this.uiGroupBox15.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiGroupBox15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox15.Location = new System.Drawing.Point(556, 57);
            this.uiGroupBox15.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox15.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox15.Name = "uiGroupBox15";
            this.uiGroupBox15.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox15.Size = new System.Drawing.Size(429, 313);
            this.uiGroupBox15.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox15.TabIndex = 237;
            this.uiGroupBox15.Text = "压力参数";
            this.uiGroupBox15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LUnit
            // 
            this.LUnit.DataSource = null;
            this.LUnit.FillColor = System.Drawing.Color.White;
            this.LUnit.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.LUnit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LUnit.Items.AddRange(new object[] {
            "Pa",
            "KPa",
            "mbar",
            "sccm",
            "ccm3/s",
            "Pa/s"});
            this.LUnit.Location = new System.Drawing.Point(245, 228);
            this.LUnit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LUnit.MinimumSize = new System.Drawing.Size(63, 0);
            this.LUnit.Name = "LUnit";
            this.LUnit.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.LUnit.Size = new System.Drawing.Size(106, 29);
            this.LUnit.Style = Sunny.UI.UIStyle.Custom;
            this.LUnit.TabIndex = 226;
            this.LUnit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PUnit
            // 
            this.PUnit.DataSource = null;
            this.PUnit.FillColor = System.Drawing.Color.White;
            this.PUnit.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.PUnit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.PUnit.Items.AddRange(new object[] {
            "Pa",
            "KPa",
            "MPa",
            "bar",
            "Psi",
            "kg/cm^2",
            "atm",
            "mmHg"});
            this.PUnit.Location = new System.Drawing.Point(245, 168);
            this.PUnit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.PUnit.MinimumSize = new System.Drawing.Size(63, 0);
            this.PUnit.Name = "PUnit";
            this.PUnit.Padding = new System.Windows.Forms.Padding(0, 0, 30, 2);
            this.PUnit.Size = new System.Drawing.Size(106, 29);
            this.PUnit.Style = Sunny.UI.UIStyle.Custom;
            this.PUnit.TabIndex = 226;
            this.PUnit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(381, 120);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(39, 16);
            this.label119.TabIndex = 241;
            this.label119.Text = "单位";
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(381, 66);
            this.label118.Name = "label118";
            this.label118.Size = new System.Drawing.Size(39, 16);
            this.label118.TabIndex = 241;
            this.label118.Text = "单位";
            // 
            // Leaklowlimit
            // 
            this.Leaklowlimit.ButtonSymbol = 61761;
            this.Leaklowlimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Leaklowlimit.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.Leaklowlimit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Leaklowlimit.Location = new System.Drawing.Point(245, 114);
            this.Leaklowlimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Leaklowlimit.Maximum = 2147483647D;
            this.Leaklowlimit.Minimum = -2147483648D;
            this.Leaklowlimit.MinimumSize = new System.Drawing.Size(1, 16);
            this.Leaklowlimit.Name = "Leaklowlimit";
            this.Leaklowlimit.Size = new System.Drawing.Size(135, 29);
            this.Leaklowlimit.Style = Sunny.UI.UIStyle.Custom;
            this.Leaklowlimit.TabIndex = 240;
            this.Leaklowlimit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(173, 230);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(23, 16);
            this.label117.TabIndex = 241;
            this.label117.Text = "Pa";
            // 
            // Leaktoplimit
            // 
            this.Leaktoplimit.ButtonSymbol = 61761;
            this.Leaktoplimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Leaktoplimit.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.Leaktoplimit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Leaktoplimit.Location = new System.Drawing.Point(245, 60);
            this.Leaktoplimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Leaktoplimit.Maximum = 2147483647D;
            this.Leaktoplimit.Minimum = -2147483648D;
            this.Leaktoplimit.MinimumSize = new System.Drawing.Size(1, 16);
            this.Leaktoplimit.Name = "Leaktoplimit";
            this.Leaktoplimit.Size = new System.Drawing.Size(135, 29);
            this.Leaktoplimit.Style = Sunny.UI.UIStyle.Custom;
            this.Leaktoplimit.TabIndex = 240;
            this.Leaktoplimit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(173, 172);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(23, 16);
            this.label116.TabIndex = 241;
            this.label116.Text = "Pa";
            // 
            // BalanPreMin
            // 
            this.BalanPreMin.ButtonSymbol = 61761;
            this.BalanPreMin.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.BalanPreMin.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BalanPreMin.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BalanPreMin.Location = new System.Drawing.Point(39, 224);
            this.BalanPreMin.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BalanPreMin.Maximum = 2147483647D;
            this.BalanPreMin.Minimum = -2147483648D;
            this.BalanPreMin.MinimumSize = new System.Drawing.Size(1, 16);
            this.BalanPreMin.Name = "BalanPreMin";
            this.BalanPreMin.Size = new System.Drawing.Size(135, 29);
            this.BalanPreMin.Style = Sunny.UI.UIStyle.Custom;
            this.BalanPreMin.TabIndex = 240;
            this.BalanPreMin.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(173, 120);
            this.label115.Name = "label115";
            this.label115.Size = new System.Drawing.Size(39, 16);
            this.label115.TabIndex = 241;
            this.label115.Text = "单位";
            // 
            // BalanPreMax
            // 
            this.BalanPreMax.ButtonSymbol = 61761;
            this.BalanPreMax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.BalanPreMax.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BalanPreMax.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BalanPreMax.Location = new System.Drawing.Point(37, 166);
            this.BalanPreMax.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BalanPreMax.Maximum = 2147483647D;
            this.BalanPreMax.Minimum = -2147483648D;
            this.BalanPreMax.MinimumSize = new System.Drawing.Size(1, 16);
            this.BalanPreMax.Name = "BalanPreMax";
            this.BalanPreMax.Size = new System.Drawing.Size(135, 29);
            this.BalanPreMax.Style = Sunny.UI.UIStyle.Custom;
            this.BalanPreMax.TabIndex = 240;
            this.BalanPreMax.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(173, 66);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(39, 16);
            this.label114.TabIndex = 239;
            this.label114.Text = "单位";
            // 
            // FPlowlimit
            // 
            this.FPlowlimit.ButtonSymbol = 61761;
            this.FPlowlimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.FPlowlimit.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.FPlowlimit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FPlowlimit.Location = new System.Drawing.Point(38, 114);
            this.FPlowlimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FPlowlimit.Maximum = 2147483647D;
            this.FPlowlimit.Minimum = -2147483648D;
            this.FPlowlimit.MinimumSize = new System.Drawing.Size(1, 16);
            this.FPlowlimit.Name = "FPlowlimit";
            this.FPlowlimit.Size = new System.Drawing.Size(135, 29);
            this.FPlowlimit.Style = Sunny.UI.UIStyle.Custom;
            this.FPlowlimit.TabIndex = 240;
            this.FPlowlimit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FPtoplimit
            // 
            this.FPtoplimit.ButtonSymbol = 61761;
            this.FPtoplimit.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.FPtoplimit.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.FPtoplimit.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FPtoplimit.Location = new System.Drawing.Point(37, 60);
            this.FPtoplimit.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FPtoplimit.Maximum = 2147483647D;
            this.FPtoplimit.Minimum = -2147483648D;
            this.FPtoplimit.MinimumSize = new System.Drawing.Size(1, 16);
            this.FPtoplimit.Name = "FPtoplimit";
            this.FPtoplimit.Size = new System.Drawing.Size(135, 29);
            this.FPtoplimit.Style = Sunny.UI.UIStyle.Custom;
            this.FPtoplimit.TabIndex = 238;
            this.FPtoplimit.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("宋体", 11F);
            this.label106.Location = new System.Drawing.Point(245, 148);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(67, 15);
            this.label106.TabIndex = 195;
            this.label106.Text = "压力单位";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("宋体", 11F);
            this.label107.Location = new System.Drawing.Point(245, 208);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(82, 15);
            this.label107.TabIndex = 194;
            this.label107.Text = "泄漏量单位";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("宋体", 11F);
            this.label108.Location = new System.Drawing.Point(34, 40);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(97, 15);
            this.label108.TabIndex = 188;
            this.label108.Text = "充气压力上限";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("宋体", 11F);
            this.label109.Location = new System.Drawing.Point(35, 94);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(97, 15);
            this.label109.TabIndex = 189;
            this.label109.Text = "充气压力下限";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("宋体", 11F);
            this.label110.Location = new System.Drawing.Point(245, 40);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(82, 15);
            this.label110.TabIndex = 190;
            this.label110.Text = "泄漏量上限";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Font = new System.Drawing.Font("宋体", 11F);
            this.label111.Location = new System.Drawing.Point(34, 149);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(97, 15);
            this.label111.TabIndex = 192;
            this.label111.Text = "平衡压差上限";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Font = new System.Drawing.Font("宋体", 11F);
            this.label112.Location = new System.Drawing.Point(36, 209);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(97, 15);
            this.label112.TabIndex = 193;
            this.label112.Text = "平衡压差下限";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Font = new System.Drawing.Font("宋体", 11F);
            this.label113.Location = new System.Drawing.Point(245, 94);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(82, 15);
            this.label113.TabIndex = 191;
            this.label113.Text = "泄漏量下限";
            // 
            // uiGroupBox14
            // 
            this.uiGroupBox14.Controls.Add(this.label105);
            this.uiGroupBox14.Controls.Add(this.label104);
            this.uiGroupBox14.Controls.Add(this.Evolume);
            this.uiGroupBox14.Controls.Add(this.label103);
            this.uiGroupBox14.Controls.Add(this.RelieveDelay);
            this.uiGroupBox14.Controls.Add(this.label102);
            this.uiGroupBox14.Controls.Add(this.DelayTime2);
            this.uiGroupBox14.Controls.Add(this.label101);
            this.uiGroupBox14.Controls.Add(this.DelayTime1);
            this.uiGroupBox14.Controls.Add(this.label100);
            this.uiGroupBox14.Controls.Add(this.label99);
            this.uiGroupBox14.Controls.Add(this.label98);
            this.uiGroupBox14.Controls.Add(this.ExhaustTime);
            this.uiGroupBox14.Controls.Add(this.TestTime1);
            this.uiGroupBox14.Controls.Add(this.BalanTime);
            this.uiGroupBox14.Controls.Add(this.FullTime);
            this.uiGroupBox14.Controls.Add(this.label90);
            this.uiGroupBox14.Controls.Add(this.label97);
            this.uiGroupBox14.Controls.Add(this.label91);
            this.uiGroupBox14.Controls.Add(this.label96);
            this.uiGroupBox14.Controls.Add(this.label92);
            this.uiGroupBox14.Controls.Add(this.label95);
            this.uiGroupBox14.Controls.Add(this.label93);
            this.uiGroupBox14.Controls.Add(this.label94);
            this.uiGroupBox14.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiGroupBox14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox14.Location = new System.Drawing.Point(154, 57);
            this.uiGroupBox14.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox14.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox14.Name = "uiGroupBox14";
            this.uiGroupBox14.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox14.Size = new System.Drawing.Size(394, 313);
            this.uiGroupBox14.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox14.TabIndex = 236;
            this.uiGroupBox14.Text = "时间参数";
            this.uiGroupBox14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox14.Click += new System.EventHandler(this.uiGroupBox14_Click);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("宋体", 11F);
            this.label105.Location = new System.Drawing.Point(363, 247);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(23, 15);
            this.label105.TabIndex = 238;
            this.label105.Text = "ml";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("宋体", 11F);
            this.label104.Location = new System.Drawing.Point(363, 187);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(15, 15);
            this.label104.TabIndex = 238;
            this.label104.Text = "S";
            // 
            // Evolume
            // 
            this.Evolume.ButtonSymbol = 61761;
            this.Evolume.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.Evolume.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.Evolume.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Evolume.Location = new System.Drawing.Point(226, 240);
            this.Evolume.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Evolume.Maximum = 2147483647D;
            this.Evolume.Minimum = -2147483648D;
            this.Evolume.MinimumSize = new System.Drawing.Size(1, 16);
            this.Evolume.Name = "Evolume";
            this.Evolume.Size = new System.Drawing.Size(135, 29);
            this.Evolume.Style = Sunny.UI.UIStyle.Custom;
            this.Evolume.TabIndex = 237;
            this.Evolume.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("宋体", 11F);
            this.label103.Location = new System.Drawing.Point(363, 127);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(15, 15);
            this.label103.TabIndex = 238;
            this.label103.Text = "S";
            // 
            // RelieveDelay
            // 
            this.RelieveDelay.ButtonSymbol = 61761;
            this.RelieveDelay.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.RelieveDelay.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.RelieveDelay.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RelieveDelay.Location = new System.Drawing.Point(226, 180);
            this.RelieveDelay.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.RelieveDelay.Maximum = 2147483647D;
            this.RelieveDelay.Minimum = -2147483648D;
            this.RelieveDelay.MinimumSize = new System.Drawing.Size(1, 16);
            this.RelieveDelay.Name = "RelieveDelay";
            this.RelieveDelay.Size = new System.Drawing.Size(135, 29);
            this.RelieveDelay.Style = Sunny.UI.UIStyle.Custom;
            this.RelieveDelay.TabIndex = 237;
            this.RelieveDelay.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Font = new System.Drawing.Font("宋体", 11F);
            this.label102.Location = new System.Drawing.Point(363, 67);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(15, 15);
            this.label102.TabIndex = 238;
            this.label102.Text = "S";
            // 
            // DelayTime2
            // 
            this.DelayTime2.ButtonSymbol = 61761;
            this.DelayTime2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.DelayTime2.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.DelayTime2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DelayTime2.Location = new System.Drawing.Point(226, 120);
            this.DelayTime2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DelayTime2.Maximum = 2147483647D;
            this.DelayTime2.Minimum = -2147483648D;
            this.DelayTime2.MinimumSize = new System.Drawing.Size(1, 16);
            this.DelayTime2.Name = "DelayTime2";
            this.DelayTime2.Size = new System.Drawing.Size(135, 29);
            this.DelayTime2.Style = Sunny.UI.UIStyle.Custom;
            this.DelayTime2.TabIndex = 237;
            this.DelayTime2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Font = new System.Drawing.Font("宋体", 11F);
            this.label101.Location = new System.Drawing.Point(172, 247);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(15, 15);
            this.label101.TabIndex = 239;
            this.label101.Text = "S";
            // 
            // DelayTime1
            // 
            this.DelayTime1.ButtonSymbol = 61761;
            this.DelayTime1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.DelayTime1.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.DelayTime1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DelayTime1.Location = new System.Drawing.Point(226, 60);
            this.DelayTime1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.DelayTime1.Maximum = 2147483647D;
            this.DelayTime1.Minimum = -2147483648D;
            this.DelayTime1.MinimumSize = new System.Drawing.Size(1, 16);
            this.DelayTime1.Name = "DelayTime1";
            this.DelayTime1.Size = new System.Drawing.Size(135, 29);
            this.DelayTime1.Style = Sunny.UI.UIStyle.Custom;
            this.DelayTime1.TabIndex = 237;
            this.DelayTime1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Font = new System.Drawing.Font("宋体", 11F);
            this.label100.Location = new System.Drawing.Point(172, 187);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(15, 15);
            this.label100.TabIndex = 238;
            this.label100.Text = "S";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Font = new System.Drawing.Font("宋体", 11F);
            this.label99.Location = new System.Drawing.Point(172, 127);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(15, 15);
            this.label99.TabIndex = 237;
            this.label99.Text = "S";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Font = new System.Drawing.Font("宋体", 11F);
            this.label98.Location = new System.Drawing.Point(172, 67);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(15, 15);
            this.label98.TabIndex = 236;
            this.label98.Text = "S";
            // 
            // ExhaustTime
            // 
            this.ExhaustTime.ButtonSymbol = 61761;
            this.ExhaustTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ExhaustTime.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.ExhaustTime.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ExhaustTime.Location = new System.Drawing.Point(35, 240);
            this.ExhaustTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ExhaustTime.Maximum = 2147483647D;
            this.ExhaustTime.Minimum = -2147483648D;
            this.ExhaustTime.MinimumSize = new System.Drawing.Size(1, 16);
            this.ExhaustTime.Name = "ExhaustTime";
            this.ExhaustTime.Size = new System.Drawing.Size(135, 29);
            this.ExhaustTime.Style = Sunny.UI.UIStyle.Custom;
            this.ExhaustTime.TabIndex = 229;
            this.ExhaustTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TestTime1
            // 
            this.TestTime1.ButtonSymbol = 61761;
            this.TestTime1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.TestTime1.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.TestTime1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TestTime1.Location = new System.Drawing.Point(35, 180);
            this.TestTime1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TestTime1.Maximum = 2147483647D;
            this.TestTime1.Minimum = -2147483648D;
            this.TestTime1.MinimumSize = new System.Drawing.Size(1, 16);
            this.TestTime1.Name = "TestTime1";
            this.TestTime1.Size = new System.Drawing.Size(135, 29);
            this.TestTime1.Style = Sunny.UI.UIStyle.Custom;
            this.TestTime1.TabIndex = 229;
            this.TestTime1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BalanTime
            // 
            this.BalanTime.ButtonSymbol = 61761;
            this.BalanTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.BalanTime.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.BalanTime.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BalanTime.Location = new System.Drawing.Point(35, 120);
            this.BalanTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.BalanTime.Maximum = 2147483647D;
            this.BalanTime.Minimum = -2147483648D;
            this.BalanTime.MinimumSize = new System.Drawing.Size(1, 16);
            this.BalanTime.Name = "BalanTime";
            this.BalanTime.Size = new System.Drawing.Size(135, 29);
            this.BalanTime.Style = Sunny.UI.UIStyle.Custom;
            this.BalanTime.TabIndex = 229;
            this.BalanTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FullTime
            // 
            this.FullTime.ButtonSymbol = 61761;
            this.FullTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.FullTime.FillColor2 = System.Drawing.Color.FromArgb(235, 243, 255);
            this.FullTime.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FullTime.Location = new System.Drawing.Point(35, 60);
            this.FullTime.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.FullTime.Maximum = 2147483647D;
            this.FullTime.Minimum = -2147483648D;
            this.FullTime.MinimumSize = new System.Drawing.Size(1, 16);
            this.FullTime.Name = "FullTime";
            this.FullTime.Size = new System.Drawing.Size(135, 29);
            this.FullTime.Style = Sunny.UI.UIStyle.Custom;
            this.FullTime.TabIndex = 228;
            this.FullTime.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("宋体", 11F);
            this.label90.Location = new System.Drawing.Point(223, 160);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(75, 15);
            this.label90.TabIndex = 235;
            this.label90.Text = "解除2延时";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Font = new System.Drawing.Font("宋体", 11F);
            this.label97.Location = new System.Drawing.Point(223, 40);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(45, 15);
            this.label97.TabIndex = 232;
            this.label97.Text = "延时1";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("宋体", 11F);
            this.label91.Location = new System.Drawing.Point(35, 100);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(67, 15);
            this.label91.TabIndex = 229;
            this.label91.Text = "平衡时间";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Font = new System.Drawing.Font("宋体", 11F);
            this.label96.Location = new System.Drawing.Point(223, 100);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(45, 15);
            this.label96.TabIndex = 233;
            this.label96.Text = "延时2";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("宋体", 11F);
            this.label92.Location = new System.Drawing.Point(35, 40);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(67, 15);
            this.label92.TabIndex = 228;
            this.label92.Text = "充气时间";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("宋体", 11F);
            this.label95.Location = new System.Drawing.Point(223, 220);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(67, 15);
            this.label95.TabIndex = 234;
            this.label95.Text = "等效容积";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("宋体", 11F);
            this.label93.Location = new System.Drawing.Point(35, 160);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(75, 15);
            this.label93.TabIndex = 230;
            this.label93.Text = "检测时间1";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("宋体", 11F);
            this.label94.Location = new System.Drawing.Point(35, 220);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(67, 15);
            this.label94.TabIndex = 231;
            this.label94.Text = "排气时间";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("宋体", 15F);
            this.label87.Location = new System.Drawing.Point(11, 85);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(89, 20);
            this.label87.TabIndex = 224;
            this.label87.Text = "仪器编号";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("宋体", 15F);
            this.label88.Location = new System.Drawing.Point(11, 152);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(89, 20);
            this.label88.TabIndex = 223;
            this.label88.Text = "参数编号";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("宋体", 15F);
            this.label89.Location = new System.Drawing.Point(11, 223);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(89, 20);
            this.label89.TabIndex = 222;
            this.label89.Text = "参数名称";
            // 
            // SendText
            // 
            this.SendText.BackColor = System.Drawing.Color.LightBlue;
            this.SendText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SendText.Location = new System.Drawing.Point(119, 498);
            this.SendText.Margin = new System.Windows.Forms.Padding(4);
            this.SendText.Multiline = true;
            this.SendText.Name = "SendText";
            this.SendText.Size = new System.Drawing.Size(245, 78);
            this.SendText.TabIndex = 223;
            this.SendText.Visible = false;
            // 
            // uiTabControlMenu1
            // 
            this.uiTabControlMenu1.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.uiTabControlMenu1.Controls.Add(this.tabPage3);
            this.uiTabControlMenu1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.uiTabControlMenu1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiTabControlMenu1.ItemSize = new System.Drawing.Size(40, 145);
            this.uiTabControlMenu1.Location = new System.Drawing.Point(0, 0);
            this.uiTabControlMenu1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uiTabControlMenu1.MenuStyle = Sunny.UI.UIMenuStyle.Custom;
            this.uiTabControlMenu1.Multiline = true;
            this.uiTabControlMenu1.Name = "uiTabControlMenu1";
            this.uiTabControlMenu1.SelectedIndex = 0;
            this.uiTabControlMenu1.Size = new System.Drawing.Size(1564, 1131);
            this.uiTabControlMenu1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.uiTabControlMenu1.Style = Sunny.UI.UIStyle.Custom;
            this.uiTabControlMenu1.TabBackColor = System.Drawing.Color.FromArgb(115, 144, 153);
            this.uiTabControlMenu1.TabIndex = 3;
            this.uiTabControlMenu1.TabSelectedColor = System.Drawing.Color.LightBlue;
            this.uiTabControlMenu1.TabSelectedForeColor = System.Drawing.Color.Black;
            this.uiTabControlMenu1.TabUnSelectedForeColor = System.Drawing.Color.Black;
            // 
            // Electricity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1163, 606);
            this.Controls.Add(this.uiTabControlMenu1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Electricity";
            this.Text = "参数设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Electricity_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Electricity_FormClosed);
            this.Load += new System.EventHandler(this.Electricity_Load);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.uiGroupBox13.ResumeLayout(false);
            this.uiGroupBox13.PerformLayout();
            this.uiGroupBox15.ResumeLayout(false);
            this.uiGroupBox15.PerformLayout();
            this.uiGroupBox14.ResumeLayout(false);
            this.uiGroupBox14.PerformLayout();
            this.uiTabControlMenu1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer EndUpload1;
        private System.Windows.Forms.Timer BeeSave;
        private System.Windows.Forms.Timer ReadBee;
        private System.Windows.Forms.Timer ReadParam;
        private System.Windows.Forms.Timer PressDiffCali;
        private System.Windows.Forms.Timer PressCali;
        private System.Windows.Forms.TabPage tabPage3;
        private Sunny.UI.UIGroupBox uiGroupBox13;
        private System.Windows.Forms.CheckBox ChkBee;
        private Sunny.UI.UITextBox ParaName;
        private Sunny.UI.UIComboBox ParaNum;
        private Sunny.UI.UIComboBox MachineNum;
        private Sunny.UI.UISymbolButton BtnKeep;
        private Sunny.UI.UISymbolButton BtnRead;
        private Sunny.UI.UISymbolButton BtnUpload;
        private Sunny.UI.UIGroupBox uiGroupBox15;
        private Sunny.UI.UIComboBox LUnit;
        private Sunny.UI.UIComboBox PUnit;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label118;
        private Sunny.UI.UITextBox Leaklowlimit;
        private System.Windows.Forms.Label label117;
        private Sunny.UI.UITextBox Leaktoplimit;
        private System.Windows.Forms.Label label116;
        private Sunny.UI.UITextBox BalanPreMin;
        private System.Windows.Forms.Label label115;
        private Sunny.UI.UITextBox BalanPreMax;
        private System.Windows.Forms.Label label114;
        private Sunny.UI.UITextBox FPlowlimit;
        private Sunny.UI.UITextBox FPtoplimit;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private Sunny.UI.UIGroupBox uiGroupBox14;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label104;
        private Sunny.UI.UITextBox Evolume;
        private System.Windows.Forms.Label label103;
        private Sunny.UI.UITextBox RelieveDelay;
        private System.Windows.Forms.Label label102;
        private Sunny.UI.UITextBox DelayTime2;
        private System.Windows.Forms.Label label101;
        private Sunny.UI.UITextBox DelayTime1;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label98;
        private Sunny.UI.UITextBox ExhaustTime;
        private Sunny.UI.UITextBox TestTime1;
        private Sunny.UI.UITextBox BalanTime;
        private Sunny.UI.UITextBox FullTime;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        public System.Windows.Forms.TextBox SendText;
        private Sunny.UI.UITabControlMenu uiTabControlMenu1;
        private System.Windows.Forms.CheckBox CH2CHKVacuum;
        private System.Windows.Forms.CheckBox CH1CHKVacuum;
        private Sunny.UI.UIGroupBox uiGroupBox1;
        private Sunny.UI.UITextBox PressingTimeMin;
        private System.Windows.Forms.Label label2;
        private Sunny.UI.UITextBox PressMin;
        private Sunny.UI.UITextBox PressingTimeMax;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private Sunny.UI.UITextBox PressMax;
        private Sunny.UI.UISymbolButton SaveConfig;
        private System.Windows.Forms.Label label33;
        private Sunny.UI.UIGroupBox uiGroupBox2;
        private Sunny.UI.UITextBox uiTextBox1;
        private System.Windows.Forms.Label label4;
        private Sunny.UI.UITextBox uiTextBox2;
        private Sunny.UI.UITextBox uiTextBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private Sunny.UI.UITextBox uiTextBox4;
        private Sunny.UI.UISymbolButton uiSymbolButton1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private Sunny.UI.UISymbolButton PressureCalibration;
        private Sunny.UI.UISymbolButton PressDiffCalibration;
    }
}
