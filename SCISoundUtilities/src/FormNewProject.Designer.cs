namespace SCI_Sound_Utilities
{
    public partial class FormNewProject : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;

        internal global::System.Windows.Forms.Label LabelProjectName;

        internal global::System.Windows.Forms.TextBox TextBoxProjectName;

        internal global::System.Windows.Forms.Label LabelProjectFolder;

        internal global::System.Windows.Forms.TextBox TextBoxProjectFolder;

        internal global::System.Windows.Forms.Button ButtonBrowse;

        internal global::System.Windows.Forms.Button ButtonCreate;

        internal global::System.Windows.Forms.Button ButtonCancel;

        internal global::System.Windows.Forms.FolderBrowserDialog FolderBrowserDialogProj;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            LabelProjectName = new global::System.Windows.Forms.Label();
            TextBoxProjectName = new global::System.Windows.Forms.TextBox();
            LabelProjectFolder = new global::System.Windows.Forms.Label();
            TextBoxProjectFolder = new global::System.Windows.Forms.TextBox();
            ButtonBrowse = new global::System.Windows.Forms.Button();
            ButtonCreate = new global::System.Windows.Forms.Button();
            ButtonCancel = new global::System.Windows.Forms.Button();
            FolderBrowserDialogProj = new global::System.Windows.Forms.FolderBrowserDialog();
            SuspendLayout();
            LabelProjectName.AutoSize = true;
            LabelProjectName.Location = new global::System.Drawing.Point(12, 12);
            LabelProjectName.Name = "LabelProjectName";
            LabelProjectName.Size = new global::System.Drawing.Size(74, 13);
            LabelProjectName.TabIndex = 0;
            LabelProjectName.Text = "Project Name:";
            TextBoxProjectName.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            TextBoxProjectName.Location = new global::System.Drawing.Point(12, 30);
            TextBoxProjectName.Name = "TextBoxProjectName";
            TextBoxProjectName.Size = new global::System.Drawing.Size(340, 20);
            TextBoxProjectName.TabIndex = 1;
            TextBoxProjectName.TextChanged += new global::System.EventHandler(TextBoxProjectName_TextChanged);
            LabelProjectFolder.AutoSize = true;
            LabelProjectFolder.Location = new global::System.Drawing.Point(12, 60);
            LabelProjectFolder.Name = "LabelProjectFolder";
            LabelProjectFolder.Size = new global::System.Drawing.Size(75, 13);
            LabelProjectFolder.TabIndex = 2;
            LabelProjectFolder.Text = "Project Folder:";
            TextBoxProjectFolder.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            TextBoxProjectFolder.Location = new global::System.Drawing.Point(12, 78);
            TextBoxProjectFolder.Name = "TextBoxProjectFolder";
            TextBoxProjectFolder.Size = new global::System.Drawing.Size(340, 20);
            TextBoxProjectFolder.TabIndex = 3;
            ButtonBrowse.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            ButtonBrowse.Location = new global::System.Drawing.Point(358, 76);
            ButtonBrowse.Name = "ButtonBrowse";
            ButtonBrowse.Size = new global::System.Drawing.Size(90, 23);
            ButtonBrowse.TabIndex = 4;
            ButtonBrowse.Text = "Browse...";
            ButtonBrowse.UseVisualStyleBackColor = true;
            ButtonBrowse.Click += new global::System.EventHandler(ButtonBrowse_Click);
            ButtonCreate.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            ButtonCreate.Location = new global::System.Drawing.Point(262, 112);
            ButtonCreate.Name = "ButtonCreate";
            ButtonCreate.Size = new global::System.Drawing.Size(90, 30);
            ButtonCreate.TabIndex = 5;
            ButtonCreate.Text = "Create";
            ButtonCreate.UseVisualStyleBackColor = true;
            ButtonCreate.Click += new global::System.EventHandler(ButtonCreate_Click);
            ButtonCancel.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            ButtonCancel.Location = new global::System.Drawing.Point(358, 112);
            ButtonCancel.Name = "ButtonCancel";
            ButtonCancel.Size = new global::System.Drawing.Size(90, 30);
            ButtonCancel.TabIndex = 6;
            ButtonCancel.Text = "Cancel";
            ButtonCancel.UseVisualStyleBackColor = true;
            ButtonCancel.Click += new global::System.EventHandler(ButtonCancel_Click);
            AcceptButton = ButtonCreate;
            AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = ButtonCancel;
            ClientSize = new global::System.Drawing.Size(460, 154);
            Controls.Add(LabelProjectName);
            Controls.Add(TextBoxProjectName);
            Controls.Add(LabelProjectFolder);
            Controls.Add(TextBoxProjectFolder);
            Controls.Add(ButtonBrowse);
            Controls.Add(ButtonCreate);
            Controls.Add(ButtonCancel);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new global::System.Drawing.Size(400, 193);
            Name = "FormNewProject";
            ShowInTaskbar = false;
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "New Project";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
