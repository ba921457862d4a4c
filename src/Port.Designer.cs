namespace WELNOVIA
{
    partial class Port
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
            this.label1 = new System.Windows.Forms.Label();
            this.CodePort = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CodeBaud = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CH2CodePort = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CH2CodeBaud = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PressPort = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.PressBaud = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.PLCPort = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.PLCBaud = new System.Windows.Forms.ComboBox();
            this.BtnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 33);
            this.label1.Name = "label1";
            this.label1.Text = "扫码枪1串口";
            // 
            // CodePort
            // 
            this.CodePort.Location = new System.Drawing.Point(160, 30);
            this.CodePort.Name = "CodePort";
            this.CodePort.Size = new System.Drawing.Size(140, 28);
            this.CodePort.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 33);
            this.label2.Name = "label2";
            this.label2.Text = "扫码枪1波特率";
            // 
            // CodeBaud
            // 
            this.CodeBaud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.CodeBaud.Location = new System.Drawing.Point(460, 30);
            this.CodeBaud.Name = "CodeBaud";
            this.CodeBaud.Size = new System.Drawing.Size(140, 28);
            this.CodeBaud.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 78);
            this.label3.Name = "label3";
            this.label3.Text = "扫码枪2串口";
            // 
            // CH2CodePort
            // 
            this.CH2CodePort.Location = new System.Drawing.Point(160, 75);
            this.CH2CodePort.Name = "CH2CodePort";
            this.CH2CodePort.Size = new System.Drawing.Size(140, 28);
            this.CH2CodePort.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 78);
            this.label4.Name = "label4";
            this.label4.Text = "扫码枪2波特率";
            // 
            // CH2CodeBaud
            // 
            this.CH2CodeBaud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.CH2CodeBaud.Location = new System.Drawing.Point(460, 75);
            this.CH2CodeBaud.Name = "CH2CodeBaud";
            this.CH2CodeBaud.Size = new System.Drawing.Size(140, 28);
            this.CH2CodeBaud.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 123);
            this.label5.Name = "label5";
            this.label5.Text = "压力表串口";
            // 
            // PressPort
            // 
            this.PressPort.Location = new System.Drawing.Point(160, 120);
            this.PressPort.Name = "PressPort";
            this.PressPort.Size = new System.Drawing.Size(140, 28);
            this.PressPort.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(330, 123);
            this.label6.Name = "label6";
            this.label6.Text = "压力表波特率";
            // 
            // PressBaud
            // 
            this.PressBaud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.PressBaud.Location = new System.Drawing.Point(460, 120);
            this.PressBaud.Name = "PressBaud";
            this.PressBaud.Size = new System.Drawing.Size(140, 28);
            this.PressBaud.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 168);
            this.label7.Name = "label7";
            this.label7.Text = "PLC串口";
            // 
            // PLCPort
            // 
            this.PLCPort.Location = new System.Drawing.Point(160, 165);
            this.PLCPort.Name = "PLCPort";
            this.PLCPort.Size = new System.Drawing.Size(140, 28);
            this.PLCPort.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(330, 168);
            this.label8.Name = "label8";
            this.label8.Text = "PLC波特率";
            // 
            // PLCBaud
            // 
            this.PLCBaud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.PLCBaud.Location = new System.Drawing.Point(460, 165);
            this.PLCBaud.Name = "PLCBaud";
            this.PLCBaud.Size = new System.Drawing.Size(140, 28);
            this.PLCBaud.TabIndex = 7;
            // 
            // BtnSave
            // 
            this.BtnSave.Location = new System.Drawing.Point(270, 210);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(100, 34);
            this.BtnSave.TabIndex = 8;
            this.BtnSave.Text = "保存";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // Port
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 270);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CodePort);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CodeBaud);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CH2CodePort);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CH2CodeBaud);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.PressPort);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.PressBaud);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.PLCPort);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.PLCBaud);
            this.Controls.Add(this.BtnSave);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Port";
            this.Text = "串口设置";
            this.Load += new System.EventHandler(this.Port_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.ComboBox CodePort;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.ComboBox CodeBaud;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.ComboBox CH2CodePort;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.ComboBox CH2CodeBaud;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.ComboBox PressPort;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.ComboBox PressBaud;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.ComboBox PLCPort;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.ComboBox PLCBaud;
        internal System.Windows.Forms.Button BtnSave;
    }
}
