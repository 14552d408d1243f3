namespace SCI_Sound_Utilities
{
    public partial class FormAddWav : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;

        internal global::System.Windows.Forms.Label LabelSOUND;

        internal global::System.Windows.Forms.TextBox TextBoxSOUND;

        internal global::System.Windows.Forms.Button ButtonBrowseSOUND;

        internal global::System.Windows.Forms.Label LabelWAV;

        internal global::System.Windows.Forms.TextBox TextBoxWAV;

        internal global::System.Windows.Forms.Button ButtonBrowseWAV;

        internal global::System.Windows.Forms.Button ButtonAppend;

        internal global::System.Windows.Forms.Button ButtonClose;

        internal global::System.Windows.Forms.StatusStrip StatusBar;

        internal global::System.Windows.Forms.ToolStripStatusLabel StatusMessage;

        internal global::System.Windows.Forms.OpenFileDialog OpenFileDlgSound;

        internal global::System.Windows.Forms.OpenFileDialog OpenFileDlgWav;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            LabelSOUND = new global::System.Windows.Forms.Label();
            TextBoxSOUND = new global::System.Windows.Forms.TextBox();
            ButtonBrowseSOUND = new global::System.Windows.Forms.Button();
            LabelWAV = new global::System.Windows.Forms.Label();
            TextBoxWAV = new global::System.Windows.Forms.TextBox();
            ButtonBrowseWAV = new global::System.Windows.Forms.Button();
            ButtonAppend = new global::System.Windows.Forms.Button();
            ButtonClose = new global::System.Windows.Forms.Button();
            StatusBar = new global::System.Windows.Forms.StatusStrip();
            StatusMessage = new global::System.Windows.Forms.ToolStripStatusLabel();
            OpenFileDlgSound = new global::System.Windows.Forms.OpenFileDialog();
            OpenFileDlgWav = new global::System.Windows.Forms.OpenFileDialog();
            StatusBar.SuspendLayout();
            SuspendLayout();
            LabelSOUND.AutoSize = true;
            LabelSOUND.Location = new global::System.Drawing.Point(12, 12);
            LabelSOUND.Name = "LabelSOUND";
            LabelSOUND.Size = new global::System.Drawing.Size(129, 13);
            LabelSOUND.TabIndex = 0;
            LabelSOUND.Text = "SOUND file to append to:";
            TextBoxSOUND.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            TextBoxSOUND.Location = new global::System.Drawing.Point(12, 30);
            TextBoxSOUND.Name = "TextBoxSOUND";
            TextBoxSOUND.Size = new global::System.Drawing.Size(340, 20);
            TextBoxSOUND.TabIndex = 1;
            ButtonBrowseSOUND.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            ButtonBrowseSOUND.Location = new global::System.Drawing.Point(358, 28);
            ButtonBrowseSOUND.Name = "ButtonBrowseSOUND";
            ButtonBrowseSOUND.Size = new global::System.Drawing.Size(90, 23);
            ButtonBrowseSOUND.TabIndex = 2;
            ButtonBrowseSOUND.Text = "Browse...";
            ButtonBrowseSOUND.UseVisualStyleBackColor = true;
            ButtonBrowseSOUND.Click += new global::System.EventHandler(ButtonBrowseSOUND_Click);
            LabelWAV.AutoSize = true;
            LabelWAV.Location = new global::System.Drawing.Point(12, 60);
            LabelWAV.Name = "LabelWAV";
            LabelWAV.Size = new global::System.Drawing.Size(101, 13);
            LabelWAV.TabIndex = 3;
            LabelWAV.Text = "WAV file to append:";
            TextBoxWAV.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            TextBoxWAV.Location = new global::System.Drawing.Point(12, 78);
            TextBoxWAV.Name = "TextBoxWAV";
            TextBoxWAV.Size = new global::System.Drawing.Size(340, 20);
            TextBoxWAV.TabIndex = 4;
            ButtonBrowseWAV.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            ButtonBrowseWAV.Location = new global::System.Drawing.Point(358, 76);
            ButtonBrowseWAV.Name = "ButtonBrowseWAV";
            ButtonBrowseWAV.Size = new global::System.Drawing.Size(90, 23);
            ButtonBrowseWAV.TabIndex = 5;
            ButtonBrowseWAV.Text = "Browse...";
            ButtonBrowseWAV.UseVisualStyleBackColor = true;
            ButtonBrowseWAV.Click += new global::System.EventHandler(ButtonBrowseWAV_Click);
            ButtonAppend.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            ButtonAppend.Location = new global::System.Drawing.Point(262, 112);
            ButtonAppend.Name = "ButtonAppend";
            ButtonAppend.Size = new global::System.Drawing.Size(90, 30);
            ButtonAppend.TabIndex = 6;
            ButtonAppend.Text = "Append";
            ButtonAppend.UseVisualStyleBackColor = true;
            ButtonAppend.Click += new global::System.EventHandler(ButtonAppend_Click);
            ButtonClose.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            ButtonClose.Location = new global::System.Drawing.Point(358, 112);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new global::System.Drawing.Size(90, 30);
            ButtonClose.TabIndex = 7;
            ButtonClose.Text = "Close";
            ButtonClose.UseVisualStyleBackColor = true;
            ButtonClose.Click += new global::System.EventHandler(ButtonClose_Click);
            StatusBar.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { StatusMessage });
            StatusBar.Location = new global::System.Drawing.Point(0, 150);
            StatusBar.Name = "StatusBar";
            StatusBar.Size = new global::System.Drawing.Size(460, 22);
            StatusBar.SizingGrip = false;
            StatusBar.TabIndex = 8;
            StatusMessage.Name = "StatusMessage";
            StatusMessage.Size = new global::System.Drawing.Size(0, 17);
            OpenFileDlgSound.FileName = "";
            OpenFileDlgWav.FileName = "";
            AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(460, 172);
            Controls.Add(LabelSOUND);
            Controls.Add(TextBoxSOUND);
            Controls.Add(ButtonBrowseSOUND);
            Controls.Add(LabelWAV);
            Controls.Add(TextBoxWAV);
            Controls.Add(ButtonBrowseWAV);
            Controls.Add(ButtonAppend);
            Controls.Add(ButtonClose);
            Controls.Add(StatusBar);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new global::System.Drawing.Size(400, 211);
            Name = "FormAddWav";
            ShowInTaskbar = false;
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Append WAV to SOUND File";
            StatusBar.ResumeLayout(false);
            StatusBar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
