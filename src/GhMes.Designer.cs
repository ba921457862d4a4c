namespace WELNOVIA
{
    partial class GhMes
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
            this.labelFFACTORY = new System.Windows.Forms.Label();
            this.FFACTORY = new Sunny.UI.UITextBox();
            this.labelFLINE = new System.Windows.Forms.Label();
            this.FLINE = new Sunny.UI.UITextBox();
            this.labelFUSER = new System.Windows.Forms.Label();
            this.FUSER = new Sunny.UI.UITextBox();
            this.labelFPCINFO = new System.Windows.Forms.Label();
            this.FPCINFO = new Sunny.UI.UITextBox();
            this.labelFLOTNO = new System.Windows.Forms.Label();
            this.FLOTNO = new Sunny.UI.UITextBox();
            this.labelFSTATIONID = new System.Windows.Forms.Label();
            this.FSTATIONID = new Sunny.UI.UITextBox();
            this.labelFEQNO = new System.Windows.Forms.Label();
            this.FEQNO = new Sunny.UI.UITextBox();
            this.labelFEQNAME = new System.Windows.Forms.Label();
            this.FEQNAME = new Sunny.UI.UITextBox();
            this.labelFMATCODE = new System.Windows.Forms.Label();
            this.FMATCODE = new Sunny.UI.UITextBox();
            this.labelSegment = new System.Windows.Forms.Label();
            this.Segment = new Sunny.UI.UITextBox();
            this.labelProjectModel = new System.Windows.Forms.Label();
            this.ProjectModel = new Sunny.UI.UITextBox();
            this.labelURL = new System.Windows.Forms.Label();
            this.URL = new Sunny.UI.UITextBox();
            this.labelInFTYPE = new System.Windows.Forms.Label();
            this.InFTYPE = new Sunny.UI.UITextBox();
            this.labelOutFTYPE = new System.Windows.Forms.Label();
            this.OutFTYPE = new Sunny.UI.UITextBox();
            this.labelFTOKEN = new System.Windows.Forms.Label();
            this.FTOKEN = new Sunny.UI.UITextBox();
            this.BtnSave = new Sunny.UI.UISymbolButton();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.labelFFACTORY);
            this.uiGroupBox1.Controls.Add(this.FFACTORY);
            this.uiGroupBox1.Controls.Add(this.labelFLINE);
            this.uiGroupBox1.Controls.Add(this.FLINE);
            this.uiGroupBox1.Controls.Add(this.labelFUSER);
            this.uiGroupBox1.Controls.Add(this.FUSER);
            this.uiGroupBox1.Controls.Add(this.labelFPCINFO);
            this.uiGroupBox1.Controls.Add(this.FPCINFO);
            this.uiGroupBox1.Controls.Add(this.labelFLOTNO);
            this.uiGroupBox1.Controls.Add(this.FLOTNO);
            this.uiGroupBox1.Controls.Add(this.labelFSTATIONID);
            this.uiGroupBox1.Controls.Add(this.FSTATIONID);
            this.uiGroupBox1.Controls.Add(this.labelFEQNO);
            this.uiGroupBox1.Controls.Add(this.FEQNO);
            this.uiGroupBox1.Controls.Add(this.labelFEQNAME);
            this.uiGroupBox1.Controls.Add(this.FEQNAME);
            this.uiGroupBox1.Controls.Add(this.labelFMATCODE);
            this.uiGroupBox1.Controls.Add(this.FMATCODE);
            this.uiGroupBox1.Controls.Add(this.labelSegment);
            this.uiGroupBox1.Controls.Add(this.Segment);
            this.uiGroupBox1.Controls.Add(this.labelProjectModel);
            this.uiGroupBox1.Controls.Add(this.ProjectModel);
            this.uiGroupBox1.Controls.Add(this.labelURL);
            this.uiGroupBox1.Controls.Add(this.URL);
            this.uiGroupBox1.Controls.Add(this.labelInFTYPE);
            this.uiGroupBox1.Controls.Add(this.InFTYPE);
            this.uiGroupBox1.Controls.Add(this.labelOutFTYPE);
            this.uiGroupBox1.Controls.Add(this.OutFTYPE);
            this.uiGroupBox1.Controls.Add(this.labelFTOKEN);
            this.uiGroupBox1.Controls.Add(this.FTOKEN);
            this.uiGroupBox1.FillColor = System.Drawing.Color.LightBlue;
            this.uiGroupBox1.Font = new System.Drawing.Font("宋体", 15F);
            this.uiGroupBox1.Location = new System.Drawing.Point(15, 15);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(800, 360);
            this.uiGroupBox1.Style = Sunny.UI.UIStyle.Custom;
            this.uiGroupBox1.TabIndex = 0;
            this.uiGroupBox1.Text = "MES设置";
            // 
            // labelFFACTORY
            // 
            this.labelFFACTORY.AutoSize = true;
            this.labelFFACTORY.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFFACTORY.Location = new System.Drawing.Point(20, 50);
            this.labelFFACTORY.Name = "labelFFACTORY";
            this.labelFFACTORY.TabIndex = 1;
            this.labelFFACTORY.Text = "厂区";
            // 
            // FFACTORY
            // 
            this.FFACTORY.Font = new System.Drawing.Font("宋体", 12F);
            this.FFACTORY.Location = new System.Drawing.Point(140, 45);
            this.FFACTORY.Name = "FFACTORY";
            this.FFACTORY.Size = new System.Drawing.Size(250, 29);
            this.FFACTORY.Style = Sunny.UI.UIStyle.Custom;
            this.FFACTORY.TabIndex = 2;
            // 
            // labelFLINE
            // 
            this.labelFLINE.AutoSize = true;
            this.labelFLINE.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFLINE.Location = new System.Drawing.Point(410, 50);
            this.labelFLINE.Name = "labelFLINE";
            this.labelFLINE.TabIndex = 3;
            this.labelFLINE.Text = "产线";
            // 
            // FLINE
            // 
            this.FLINE.Font = new System.Drawing.Font("宋体", 12F);
            this.FLINE.Location = new System.Drawing.Point(530, 45);
            this.FLINE.Name = "FLINE";
            this.FLINE.Size = new System.Drawing.Size(250, 29);
            this.FLINE.Style = Sunny.UI.UIStyle.Custom;
            this.FLINE.TabIndex = 4;
            // 
            // labelFUSER
            // 
            this.labelFUSER.AutoSize = true;
            this.labelFUSER.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFUSER.Location = new System.Drawing.Point(20, 88);
            this.labelFUSER.Name = "labelFUSER";
            this.labelFUSER.TabIndex = 5;
            this.labelFUSER.Text = "系统用户名";
            // 
            // FUSER
            // 
            this.FUSER.Font = new System.Drawing.Font("宋体", 12F);
            this.FUSER.Location = new System.Drawing.Point(140, 83);
            this.FUSER.Name = "FUSER";
            this.FUSER.Size = new System.Drawing.Size(250, 29);
            this.FUSER.Style = Sunny.UI.UIStyle.Custom;
            this.FUSER.TabIndex = 6;
            // 
            // labelFPCINFO
            // 
            this.labelFPCINFO.AutoSize = true;
            this.labelFPCINFO.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFPCINFO.Location = new System.Drawing.Point(410, 88);
            this.labelFPCINFO.Name = "labelFPCINFO";
            this.labelFPCINFO.TabIndex = 7;
            this.labelFPCINFO.Text = "电脑名称";
            // 
            // FPCINFO
            // 
            this.FPCINFO.Font = new System.Drawing.Font("宋体", 12F);
            this.FPCINFO.Location = new System.Drawing.Point(530, 83);
            this.FPCINFO.Name = "FPCINFO";
            this.FPCINFO.Size = new System.Drawing.Size(250, 29);
            this.FPCINFO.Style = Sunny.UI.UIStyle.Custom;
            this.FPCINFO.TabIndex = 8;
            // 
            // labelFLOTNO
            // 
            this.labelFLOTNO.AutoSize = true;
            this.labelFLOTNO.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFLOTNO.Location = new System.Drawing.Point(20, 126);
            this.labelFLOTNO.Name = "labelFLOTNO";
            this.labelFLOTNO.TabIndex = 9;
            this.labelFLOTNO.Text = "工单";
            // 
            // FLOTNO
            // 
            this.FLOTNO.Font = new System.Drawing.Font("宋体", 12F);
            this.FLOTNO.Location = new System.Drawing.Point(140, 121);
            this.FLOTNO.Name = "FLOTNO";
            this.FLOTNO.Size = new System.Drawing.Size(250, 29);
            this.FLOTNO.Style = Sunny.UI.UIStyle.Custom;
            this.FLOTNO.TabIndex = 10;
            // 
            // labelFSTATIONID
            // 
            this.labelFSTATIONID.AutoSize = true;
            this.labelFSTATIONID.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFSTATIONID.Location = new System.Drawing.Point(410, 126);
            this.labelFSTATIONID.Name = "labelFSTATIONID";
            this.labelFSTATIONID.TabIndex = 11;
            this.labelFSTATIONID.Text = "工位";
            // 
            // FSTATIONID
            // 
            this.FSTATIONID.Font = new System.Drawing.Font("宋体", 12F);
            this.FSTATIONID.Location = new System.Drawing.Point(530, 121);
            this.FSTATIONID.Name = "FSTATIONID";
            this.FSTATIONID.Size = new System.Drawing.Size(250, 29);
            this.FSTATIONID.Style = Sunny.UI.UIStyle.Custom;
            this.FSTATIONID.TabIndex = 12;
            // 
            // labelFEQNO
            // 
            this.labelFEQNO.AutoSize = true;
            this.labelFEQNO.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFEQNO.Location = new System.Drawing.Point(20, 164);
            this.labelFEQNO.Name = "labelFEQNO";
            this.labelFEQNO.TabIndex = 13;
            this.labelFEQNO.Text = "设备编码";
            // 
            // FEQNO
            // 
            this.FEQNO.Font = new System.Drawing.Font("宋体", 12F);
            this.FEQNO.Location = new System.Drawing.Point(140, 159);
            this.FEQNO.Name = "FEQNO";
            this.FEQNO.Size = new System.Drawing.Size(250, 29);
            this.FEQNO.Style = Sunny.UI.UIStyle.Custom;
            this.FEQNO.TabIndex = 14;
            // 
            // labelFEQNAME
            // 
            this.labelFEQNAME.AutoSize = true;
            this.labelFEQNAME.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFEQNAME.Location = new System.Drawing.Point(410, 164);
            this.labelFEQNAME.Name = "labelFEQNAME";
            this.labelFEQNAME.TabIndex = 15;
            this.labelFEQNAME.Text = "设备名称";
            // 
            // FEQNAME
            // 
            this.FEQNAME.Font = new System.Drawing.Font("宋体", 12F);
            this.FEQNAME.Location = new System.Drawing.Point(530, 159);
            this.FEQNAME.Name = "FEQNAME";
            this.FEQNAME.Size = new System.Drawing.Size(250, 29);
            this.FEQNAME.Style = Sunny.UI.UIStyle.Custom;
            this.FEQNAME.TabIndex = 16;
            // 
            // labelFMATCODE
            // 
            this.labelFMATCODE.AutoSize = true;
            this.labelFMATCODE.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFMATCODE.Location = new System.Drawing.Point(20, 202);
            this.labelFMATCODE.Name = "labelFMATCODE";
            this.labelFMATCODE.TabIndex = 17;
            this.labelFMATCODE.Text = "物料编码";
            // 
            // FMATCODE
            // 
            this.FMATCODE.Font = new System.Drawing.Font("宋体", 12F);
            this.FMATCODE.Location = new System.Drawing.Point(140, 197);
            this.FMATCODE.Name = "FMATCODE";
            this.FMATCODE.Size = new System.Drawing.Size(250, 29);
            this.FMATCODE.Style = Sunny.UI.UIStyle.Custom;
            this.FMATCODE.TabIndex = 18;
            // 
            // labelSegment
            // 
            this.labelSegment.AutoSize = true;
            this.labelSegment.Font = new System.Drawing.Font("宋体", 12F);
            this.labelSegment.Location = new System.Drawing.Point(410, 202);
            this.labelSegment.Name = "labelSegment";
            this.labelSegment.TabIndex = 19;
            this.labelSegment.Text = "段别";
            // 
            // Segment
            // 
            this.Segment.Font = new System.Drawing.Font("宋体", 12F);
            this.Segment.Location = new System.Drawing.Point(530, 197);
            this.Segment.Name = "Segment";
            this.Segment.Size = new System.Drawing.Size(250, 29);
            this.Segment.Style = Sunny.UI.UIStyle.Custom;
            this.Segment.TabIndex = 20;
            // 
            // labelProjectModel
            // 
            this.labelProjectModel.AutoSize = true;
            this.labelProjectModel.Font = new System.Drawing.Font("宋体", 12F);
            this.labelProjectModel.Location = new System.Drawing.Point(20, 240);
            this.labelProjectModel.Name = "labelProjectModel";
            this.labelProjectModel.TabIndex = 21;
            this.labelProjectModel.Text = "机种";
            // 
            // ProjectModel
            // 
            this.ProjectModel.Font = new System.Drawing.Font("宋体", 12F);
            this.ProjectModel.Location = new System.Drawing.Point(140, 235);
            this.ProjectModel.Name = "ProjectModel";
            this.ProjectModel.Size = new System.Drawing.Size(250, 29);
            this.ProjectModel.Style = Sunny.UI.UIStyle.Custom;
            this.ProjectModel.TabIndex = 22;
            // 
            // labelURL
            // 
            this.labelURL.AutoSize = true;
            this.labelURL.Font = new System.Drawing.Font("宋体", 12F);
            this.labelURL.Location = new System.Drawing.Point(410, 240);
            this.labelURL.Name = "labelURL";
            this.labelURL.TabIndex = 23;
            this.labelURL.Text = "MES地址";
            // 
            // URL
            // 
            this.URL.Font = new System.Drawing.Font("宋体", 12F);
            this.URL.Location = new System.Drawing.Point(530, 235);
            this.URL.Name = "URL";
            this.URL.Size = new System.Drawing.Size(250, 29);
            this.URL.Style = Sunny.UI.UIStyle.Custom;
            this.URL.TabIndex = 24;
            // 
            // labelInFTYPE
            // 
            this.labelInFTYPE.AutoSize = true;
            this.labelInFTYPE.Font = new System.Drawing.Font("宋体", 12F);
            this.labelInFTYPE.Location = new System.Drawing.Point(20, 278);
            this.labelInFTYPE.Name = "labelInFTYPE";
            this.labelInFTYPE.TabIndex = 25;
            this.labelInFTYPE.Text = "进站FTYPE";
            // 
            // InFTYPE
            // 
            this.InFTYPE.Font = new System.Drawing.Font("宋体", 12F);
            this.InFTYPE.Location = new System.Drawing.Point(140, 273);
            this.InFTYPE.Name = "InFTYPE";
            this.InFTYPE.Size = new System.Drawing.Size(250, 29);
            this.InFTYPE.Style = Sunny.UI.UIStyle.Custom;
            this.InFTYPE.TabIndex = 26;
            // 
            // labelOutFTYPE
            // 
            this.labelOutFTYPE.AutoSize = true;
            this.labelOutFTYPE.Font = new System.Drawing.Font("宋体", 12F);
            this.labelOutFTYPE.Location = new System.Drawing.Point(410, 278);
            this.labelOutFTYPE.Name = "labelOutFTYPE";
            this.labelOutFTYPE.TabIndex = 27;
            this.labelOutFTYPE.Text = "出站FTYPE";
            // 
            // OutFTYPE
            // 
            this.OutFTYPE.Font = new System.Drawing.Font("宋体", 12F);
            this.OutFTYPE.Location = new System.Drawing.Point(530, 273);
            this.OutFTYPE.Name = "OutFTYPE";
            this.OutFTYPE.Size = new System.Drawing.Size(250, 29);
            this.OutFTYPE.Style = Sunny.UI.UIStyle.Custom;
            this.OutFTYPE.TabIndex = 28;
            // 
            // labelFTOKEN
            // 
            this.labelFTOKEN.AutoSize = true;
            this.labelFTOKEN.Font = new System.Drawing.Font("宋体", 12F);
            this.labelFTOKEN.Location = new System.Drawing.Point(20, 316);
            this.labelFTOKEN.Name = "labelFTOKEN";
            this.labelFTOKEN.TabIndex = 29;
            this.labelFTOKEN.Text = "FTOKEN";
            // 
            // FTOKEN
            // 
            this.FTOKEN.Font = new System.Drawing.Font("宋体", 12F);
            this.FTOKEN.Location = new System.Drawing.Point(140, 311);
            this.FTOKEN.Name = "FTOKEN";
            this.FTOKEN.Size = new System.Drawing.Size(250, 29);
            this.FTOKEN.Style = Sunny.UI.UIStyle.Custom;
            this.FTOKEN.TabIndex = 30;
            // 
            // BtnSave
            // 
            this.BtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSave.Font = new System.Drawing.Font("宋体", 12F);
            this.BtnSave.Location = new System.Drawing.Point(350, 390);
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.Size = new System.Drawing.Size(130, 35);
            this.BtnSave.Style = Sunny.UI.UIStyle.Custom;
            this.BtnSave.Symbol = 61639;
            this.BtnSave.TabIndex = 31;
            this.BtnSave.Text = "保存设置";
            this.BtnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // GhMes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(830, 440);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.BtnSave);
            this.Name = "GhMes";
            this.Text = "MES设置";
            this.Load += new System.EventHandler(this.GhMes_Load);
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Sunny.UI.UIGroupBox uiGroupBox1;
        internal System.Windows.Forms.Label labelFFACTORY;
        internal Sunny.UI.UITextBox FFACTORY;
        internal System.Windows.Forms.Label labelFLINE;
        internal Sunny.UI.UITextBox FLINE;
        internal System.Windows.Forms.Label labelFUSER;
        internal Sunny.UI.UITextBox FUSER;
        internal System.Windows.Forms.Label labelFPCINFO;
        internal Sunny.UI.UITextBox FPCINFO;
        internal System.Windows.Forms.Label labelFLOTNO;
        internal Sunny.UI.UITextBox FLOTNO;
        internal System.Windows.Forms.Label labelFSTATIONID;
        internal Sunny.UI.UITextBox FSTATIONID;
        internal System.Windows.Forms.Label labelFEQNO;
        internal Sunny.UI.UITextBox FEQNO;
        internal System.Windows.Forms.Label labelFEQNAME;
        internal Sunny.UI.UITextBox FEQNAME;
        internal System.Windows.Forms.Label labelFMATCODE;
        internal Sunny.UI.UITextBox FMATCODE;
        internal System.Windows.Forms.Label labelSegment;
        internal Sunny.UI.UITextBox Segment;
        internal System.Windows.Forms.Label labelProjectModel;
        internal Sunny.UI.UITextBox ProjectModel;
        internal System.Windows.Forms.Label labelURL;
        internal Sunny.UI.UITextBox URL;
        internal System.Windows.Forms.Label labelInFTYPE;
        internal Sunny.UI.UITextBox InFTYPE;
        internal System.Windows.Forms.Label labelOutFTYPE;
        internal Sunny.UI.UITextBox OutFTYPE;
        internal System.Windows.Forms.Label labelFTOKEN;
        internal Sunny.UI.UITextBox FTOKEN;
        internal Sunny.UI.UISymbolButton BtnSave;
    }
}
