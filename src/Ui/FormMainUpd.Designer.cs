using System.Windows.Forms;

namespace ExcelMergeKeyWord.Source.Ui
{
    partial class FormMainUpd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._groupControLeft = new System.Windows.Forms.GroupBox();
            this._labelOpenFile1 = new System.Windows.Forms.Label();
            this._buttonOpenFile1 = new System.Windows.Forms.Button();
            this._groupControRight = new System.Windows.Forms.GroupBox();
            this._textEditLookupField2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this._textEditLookupField1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._labelOpenFile2 = new System.Windows.Forms.Label();
            this._buttonOpenFile2 = new System.Windows.Forms.Button();
            this._progressBarMerge = new System.Windows.Forms.ProgressBar();
            this._labelStatus = new System.Windows.Forms.Label();
            this._buttonMerge = new System.Windows.Forms.Button();
            this._tabControl = new System.Windows.Forms.TabControl();
            this._tabPage1 = new System.Windows.Forms.TabPage();
            this._tabPage2 = new System.Windows.Forms.TabPage();
            this._groupControlRegInfo = new System.Windows.Forms.GroupBox();
            this._labelDayLeft = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this._labelVersion = new System.Windows.Forms.Label();
            this._btnActivate = new System.Windows.Forms.Button();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this._textEditRegistrationCode = new System.Windows.Forms.TextBox();
            this._textEditKeyConfirm = new System.Windows.Forms.TextBox();
            this._textEditUserName = new System.Windows.Forms.TextBox();
            this._textEditKey = new System.Windows.Forms.TextBox();
            this._textEditLookupField3 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this._groupControLeft.SuspendLayout();
            this._groupControRight.SuspendLayout();
            this._tabControl.SuspendLayout();
            this._tabPage1.SuspendLayout();
            this._tabPage2.SuspendLayout();
            this._groupControlRegInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // _groupControLeft
            // 
            this._groupControLeft.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this._groupControLeft.Controls.Add(this._labelOpenFile1);
            this._groupControLeft.Controls.Add(this._buttonOpenFile1);
            this._groupControLeft.Location = new System.Drawing.Point(16, 14);
            this._groupControLeft.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._groupControLeft.Name = "_groupControLeft";
            this._groupControLeft.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._groupControLeft.Size = new System.Drawing.Size(1548, 167);
            this._groupControLeft.TabIndex = 0;
            this._groupControLeft.TabStop = false;
            this._groupControLeft.Text = "Key excel file";
            // 
            // _labelOpenFile1
            // 
            this._labelOpenFile1.AutoSize = true;
            this._labelOpenFile1.Location = new System.Drawing.Point(240, 83);
            this._labelOpenFile1.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelOpenFile1.Name = "_labelOpenFile1";
            this._labelOpenFile1.Size = new System.Drawing.Size(225, 32);
            this._labelOpenFile1.TabIndex = 1;
            this._labelOpenFile1.Text = "_labelOpenFile1";
            // 
            // _buttonOpenFile1
            // 
            this._buttonOpenFile1.Location = new System.Drawing.Point(24, 72);
            this._buttonOpenFile1.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._buttonOpenFile1.Name = "_buttonOpenFile1";
            this._buttonOpenFile1.Size = new System.Drawing.Size(200, 54);
            this._buttonOpenFile1.TabIndex = 0;
            this._buttonOpenFile1.Text = "Open File";
            this._buttonOpenFile1.UseVisualStyleBackColor = true;
            this._buttonOpenFile1.Click += new System.EventHandler(this._buttonOpenFile1_Click);
            // 
            // _groupControRight
            // 
            this._groupControRight.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this._groupControRight.Controls.Add(this._textEditLookupField3);
            this._groupControRight.Controls.Add(this.label1);
            this._groupControRight.Controls.Add(this._textEditLookupField2);
            this._groupControRight.Controls.Add(this.label4);
            this._groupControRight.Controls.Add(this._textEditLookupField1);
            this._groupControRight.Controls.Add(this.label3);
            this._groupControRight.Controls.Add(this._labelOpenFile2);
            this._groupControRight.Controls.Add(this._buttonOpenFile2);
            this._groupControRight.Location = new System.Drawing.Point(16, 196);
            this._groupControRight.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._groupControRight.Name = "_groupControRight";
            this._groupControRight.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._groupControRight.Size = new System.Drawing.Size(1548, 329);
            this._groupControRight.TabIndex = 1;
            this._groupControRight.TabStop = false;
            this._groupControRight.Text = "Data excel file";
            // 
            // _textEditLookupField2
            // 
            this._textEditLookupField2.Location = new System.Drawing.Point(198, 207);
            this._textEditLookupField2.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._textEditLookupField2.Name = "_textEditLookupField2";
            this._textEditLookupField2.Size = new System.Drawing.Size(260, 38);
            this._textEditLookupField2.TabIndex = 5;
            this._textEditLookupField2.Text = "Thesaurus";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 215);
            this.label4.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(165, 32);
            this.label4.TabIndex = 4;
            this.label4.Text = "Key Field 2:";
            // 
            // _textEditLookupField1
            // 
            this._textEditLookupField1.Location = new System.Drawing.Point(198, 145);
            this._textEditLookupField1.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._textEditLookupField1.Name = "_textEditLookupField1";
            this._textEditLookupField1.Size = new System.Drawing.Size(260, 38);
            this._textEditLookupField1.TabIndex = 3;
            this._textEditLookupField1.Text = "Abstract";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 153);
            this.label3.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(165, 32);
            this.label3.TabIndex = 2;
            this.label3.Text = "Key Field 1:";
            // 
            // _labelOpenFile2
            // 
            this._labelOpenFile2.AutoSize = true;
            this._labelOpenFile2.Location = new System.Drawing.Point(240, 76);
            this._labelOpenFile2.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelOpenFile2.Name = "_labelOpenFile2";
            this._labelOpenFile2.Size = new System.Drawing.Size(225, 32);
            this._labelOpenFile2.TabIndex = 1;
            this._labelOpenFile2.Text = "_labelOpenFile1";
            // 
            // _buttonOpenFile2
            // 
            this._buttonOpenFile2.Location = new System.Drawing.Point(24, 64);
            this._buttonOpenFile2.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._buttonOpenFile2.Name = "_buttonOpenFile2";
            this._buttonOpenFile2.Size = new System.Drawing.Size(200, 54);
            this._buttonOpenFile2.TabIndex = 0;
            this._buttonOpenFile2.Text = "Open File";
            this._buttonOpenFile2.UseVisualStyleBackColor = true;
            this._buttonOpenFile2.Click += new System.EventHandler(this._buttonOpenFile2_Click);
            // 
            // _progressBarMerge
            // 
            this._progressBarMerge.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this._progressBarMerge.Location = new System.Drawing.Point(20, 541);
            this._progressBarMerge.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._progressBarMerge.MarqueeAnimationSpeed = 50;
            this._progressBarMerge.Name = "_progressBarMerge";
            this._progressBarMerge.Size = new System.Drawing.Size(1544, 54);
            this._progressBarMerge.TabIndex = 2;
            // 
            // _labelStatus
            // 
            this._labelStatus.AutoSize = true;
            this._labelStatus.Location = new System.Drawing.Point(28, 622);
            this._labelStatus.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelStatus.Name = "_labelStatus";
            this._labelStatus.Size = new System.Drawing.Size(173, 32);
            this._labelStatus.TabIndex = 3;
            this._labelStatus.Text = "_labelStatus";
            // 
            // _buttonMerge
            // 
            this._buttonMerge.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this._buttonMerge.Location = new System.Drawing.Point(1364, 610);
            this._buttonMerge.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._buttonMerge.Name = "_buttonMerge";
            this._buttonMerge.Size = new System.Drawing.Size(200, 54);
            this._buttonMerge.TabIndex = 4;
            this._buttonMerge.Text = "Merge";
            this._buttonMerge.UseVisualStyleBackColor = true;
            this._buttonMerge.Click += new System.EventHandler(this._buttonMerge_Click);
            // 
            // _tabControl
            // 
            this._tabControl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this._tabControl.Controls.Add(this._tabPage1);
            this._tabControl.Controls.Add(this._tabPage2);
            this._tabControl.Location = new System.Drawing.Point(32, 29);
            this._tabControl.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._tabControl.Name = "_tabControl";
            this._tabControl.SelectedIndex = 0;
            this._tabControl.Size = new System.Drawing.Size(1600, 985);
            this._tabControl.TabIndex = 5;
            // 
            // _tabPage1
            // 
            this._tabPage1.Controls.Add(this._groupControLeft);
            this._tabPage1.Controls.Add(this._buttonMerge);
            this._tabPage1.Controls.Add(this._groupControRight);
            this._tabPage1.Controls.Add(this._labelStatus);
            this._tabPage1.Controls.Add(this._progressBarMerge);
            this._tabPage1.Location = new System.Drawing.Point(10, 48);
            this._tabPage1.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._tabPage1.Name = "_tabPage1";
            this._tabPage1.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._tabPage1.Size = new System.Drawing.Size(1580, 927);
            this._tabPage1.TabIndex = 0;
            this._tabPage1.Text = "Key Word";
            this._tabPage1.UseVisualStyleBackColor = true;
            // 
            // _tabPage2
            // 
            this._tabPage2.Controls.Add(this._groupControlRegInfo);
            this._tabPage2.Location = new System.Drawing.Point(10, 48);
            this._tabPage2.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._tabPage2.Name = "_tabPage2";
            this._tabPage2.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._tabPage2.Size = new System.Drawing.Size(2092, 727);
            this._tabPage2.TabIndex = 1;
            this._tabPage2.Text = "Registration";
            this._tabPage2.UseVisualStyleBackColor = true;
            // 
            // _groupControlRegInfo
            // 
            this._groupControlRegInfo.Controls.Add(this._labelDayLeft);
            this._groupControlRegInfo.Controls.Add(this.label25);
            this._groupControlRegInfo.Controls.Add(this.label24);
            this._groupControlRegInfo.Controls.Add(this.label23);
            this._groupControlRegInfo.Controls.Add(this.label21);
            this._groupControlRegInfo.Controls.Add(this._labelVersion);
            this._groupControlRegInfo.Controls.Add(this._btnActivate);
            this._groupControlRegInfo.Controls.Add(this.groupBox22);
            this._groupControlRegInfo.Controls.Add(this._textEditRegistrationCode);
            this._groupControlRegInfo.Controls.Add(this._textEditKeyConfirm);
            this._groupControlRegInfo.Controls.Add(this._textEditUserName);
            this._groupControlRegInfo.Controls.Add(this._textEditKey);
            this._groupControlRegInfo.Location = new System.Drawing.Point(16, 14);
            this._groupControlRegInfo.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._groupControlRegInfo.Name = "_groupControlRegInfo";
            this._groupControlRegInfo.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._groupControlRegInfo.Size = new System.Drawing.Size(2058, 393);
            this._groupControlRegInfo.TabIndex = 7;
            this._groupControlRegInfo.TabStop = false;
            this._groupControlRegInfo.Text = "Registration Info";
            // 
            // _labelDayLeft
            // 
            this._labelDayLeft.AutoSize = true;
            this._labelDayLeft.Location = new System.Drawing.Point(16, 107);
            this._labelDayLeft.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelDayLeft.Name = "_labelDayLeft";
            this._labelDayLeft.Size = new System.Drawing.Size(190, 32);
            this._labelDayLeft.TabIndex = 11;
            this._labelDayLeft.Text = "_labelDayLeft";
            // 
            // label25
            // 
            this.label25.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(1138, 269);
            this.label25.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(243, 32);
            this.label25.TabIndex = 10;
            this.label25.Text = "Registration Code";
            // 
            // label24
            // 
            this.label24.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(1214, 207);
            this.label24.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(170, 32);
            this.label24.TabIndex = 9;
            this.label24.Text = "Key Confirm";
            // 
            // label23
            // 
            this.label23.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(1222, 120);
            this.label23.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(156, 32);
            this.label23.TabIndex = 8;
            this.label23.Text = "User Name";
            // 
            // label21
            // 
            this.label21.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(1314, 58);
            this.label21.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 32);
            this.label21.TabIndex = 7;
            this.label21.Text = "Key";
            // 
            // _labelVersion
            // 
            this._labelVersion.AutoSize = true;
            this._labelVersion.Location = new System.Drawing.Point(16, 52);
            this._labelVersion.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this._labelVersion.Name = "_labelVersion";
            this._labelVersion.Size = new System.Drawing.Size(189, 32);
            this._labelVersion.TabIndex = 6;
            this._labelVersion.Text = "_labelVersion";
            // 
            // _btnActivate
            // 
            this._btnActivate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this._btnActivate.Location = new System.Drawing.Point(1842, 324);
            this._btnActivate.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._btnActivate.Name = "_btnActivate";
            this._btnActivate.Size = new System.Drawing.Size(200, 54);
            this._btnActivate.TabIndex = 5;
            this._btnActivate.Text = "Activate";
            this._btnActivate.UseVisualStyleBackColor = true;
            this._btnActivate.Click += new System.EventHandler(this._btnActivate_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right))));
            this.groupBox22.Location = new System.Drawing.Point(16, 178);
            this.groupBox22.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.groupBox22.Size = new System.Drawing.Size(2026, 4);
            this.groupBox22.TabIndex = 4;
            this.groupBox22.TabStop = false;
            // 
            // _textEditRegistrationCode
            // 
            this._textEditRegistrationCode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this._textEditRegistrationCode.Location = new System.Drawing.Point(1398, 262);
            this._textEditRegistrationCode.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._textEditRegistrationCode.Name = "_textEditRegistrationCode";
            this._textEditRegistrationCode.Size = new System.Drawing.Size(638, 38);
            this._textEditRegistrationCode.TabIndex = 3;
            // 
            // _textEditKeyConfirm
            // 
            this._textEditKeyConfirm.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this._textEditKeyConfirm.Location = new System.Drawing.Point(1398, 200);
            this._textEditKeyConfirm.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._textEditKeyConfirm.Name = "_textEditKeyConfirm";
            this._textEditKeyConfirm.Size = new System.Drawing.Size(638, 38);
            this._textEditKeyConfirm.TabIndex = 2;
            // 
            // _textEditUserName
            // 
            this._textEditUserName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this._textEditUserName.Location = new System.Drawing.Point(1398, 112);
            this._textEditUserName.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._textEditUserName.Name = "_textEditUserName";
            this._textEditUserName.ReadOnly = true;
            this._textEditUserName.Size = new System.Drawing.Size(638, 38);
            this._textEditUserName.TabIndex = 1;
            // 
            // _textEditKey
            // 
            this._textEditKey.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this._textEditKey.Location = new System.Drawing.Point(1398, 50);
            this._textEditKey.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this._textEditKey.Name = "_textEditKey";
            this._textEditKey.ReadOnly = true;
            this._textEditKey.Size = new System.Drawing.Size(638, 38);
            this._textEditKey.TabIndex = 0;
            // 
            // _textEditLookupField3
            // 
            this._textEditLookupField3.Location = new System.Drawing.Point(198, 261);
            this._textEditLookupField3.Margin = new System.Windows.Forms.Padding(8);
            this._textEditLookupField3.Name = "_textEditLookupField3";
            this._textEditLookupField3.Size = new System.Drawing.Size(260, 38);
            this._textEditLookupField3.TabIndex = 7;
            this._textEditLookupField3.Text = "Project Title";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 269);
            this.label1.Margin = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(165, 32);
            this.label1.TabIndex = 6;
            this.label1.Text = "Key Field 3:";

            // 
            // FormMainUpd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1649, 1031);
            this.Controls.Add(this._tabControl);
            this.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.Name = "FormMainUpd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Galnotec KWM";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormMainUpd_Load);
            this._groupControLeft.ResumeLayout(false);
            this._groupControLeft.PerformLayout();
            this._groupControRight.ResumeLayout(false);
            this._groupControRight.PerformLayout();
            this._tabControl.ResumeLayout(false);
            this._tabPage1.ResumeLayout(false);
            this._tabPage1.PerformLayout();
            this._tabPage2.ResumeLayout(false);
            this._groupControlRegInfo.ResumeLayout(false);
            this._groupControlRegInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox _groupControLeft;
        private GroupBox _groupControRight;
        private ProgressBar _progressBarMerge;
        private Label _labelStatus;
        private Button _buttonMerge;
        private Label _labelOpenFile1;
        private Button _buttonOpenFile1;
        private Label _labelOpenFile2;
        private Button _buttonOpenFile2;
        private TextBox _textEditLookupField2;
        private Label label4;
        private TextBox _textEditLookupField1;
        private Label label3;
        private TabControl _tabControl;
        private TabPage _tabPage1;
        private TabPage _tabPage2;
        private GroupBox _groupControlRegInfo;
        private Label _labelDayLeft;
        private Label label25;
        private Label label24;
        private Label label23;
        private Label label21;
        private Label _labelVersion;
        private Button _btnActivate;
        private GroupBox groupBox22;
        private TextBox _textEditRegistrationCode;
        private TextBox _textEditKeyConfirm;
        private TextBox _textEditUserName;
        private TextBox _textEditKey;
        private TextBox _textEditLookupField3;
        private Label label1;
    }
}
