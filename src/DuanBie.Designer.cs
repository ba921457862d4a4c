namespace WELNOVIA
{
    partial class DuanBie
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
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Code = new Sunny.UI.UITextBox();
            this.BtnQuery = new Sunny.UI.UISymbolButton();
            this.label2 = new System.Windows.Forms.Label();
            this.Segment = new System.Windows.Forms.Label();
            this.Msg = new System.Windows.Forms.Label();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.Code);
            this.uiGroupBox1.Controls.Add(this.BtnQuery);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.Segment);
            this.uiGroupBox1.Controls.Add(this.Msg);
            this.uiGroupBox1.FillColor = System.Drawing.Color.LightBlue;
            this.uiGroupBox1.Font = new System.Drawing.Font("宋体", 15F);
            this.uiGroupBox1.Location = new System.Drawing.Point(15, 15);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(520, 200);
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "段别查询";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F);
            this.label1.Location = new System.Drawing.Point(20, 50);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "条码";
            // 
            // Code
            // 
            this.Code.Font = new System.Drawing.Font("宋体", 12F);
            this.Code.Location = new System.Drawing.Point(90, 45);
            this.Code.Name = "Code";
            this.Code.Size = new System.Drawing.Size(260, 29);
            this.Code.Style = Sunny.UI.UIStyle.Custom;
            this.Code.TabIndex = 2;
            // 
            // BtnQuery
            // 
            this.BtnQuery.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnQuery.Font = new System.Drawing.Font("宋体", 12F);
            this.BtnQuery.Location = new System.Drawing.Point(370, 42);
            this.BtnQuery.Name = "BtnQuery";
            this.BtnQuery.Size = new System.Drawing.Size(130, 35);
            this.BtnQuery.Style = Sunny.UI.UIStyle.Custom;
            this.BtnQuery.Symbol = 61639;
            this.BtnQuery.TabIndex = 3;
            this.BtnQuery.Text = "查询";
            this.BtnQuery.Click += new System.EventHandler(this.BtnQuery_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F);
            this.label2.Location = new System.Drawing.Point(20, 100);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "段别";
            // 
            // Segment
            // 
            this.Segment.Font = new System.Drawing.Font("宋体", 12F);
            this.Segment.Location = new System.Drawing.Point(90, 100);
            this.Segment.Name = "Segment";
            this.Segment.Size = new System.Drawing.Size(400, 45);
            this.Segment.TabIndex = 5;
            this.Segment.Text = "";
            // 
            // Msg
            // 
            this.Msg.Font = new System.Drawing.Font("宋体", 12F);
            this.Msg.Location = new System.Drawing.Point(20, 145);
            this.Msg.Name = "Msg";
            this.Msg.Size = new System.Drawing.Size(480, 45);
            this.Msg.TabIndex = 6;
            this.Msg.Text = "";
            // 
            // DuanBie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 230);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "DuanBie";
            this.Text = "段别查询";
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Sunny.UI.UIGroupBox uiGroupBox1;
        internal System.Windows.Forms.Label label1;
        internal Sunny.UI.UITextBox Code;
        internal Sunny.UI.UISymbolButton BtnQuery;
        internal System.Windows.Forms.Label label2;
        internal System.Windows.Forms.Label Segment;
        internal System.Windows.Forms.Label Msg;
    }
}
