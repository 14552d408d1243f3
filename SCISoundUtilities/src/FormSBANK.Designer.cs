namespace SCI_Sound_Utilities
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;


    public partial class FormSBANK : Form
    {

        //System.Windows.Forms.Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal OpenFileDialog OpenFileDlgBnk;
        internal OpenFileDialog OpenFileDlgTXT;
        internal StatusStrip StatusBar;
        internal ToolStripStatusLabel StatusMessage;
        internal Button ButtonSBANKHelp;
        internal TextBox TextBoxSBANKInfo;
        internal GroupBox GroupBoxSBANKParameters;
        internal CheckBox CheckBoxSBANKInstListFile;
        internal CheckBox CheckBoxSBANKAppend;
        internal CheckBox CheckBoxSBANKUpdate;
        internal CheckBox CheckBoxSBANKMove;
        internal CheckBox CheckBoxSBANKTranslate;
        internal CheckBox CheckBoxSBANKDelete;
        internal CheckBox CheckBoxSBANKShowParameters;
        internal CheckBox CheckBoxSBANKExtract;
        internal CheckBox CheckBoxSBANKList8;
        internal CheckBox CheckBoxSBANKList1;
        internal TextBox TextBoxSBANKGetBank;
        internal Label LabelSBANKSaveType;
        internal ComboBox ComboBoxSBANKSaveType;
        internal Button ButtonSBANK;
        internal Label LabelSBANKOut;
        internal TextBox TextBoxSBANKListFName;
        internal Label LabelSBANKListFName;
        internal TextBox TextBoxSBANKInsFile;
        internal Button ButtonSBANKGetListFName;
        internal Button ButtonSBANKGetBank;
        internal Label LabelSBANKLoadBNK;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSBANK));
            this.OpenFileDlgBnk = new System.Windows.Forms.OpenFileDialog();
            this.OpenFileDlgTXT = new System.Windows.Forms.OpenFileDialog();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.StatusMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.ButtonSBANKHelp = new System.Windows.Forms.Button();
            this.TextBoxSBANKInfo = new System.Windows.Forms.TextBox();
            this.GroupBoxSBANKParameters = new System.Windows.Forms.GroupBox();
            this.CheckBoxSBANKInstListFile = new System.Windows.Forms.CheckBox();
            this.CheckBoxSBANKAppend = new System.Windows.Forms.CheckBox();
            this.CheckBoxSBANKUpdate = new System.Windows.Forms.CheckBox();
            this.CheckBoxSBANKMove = new System.Windows.Forms.CheckBox();
            this.CheckBoxSBANKTranslate = new System.Windows.Forms.CheckBox();
            this.CheckBoxSBANKDelete = new System.Windows.Forms.CheckBox();
            this.CheckBoxSBANKShowParameters = new System.Windows.Forms.CheckBox();
            this.CheckBoxSBANKExtract = new System.Windows.Forms.CheckBox();
            this.CheckBoxSBANKList8 = new System.Windows.Forms.CheckBox();
            this.CheckBoxSBANKList1 = new System.Windows.Forms.CheckBox();
            this.TextBoxSBANKGetBank = new System.Windows.Forms.TextBox();
            this.LabelSBANKSaveType = new System.Windows.Forms.Label();
            this.ComboBoxSBANKSaveType = new System.Windows.Forms.ComboBox();
            this.ButtonSBANK = new System.Windows.Forms.Button();
            this.LabelSBANKOut = new System.Windows.Forms.Label();
            this.TextBoxSBANKListFName = new System.Windows.Forms.TextBox();
            this.LabelSBANKListFName = new System.Windows.Forms.Label();
            this.TextBoxSBANKInsFile = new System.Windows.Forms.TextBox();
            this.ButtonSBANKGetListFName = new System.Windows.Forms.Button();
            this.ButtonSBANKGetBank = new System.Windows.Forms.Button();
            this.LabelSBANKLoadBNK = new System.Windows.Forms.Label();
            this.StatusBar.SuspendLayout();
            this.GroupBoxSBANKParameters.SuspendLayout();
            SuspendLayout();
            //
            //OpenFileDlgBnk
            //
            this.OpenFileDlgBnk.FileName = "*.BNK";
            //
            //StatusBar
            //
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.StatusMessage });
            this.StatusBar.Location = new System.Drawing.Point(0, 287);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(669, 22);
            this.StatusBar.TabIndex = 144;
            this.StatusBar.Text = "StatusStrip1";
            //
            //StatusMessage
            //
            this.StatusMessage.Name = "StatusMessage";
            this.StatusMessage.Size = new System.Drawing.Size(72, 17);
            this.StatusMessage.Text = "Place holder";
            //
            //ButtonSBANKHelp
            //
            this.ButtonSBANKHelp.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.ButtonSBANKHelp.Location = new System.Drawing.Point(557, 189);
            this.ButtonSBANKHelp.Name = "ButtonSBANKHelp";
            this.ButtonSBANKHelp.Size = new System.Drawing.Size(100, 23);
            this.ButtonSBANKHelp.TabIndex = 134;
            this.ButtonSBANKHelp.Text = "SBANK Help";
            this.ButtonSBANKHelp.UseVisualStyleBackColor = true;
            this.ButtonSBANKHelp.Click += new System.EventHandler(this.ButtonSBANKHelp_Click);
            //
            //TextBoxSBANKInfo
            //
            this.TextBoxSBANKInfo.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.TextBoxSBANKInfo.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.TextBoxSBANKInfo.Location = new System.Drawing.Point(12, 218);
            this.TextBoxSBANKInfo.Multiline = true;
            this.TextBoxSBANKInfo.Name = "TextBoxSBANKInfo";
            this.TextBoxSBANKInfo.ReadOnly = true;
            this.TextBoxSBANKInfo.Size = new System.Drawing.Size(645, 54);
            this.TextBoxSBANKInfo.TabIndex = 143;
            this.TextBoxSBANKInfo.TabStop = false;
            //
            //GroupBoxSBANKParameters
            //
            this.GroupBoxSBANKParameters.Controls.Add(this.CheckBoxSBANKInstListFile);
            this.GroupBoxSBANKParameters.Controls.Add(this.CheckBoxSBANKAppend);
            this.GroupBoxSBANKParameters.Controls.Add(this.CheckBoxSBANKUpdate);
            this.GroupBoxSBANKParameters.Controls.Add(this.CheckBoxSBANKMove);
            this.GroupBoxSBANKParameters.Controls.Add(this.CheckBoxSBANKTranslate);
            this.GroupBoxSBANKParameters.Controls.Add(this.CheckBoxSBANKDelete);
            this.GroupBoxSBANKParameters.Controls.Add(this.CheckBoxSBANKShowParameters);
            this.GroupBoxSBANKParameters.Controls.Add(this.CheckBoxSBANKExtract);
            this.GroupBoxSBANKParameters.Controls.Add(this.CheckBoxSBANKList8);
            this.GroupBoxSBANKParameters.Controls.Add(this.CheckBoxSBANKList1);
            this.GroupBoxSBANKParameters.Location = new System.Drawing.Point(12, 144);
            this.GroupBoxSBANKParameters.Name = "GroupBoxSBANKParameters";
            this.GroupBoxSBANKParameters.Size = new System.Drawing.Size(539, 68);
            this.GroupBoxSBANKParameters.TabIndex = 135;
            this.GroupBoxSBANKParameters.TabStop = false;
            this.GroupBoxSBANKParameters.Text = "Parameters";
            //
            //CheckBoxSBANKInstListFile
            //
            this.CheckBoxSBANKInstListFile.AutoSize = true;
            this.CheckBoxSBANKInstListFile.Location = new System.Drawing.Point(400, 43);
            this.CheckBoxSBANKInstListFile.Name = "CheckBoxSBANKInstListFile";
            this.CheckBoxSBANKInstListFile.Size = new System.Drawing.Size(134, 17);
            this.CheckBoxSBANKInstListFile.TabIndex = 13;
            this.CheckBoxSBANKInstListFile.Text = "Specify instrument list *";
            this.CheckBoxSBANKInstListFile.UseVisualStyleBackColor = true;
            this.CheckBoxSBANKInstListFile.CheckedChanged += new System.EventHandler(this.CheckBoxSBANKInstListFile_CheckedChanged);
            this.CheckBoxSBANKInstListFile.MouseHover += new System.EventHandler(this.CheckBoxSBANKInstListFile_MouseHover);
            //
            //CheckBoxSBANKAppend
            //
            this.CheckBoxSBANKAppend.AutoSize = true;
            this.CheckBoxSBANKAppend.Location = new System.Drawing.Point(10, 19);
            this.CheckBoxSBANKAppend.Name = "CheckBoxSBANKAppend";
            this.CheckBoxSBANKAppend.Size = new System.Drawing.Size(63, 17);
            this.CheckBoxSBANKAppend.TabIndex = 4;
            this.CheckBoxSBANKAppend.Text = "Append";
            this.CheckBoxSBANKAppend.UseVisualStyleBackColor = true;
            this.CheckBoxSBANKAppend.MouseHover += new System.EventHandler(this.CheckBoxSBANKAppend_MouseHover);
            //
            //CheckBoxSBANKUpdate
            //
            this.CheckBoxSBANKUpdate.AutoSize = true;
            this.CheckBoxSBANKUpdate.Location = new System.Drawing.Point(10, 43);
            this.CheckBoxSBANKUpdate.Name = "CheckBoxSBANKUpdate";
            this.CheckBoxSBANKUpdate.Size = new System.Drawing.Size(61, 17);
            this.CheckBoxSBANKUpdate.TabIndex = 5;
            this.CheckBoxSBANKUpdate.Text = "Update";
            this.CheckBoxSBANKUpdate.UseVisualStyleBackColor = true;
            this.CheckBoxSBANKUpdate.MouseHover += new System.EventHandler(this.CheckBoxSBANKUpdate_MouseHover);
            //
            //CheckBoxSBANKMove
            //
            this.CheckBoxSBANKMove.AutoSize = true;
            this.CheckBoxSBANKMove.Location = new System.Drawing.Point(300, 45);
            this.CheckBoxSBANKMove.Name = "CheckBoxSBANKMove";
            this.CheckBoxSBANKMove.Size = new System.Drawing.Size(53, 17);
            this.CheckBoxSBANKMove.TabIndex = 11;
            this.CheckBoxSBANKMove.Text = "Move";
            this.CheckBoxSBANKMove.UseVisualStyleBackColor = true;
            this.CheckBoxSBANKMove.MouseHover += new System.EventHandler(this.CheckBoxSBANKMove_MouseHover);
            //
            //CheckBoxSBANKTranslate
            //
            this.CheckBoxSBANKTranslate.AutoSize = true;
            this.CheckBoxSBANKTranslate.Location = new System.Drawing.Point(300, 19);
            this.CheckBoxSBANKTranslate.Name = "CheckBoxSBANKTranslate";
            this.CheckBoxSBANKTranslate.Size = new System.Drawing.Size(70, 17);
            this.CheckBoxSBANKTranslate.TabIndex = 10;
            this.CheckBoxSBANKTranslate.Text = "Translate";
            this.CheckBoxSBANKTranslate.UseVisualStyleBackColor = true;
            this.CheckBoxSBANKTranslate.MouseHover += new System.EventHandler(this.CheckBoxSBANKTranslate_MouseHover);
            //
            //CheckBoxSBANKDelete
            //
            this.CheckBoxSBANKDelete.AutoSize = true;
            this.CheckBoxSBANKDelete.Location = new System.Drawing.Point(100, 19);
            this.CheckBoxSBANKDelete.Name = "CheckBoxSBANKDelete";
            this.CheckBoxSBANKDelete.Size = new System.Drawing.Size(57, 17);
            this.CheckBoxSBANKDelete.TabIndex = 6;
            this.CheckBoxSBANKDelete.Text = "Delete";
            this.CheckBoxSBANKDelete.UseVisualStyleBackColor = true;
            this.CheckBoxSBANKDelete.MouseHover += new System.EventHandler(this.CheckBoxSBANKDelete_MouseHover);
            //
            //CheckBoxSBANKShowParameters
            //
            this.CheckBoxSBANKShowParameters.AutoSize = true;
            this.CheckBoxSBANKShowParameters.Location = new System.Drawing.Point(400, 19);
            this.CheckBoxSBANKShowParameters.Name = "CheckBoxSBANKShowParameters";
            this.CheckBoxSBANKShowParameters.Size = new System.Drawing.Size(109, 17);
            this.CheckBoxSBANKShowParameters.TabIndex = 12;
            this.CheckBoxSBANKShowParameters.Text = "Show Parameters";
            this.CheckBoxSBANKShowParameters.UseVisualStyleBackColor = true;
            this.CheckBoxSBANKShowParameters.MouseHover += new System.EventHandler(this.CheckBoxSBANKShowParameters_MouseHover);
            //
            //CheckBoxSBANKExtract
            //
            this.CheckBoxSBANKExtract.AutoSize = true;
            this.CheckBoxSBANKExtract.Location = new System.Drawing.Point(100, 43);
            this.CheckBoxSBANKExtract.Name = "CheckBoxSBANKExtract";
            this.CheckBoxSBANKExtract.Size = new System.Drawing.Size(59, 17);
            this.CheckBoxSBANKExtract.TabIndex = 7;
            this.CheckBoxSBANKExtract.Text = "Extract";
            this.CheckBoxSBANKExtract.UseVisualStyleBackColor = true;
            this.CheckBoxSBANKExtract.MouseHover += new System.EventHandler(this.CheckBoxSBANKExtract_MouseHover);
            //
            //CheckBoxSBANKList8
            //
            this.CheckBoxSBANKList8.AutoSize = true;
            this.CheckBoxSBANKList8.Location = new System.Drawing.Point(200, 42);
            this.CheckBoxSBANKList8.Name = "CheckBoxSBANKList8";
            this.CheckBoxSBANKList8.Size = new System.Drawing.Size(91, 17);
            this.CheckBoxSBANKList8.TabIndex = 9;
            this.CheckBoxSBANKList8.Text = "List names (8)";
            this.CheckBoxSBANKList8.UseVisualStyleBackColor = true;
            this.CheckBoxSBANKList8.MouseHover += new System.EventHandler(this.CheckBoxSBANKList8_MouseHover);
            //
            //CheckBoxSBANKList1
            //
            this.CheckBoxSBANKList1.AutoSize = true;
            this.CheckBoxSBANKList1.Location = new System.Drawing.Point(200, 19);
            this.CheckBoxSBANKList1.Name = "CheckBoxSBANKList1";
            this.CheckBoxSBANKList1.Size = new System.Drawing.Size(76, 17);
            this.CheckBoxSBANKList1.TabIndex = 8;
            this.CheckBoxSBANKList1.Text = "List names";
            this.CheckBoxSBANKList1.UseVisualStyleBackColor = true;
            this.CheckBoxSBANKList1.MouseHover += new System.EventHandler(this.CheckBoxSBANKList1_MouseHover);
            //
            //TextBoxSBANKGetBank
            //
            this.TextBoxSBANKGetBank.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.TextBoxSBANKGetBank.Location = new System.Drawing.Point(12, 25);
            this.TextBoxSBANKGetBank.Name = "TextBoxSBANKGetBank";
            this.TextBoxSBANKGetBank.Size = new System.Drawing.Size(612, 20);
            this.TextBoxSBANKGetBank.TabIndex = 137;
            this.TextBoxSBANKGetBank.TabStop = false;
            this.TextBoxSBANKGetBank.TextChanged += new System.EventHandler(this.TextBoxSBANKGetBank_TextChanged);
            //
            //LabelSBANKSaveType
            //
            this.LabelSBANKSaveType.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.LabelSBANKSaveType.AutoSize = true;
            this.LabelSBANKSaveType.Location = new System.Drawing.Point(598, 102);
            this.LabelSBANKSaveType.Name = "LabelSBANKSaveType";
            this.LabelSBANKSaveType.Size = new System.Drawing.Size(59, 13);
            this.LabelSBANKSaveType.TabIndex = 142;
            this.LabelSBANKSaveType.Text = "Save Type";
            //
            //ComboBoxSBANKSaveType
            //
            this.ComboBoxSBANKSaveType.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.ComboBoxSBANKSaveType.FormattingEnabled = true;
            this.ComboBoxSBANKSaveType.Items.AddRange(new object[] { ".BNK", ".INS", ".SBI" });
            this.ComboBoxSBANKSaveType.Location = new System.Drawing.Point(601, 117);
            this.ComboBoxSBANKSaveType.Name = "ComboBoxSBANKSaveType";
            this.ComboBoxSBANKSaveType.Size = new System.Drawing.Size(56, 21);
            this.ComboBoxSBANKSaveType.TabIndex = 132;
            this.ComboBoxSBANKSaveType.Text = ".BNK";
            this.ComboBoxSBANKSaveType.SelectedIndexChanged += new System.EventHandler(this.ComboBoxSBANKSaveType_SelectedIndexChanged);
            //
            //ButtonSBANK
            //
            this.ButtonSBANK.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.ButtonSBANK.Enabled = false;
            this.ButtonSBANK.Location = new System.Drawing.Point(557, 150);
            this.ButtonSBANK.Name = "ButtonSBANK";
            this.ButtonSBANK.Size = new System.Drawing.Size(100, 23);
            this.ButtonSBANK.TabIndex = 133;
            this.ButtonSBANK.Text = "Execute SBANK";
            this.ButtonSBANK.UseVisualStyleBackColor = true;
            this.ButtonSBANK.Click += new System.EventHandler(this.ButtonSBANK_Click);
            //
            //LabelSBANKOut
            //
            this.LabelSBANKOut.AutoSize = true;
            this.LabelSBANKOut.Location = new System.Drawing.Point(9, 99);
            this.LabelSBANKOut.Name = "LabelSBANKOut";
            this.LabelSBANKOut.Size = new System.Drawing.Size(43, 13);
            this.LabelSBANKOut.TabIndex = 141;
            this.LabelSBANKOut.Text = "Out File";
            //
            //TextBoxSBANKListFName
            //
            this.TextBoxSBANKListFName.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.TextBoxSBANKListFName.Enabled = false;
            this.TextBoxSBANKListFName.Location = new System.Drawing.Point(12, 72);
            this.TextBoxSBANKListFName.Name = "TextBoxSBANKListFName";
            this.TextBoxSBANKListFName.Size = new System.Drawing.Size(612, 20);
            this.TextBoxSBANKListFName.TabIndex = 136;
            this.TextBoxSBANKListFName.TabStop = false;
            this.TextBoxSBANKListFName.TextChanged += new System.EventHandler(this.TextBoxSBANKListFName_TextChanged);
            //
            //LabelSBANKListFName
            //
            this.LabelSBANKListFName.AutoSize = true;
            this.LabelSBANKListFName.Enabled = false;
            this.LabelSBANKListFName.Location = new System.Drawing.Point(9, 56);
            this.LabelSBANKListFName.Name = "LabelSBANKListFName";
            this.LabelSBANKListFName.Size = new System.Drawing.Size(128, 13);
            this.LabelSBANKListFName.TabIndex = 140;
            this.LabelSBANKListFName.Text = "Load Instrument List File *";
            //
            //TextBoxSBANKInsFile
            //
            this.TextBoxSBANKInsFile.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.TextBoxSBANKInsFile.Location = new System.Drawing.Point(12, 118);
            this.TextBoxSBANKInsFile.Name = "TextBoxSBANKInsFile";
            this.TextBoxSBANKInsFile.Size = new System.Drawing.Size(583, 20);
            this.TextBoxSBANKInsFile.TabIndex = 138;
            this.TextBoxSBANKInsFile.TabStop = false;
            //
            //ButtonSBANKGetListFName
            //
            this.ButtonSBANKGetListFName.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.ButtonSBANKGetListFName.Enabled = false;
            this.ButtonSBANKGetListFName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSBANKGetListFName.Location = new System.Drawing.Point(630, 70);
            this.ButtonSBANKGetListFName.Name = "ButtonSBANKGetListFName";
            this.ButtonSBANKGetListFName.Size = new System.Drawing.Size(27, 23);
            this.ButtonSBANKGetListFName.TabIndex = 131;
            this.ButtonSBANKGetListFName.Text = "...";
            this.ButtonSBANKGetListFName.UseVisualStyleBackColor = true;
            this.ButtonSBANKGetListFName.Click += new System.EventHandler(this.ButtonSBANKGetListFName_Click);
            //
            //ButtonSBANKGetBank
            //
            this.ButtonSBANKGetBank.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.ButtonSBANKGetBank.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ButtonSBANKGetBank.Location = new System.Drawing.Point(630, 23);
            this.ButtonSBANKGetBank.Name = "ButtonSBANKGetBank";
            this.ButtonSBANKGetBank.Size = new System.Drawing.Size(27, 23);
            this.ButtonSBANKGetBank.TabIndex = 130;
            this.ButtonSBANKGetBank.Text = "...";
            this.ButtonSBANKGetBank.UseVisualStyleBackColor = true;
            this.ButtonSBANKGetBank.Click += new System.EventHandler(this.ButtonSBANKGetBank_Click);
            //
            //LabelSBANKLoadBNK
            //
            this.LabelSBANKLoadBNK.AutoSize = true;
            this.LabelSBANKLoadBNK.Location = new System.Drawing.Point(9, 9);
            this.LabelSBANKLoadBNK.Name = "LabelSBANKLoadBNK";
            this.LabelSBANKLoadBNK.Size = new System.Drawing.Size(75, 13);
            this.LabelSBANKLoadBNK.TabIndex = 139;
            this.LabelSBANKLoadBNK.Text = "Load BNK File";
            //
            //FormSBANK
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(669, 309);
            this.Controls.Add(this.StatusBar);
            this.Controls.Add(this.ButtonSBANKHelp);
            this.Controls.Add(this.TextBoxSBANKInfo);
            this.Controls.Add(this.GroupBoxSBANKParameters);
            this.Controls.Add(this.TextBoxSBANKGetBank);
            this.Controls.Add(this.LabelSBANKSaveType);
            this.Controls.Add(this.ComboBoxSBANKSaveType);
            this.Controls.Add(this.ButtonSBANK);
            this.Controls.Add(this.LabelSBANKOut);
            this.Controls.Add(this.TextBoxSBANKListFName);
            this.Controls.Add(this.LabelSBANKListFName);
            this.Controls.Add(this.TextBoxSBANKInsFile);
            this.Controls.Add(this.ButtonSBANKGetListFName);
            this.Controls.Add(this.ButtonSBANKGetBank);
            this.Controls.Add(this.LabelSBANKLoadBNK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(685, 345);
            this.MinimumSize = new System.Drawing.Size(685, 345);
            this.Name = "FormSBANK";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "SBANK";
            this.Load += new System.EventHandler(this.FormSBANK_Load);
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            this.GroupBoxSBANKParameters.ResumeLayout(false);
            this.GroupBoxSBANKParameters.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
