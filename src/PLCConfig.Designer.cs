namespace WELNOVIA
{
    partial class PLCConfig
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BtnForward = new System.Windows.Forms.Button();
            this.BtnReverse = new System.Windows.Forms.Button();
            this.BtnScanOn = new System.Windows.Forms.Button();
            this.BtnScanOff = new System.Windows.Forms.Button();
            this.BtnLiftUp = new System.Windows.Forms.Button();
            this.BtnLiftDown = new System.Windows.Forms.Button();
            this.BtnPressUp = new System.Windows.Forms.Button();
            this.BtnPressDown = new System.Windows.Forms.Button();
            this.BtnPlugUp = new System.Windows.Forms.Button();
            this.BtnPlugDown = new System.Windows.Forms.Button();
            this.BtnLineRun = new System.Windows.Forms.Button();
            this.BtnLineStop = new System.Windows.Forms.Button();
            this.BtnDock = new System.Windows.Forms.Button();
            this.BtnUndock = new System.Windows.Forms.Button();
            this.BtnSpeed = new System.Windows.Forms.Button();
            this.BtnMinSpeed = new System.Windows.Forms.Button();
            this.BtnMaxSpeed = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.BeltSpeed = new System.Windows.Forms.TextBox();
            this.MinSpeed = new System.Windows.Forms.TextBox();
            this.MaxSpeed = new System.Windows.Forms.TextBox();
            this.SignalList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.BtnRefresh = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BtnForward);
            this.groupBox1.Controls.Add(this.BtnReverse);
            this.groupBox1.Controls.Add(this.BtnScanOn);
            this.groupBox1.Controls.Add(this.BtnScanOff);
            this.groupBox1.Controls.Add(this.BtnLiftUp);
            this.groupBox1.Controls.Add(this.BtnLiftDown);
            this.groupBox1.Controls.Add(this.BtnPressUp);
            this.groupBox1.Controls.Add(this.BtnPressDown);
            this.groupBox1.Controls.Add(this.BtnPlugUp);
            this.groupBox1.Controls.Add(this.BtnPlugDown);
            this.groupBox1.Controls.Add(this.BtnLineRun);
            this.groupBox1.Controls.Add(this.BtnLineStop);
            this.groupBox1.Controls.Add(this.BtnDock);
            this.groupBox1.Controls.Add(this.BtnUndock);
            this.groupBox1.Controls.Add(this.BtnSpeed);
            this.groupBox1.Controls.Add(this.BtnMinSpeed);
            this.groupBox1.Controls.Add(this.BtnMaxSpeed);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.BeltSpeed);
            this.groupBox1.Controls.Add(this.MinSpeed);
            this.groupBox1.Controls.Add(this.MaxSpeed);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(290, 465);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "手动控制";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.SignalList);
            this.groupBox2.Controls.Add(this.BtnRefresh);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox2.Location = new System.Drawing.Point(318, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 465);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "PLC信号";
            // 
            // BtnForward
            // 
            this.BtnForward.Location = new System.Drawing.Point(15, 30);
            this.BtnForward.Name = "BtnForward";
            this.BtnForward.Size = new System.Drawing.Size(120, 34);
            this.BtnForward.TabIndex = 0;
            this.BtnForward.Text = "正转";
            this.BtnForward.UseVisualStyleBackColor = true;
            this.BtnForward.Click += new System.EventHandler(this.BtnForward_Click);
            // 
            // BtnReverse
            // 
            this.BtnReverse.Location = new System.Drawing.Point(145, 30);
            this.BtnReverse.Name = "BtnReverse";
            this.BtnReverse.Size = new System.Drawing.Size(120, 34);
            this.BtnReverse.TabIndex = 1;
            this.BtnReverse.Text = "反转";
            this.BtnReverse.UseVisualStyleBackColor = true;
            this.BtnReverse.Click += new System.EventHandler(this.BtnReverse_Click);
            // 
            // BtnScanOn
            // 
            this.BtnScanOn.Location = new System.Drawing.Point(15, 72);
            this.BtnScanOn.Name = "BtnScanOn";
            this.BtnScanOn.Size = new System.Drawing.Size(120, 34);
            this.BtnScanOn.TabIndex = 2;
            this.BtnScanOn.Text = "开启扫码";
            this.BtnScanOn.UseVisualStyleBackColor = true;
            this.BtnScanOn.Click += new System.EventHandler(this.BtnScanOn_Click);
            // 
            // BtnScanOff
            // 
            this.BtnScanOff.Location = new System.Drawing.Point(145, 72);
            this.BtnScanOff.Name = "BtnScanOff";
            this.BtnScanOff.Size = new System.Drawing.Size(120, 34);
            this.BtnScanOff.TabIndex = 3;
            this.BtnScanOff.Text = "关闭扫码";
            this.BtnScanOff.UseVisualStyleBackColor = true;
            this.BtnScanOff.Click += new System.EventHandler(this.BtnScanOff_Click);
            // 
            // BtnLiftUp
            // 
            this.BtnLiftUp.Location = new System.Drawing.Point(15, 114);
            this.BtnLiftUp.Name = "BtnLiftUp";
            this.BtnLiftUp.Size = new System.Drawing.Size(120, 34);
            this.BtnLiftUp.TabIndex = 4;
            this.BtnLiftUp.Text = "顶升气缸上升";
            this.BtnLiftUp.UseVisualStyleBackColor = true;
            this.BtnLiftUp.Click += new System.EventHandler(this.BtnLiftUp_Click);
            // 
            // BtnLiftDown
            // 
            this.BtnLiftDown.Location = new System.Drawing.Point(145, 114);
            this.BtnLiftDown.Name = "BtnLiftDown";
            this.BtnLiftDown.Size = new System.Drawing.Size(120, 34);
            this.BtnLiftDown.TabIndex = 5;
            this.BtnLiftDown.Text = "顶升气缸下压";
            this.BtnLiftDown.UseVisualStyleBackColor = true;
            this.BtnLiftDown.Click += new System.EventHandler(this.BtnLiftDown_Click);
            // 
            // BtnPressUp
            // 
            this.BtnPressUp.Location = new System.Drawing.Point(15, 156);
            this.BtnPressUp.Name = "BtnPressUp";
            this.BtnPressUp.Size = new System.Drawing.Size(120, 34);
            this.BtnPressUp.TabIndex = 6;
            this.BtnPressUp.Text = "下压气缸上升";
            this.BtnPressUp.UseVisualStyleBackColor = true;
            this.BtnPressUp.Click += new System.EventHandler(this.BtnPressUp_Click);
            // 
            // BtnPressDown
            // 
            this.BtnPressDown.Location = new System.Drawing.Point(145, 156);
            this.BtnPressDown.Name = "BtnPressDown";
            this.BtnPressDown.Size = new System.Drawing.Size(120, 34);
            this.BtnPressDown.TabIndex = 7;
            this.BtnPressDown.Text = "下压气缸下压";
            this.BtnPressDown.UseVisualStyleBackColor = true;
            this.BtnPressDown.Click += new System.EventHandler(this.BtnPressDown_Click);
            // 
            // BtnPlugUp
            // 
            this.BtnPlugUp.Location = new System.Drawing.Point(15, 198);
            this.BtnPlugUp.Name = "BtnPlugUp";
            this.BtnPlugUp.Size = new System.Drawing.Size(120, 34);
            this.BtnPlugUp.TabIndex = 8;
            this.BtnPlugUp.Text = "堵孔气缸上升";
            this.BtnPlugUp.UseVisualStyleBackColor = true;
            this.BtnPlugUp.Click += new System.EventHandler(this.BtnPlugUp_Click);
            // 
            // BtnPlugDown
            // 
            this.BtnPlugDown.Location = new System.Drawing.Point(145, 198);
            this.BtnPlugDown.Name = "BtnPlugDown";
            this.BtnPlugDown.Size = new System.Drawing.Size(120, 34);
            this.BtnPlugDown.TabIndex = 9;
            this.BtnPlugDown.Text = "堵孔气缸下压";
            this.BtnPlugDown.UseVisualStyleBackColor = true;
            this.BtnPlugDown.Click += new System.EventHandler(this.BtnPlugDown_Click);
            // 
            // BtnLineRun
            // 
            this.BtnLineRun.Location = new System.Drawing.Point(15, 240);
            this.BtnLineRun.Name = "BtnLineRun";
            this.BtnLineRun.Size = new System.Drawing.Size(120, 34);
            this.BtnLineRun.TabIndex = 10;
            this.BtnLineRun.Text = "流水线动作";
            this.BtnLineRun.UseVisualStyleBackColor = true;
            this.BtnLineRun.Click += new System.EventHandler(this.BtnLineRun_Click);
            // 
            // BtnLineStop
            // 
            this.BtnLineStop.Location = new System.Drawing.Point(145, 240);
            this.BtnLineStop.Name = "BtnLineStop";
            this.BtnLineStop.Size = new System.Drawing.Size(120, 34);
            this.BtnLineStop.TabIndex = 11;
            this.BtnLineStop.Text = "流水线停止";
            this.BtnLineStop.UseVisualStyleBackColor = true;
            this.BtnLineStop.Click += new System.EventHandler(this.BtnLineStop_Click);
            // 
            // BtnDock
            // 
            this.BtnDock.Location = new System.Drawing.Point(15, 282);
            this.BtnDock.Name = "BtnDock";
            this.BtnDock.Size = new System.Drawing.Size(120, 34);
            this.BtnDock.TabIndex = 12;
            this.BtnDock.Text = "对接";
            this.BtnDock.UseVisualStyleBackColor = true;
            this.BtnDock.Click += new System.EventHandler(this.BtnDock_Click);
            // 
            // BtnUndock
            // 
            this.BtnUndock.Location = new System.Drawing.Point(145, 282);
            this.BtnUndock.Name = "BtnUndock";
            this.BtnUndock.Size = new System.Drawing.Size(120, 34);
            this.BtnUndock.TabIndex = 13;
            this.BtnUndock.Text = "取消对接";
            this.BtnUndock.UseVisualStyleBackColor = true;
            this.BtnUndock.Click += new System.EventHandler(this.BtnUndock_Click);
            // 
            // BtnSpeed
            // 
            this.BtnSpeed.Location = new System.Drawing.Point(205, 330);
            this.BtnSpeed.Name = "BtnSpeed";
            this.BtnSpeed.Size = new System.Drawing.Size(70, 34);
            this.BtnSpeed.TabIndex = 14;
            this.BtnSpeed.Text = "设定";
            this.BtnSpeed.UseVisualStyleBackColor = true;
            this.BtnSpeed.Click += new System.EventHandler(this.BtnSpeed_Click);
            // 
            // BtnMinSpeed
            // 
            this.BtnMinSpeed.Location = new System.Drawing.Point(205, 372);
            this.BtnMinSpeed.Name = "BtnMinSpeed";
            this.BtnMinSpeed.Size = new System.Drawing.Size(70, 34);
            this.BtnMinSpeed.TabIndex = 15;
            this.BtnMinSpeed.Text = "设定";
            this.BtnMinSpeed.UseVisualStyleBackColor = true;
            this.BtnMinSpeed.Click += new System.EventHandler(this.BtnMinSpeed_Click);
            // 
            // BtnMaxSpeed
            // 
            this.BtnMaxSpeed.Location = new System.Drawing.Point(205, 414);
            this.BtnMaxSpeed.Name = "BtnMaxSpeed";
            this.BtnMaxSpeed.Size = new System.Drawing.Size(70, 34);
            this.BtnMaxSpeed.TabIndex = 16;
            this.BtnMaxSpeed.Text = "设定";
            this.BtnMaxSpeed.UseVisualStyleBackColor = true;
            this.BtnMaxSpeed.Click += new System.EventHandler(this.BtnMaxSpeed_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 337);
            this.label1.Name = "label1";
            this.label1.Text = "皮带速度";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 379);
            this.label2.Name = "label2";
            this.label2.Text = "最小速度";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 421);
            this.label3.Name = "label3";
            this.label3.Text = "最大速度";
            // 
            // BeltSpeed
            // 
            this.BeltSpeed.Location = new System.Drawing.Point(95, 333);
            this.BeltSpeed.Name = "BeltSpeed";
            this.BeltSpeed.Size = new System.Drawing.Size(100, 26);
            this.BeltSpeed.TabIndex = 20;
            // 
            // MinSpeed
            // 
            this.MinSpeed.Location = new System.Drawing.Point(95, 375);
            this.MinSpeed.Name = "MinSpeed";
            this.MinSpeed.Size = new System.Drawing.Size(100, 26);
            this.MinSpeed.TabIndex = 21;
            // 
            // MaxSpeed
            // 
            this.MaxSpeed.Location = new System.Drawing.Point(95, 417);
            this.MaxSpeed.Name = "MaxSpeed";
            this.MaxSpeed.Size = new System.Drawing.Size(100, 26);
            this.MaxSpeed.TabIndex = 22;
            // 
            // SignalList
            // 
            this.SignalList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.SignalList.FullRowSelect = true;
            this.SignalList.GridLines = true;
            this.SignalList.HideSelection = false;
            this.SignalList.Location = new System.Drawing.Point(15, 30);
            this.SignalList.Name = "SignalList";
            this.SignalList.Size = new System.Drawing.Size(300, 380);
            this.SignalList.TabIndex = 0;
            this.SignalList.UseCompatibleStateImageBehavior = false;
            this.SignalList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "信号";
            this.columnHeader1.Width = 205;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "状态";
            this.columnHeader2.Width = 75;
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Location = new System.Drawing.Point(195, 418);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.Size = new System.Drawing.Size(120, 34);
            this.BtnRefresh.TabIndex = 1;
            this.BtnRefresh.Text = "刷新";
            this.BtnRefresh.UseVisualStyleBackColor = true;
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            // 
            // PLCConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 489);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "PLCConfig";
            this.Text = "PLC控制";
            this.Load += new System.EventHandler(this.PLCConfig_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button BtnForward;
        private System.Windows.Forms.Button BtnReverse;
        private System.Windows.Forms.Button BtnScanOn;
        private System.Windows.Forms.Button BtnScanOff;
        private System.Windows.Forms.Button BtnLiftUp;
        private System.Windows.Forms.Button BtnLiftDown;
        private System.Windows.Forms.Button BtnPressUp;
        private System.Windows.Forms.Button BtnPressDown;
        private System.Windows.Forms.Button BtnPlugUp;
        private System.Windows.Forms.Button BtnPlugDown;
        private System.Windows.Forms.Button BtnLineRun;
        private System.Windows.Forms.Button BtnLineStop;
        private System.Windows.Forms.Button BtnDock;
        private System.Windows.Forms.Button BtnUndock;
        private System.Windows.Forms.Button BtnSpeed;
        private System.Windows.Forms.Button BtnMinSpeed;
        private System.Windows.Forms.Button BtnMaxSpeed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox BeltSpeed;
        private System.Windows.Forms.TextBox MinSpeed;
        private System.Windows.Forms.TextBox MaxSpeed;
        private System.Windows.Forms.ListView SignalList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button BtnRefresh;
    }
}
