namespace SCI_Sound_Utilities
{
    public partial class FormMsgboxBnk2Pat : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;

        internal global::System.Windows.Forms.CheckBox CheckBox1;

        internal global::System.Windows.Forms.Button CloseButton;

        internal global::System.Windows.Forms.Panel Panel1;

        internal global::System.Windows.Forms.TextBox TextBoxMessage;

        internal global::System.Windows.Forms.PictureBox PictureBox1;

        internal global::System.Windows.Forms.Label Title;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormMsgboxBnk2Pat));
            CheckBox1 = new global::System.Windows.Forms.CheckBox();
            CloseButton = new global::System.Windows.Forms.Button();
            Panel1 = new global::System.Windows.Forms.Panel();
            TextBoxMessage = new global::System.Windows.Forms.TextBox();
            PictureBox1 = new global::System.Windows.Forms.PictureBox();
            Title = new global::System.Windows.Forms.Label();
            Panel1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            SuspendLayout();
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new global::System.Drawing.Point(8, 129);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new global::System.Drawing.Size(179, 17);
            CheckBox1.TabIndex = 12;
            CheckBox1.Text = "Do not show this message again";
            CheckBox1.UseVisualStyleBackColor = true;
            CheckBox1.CheckedChanged += new global::System.EventHandler(CheckBox1_CheckedChanged);
            CloseButton.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            CloseButton.Location = new global::System.Drawing.Point(248, 116);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new global::System.Drawing.Size(90, 30);
            CloseButton.TabIndex = 10;
            CloseButton.Text = "OK";
            CloseButton.UseVisualStyleBackColor = true;
            CloseButton.Click += new global::System.EventHandler(CloseButton_Click);
            Panel1.BackColor = global::System.Drawing.Color.White;
            Panel1.Controls.Add(TextBoxMessage);
            Panel1.Controls.Add(PictureBox1);
            Panel1.Controls.Add(Title);
            Panel1.Location = new global::System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new global::System.Drawing.Size(350, 111);
            Panel1.TabIndex = 11;
            TextBoxMessage.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
            TextBoxMessage.Location = new global::System.Drawing.Point(8, 51);
            TextBoxMessage.MaximumSize = new global::System.Drawing.Size(341, 50);
            TextBoxMessage.MinimumSize = new global::System.Drawing.Size(4, 50);
            TextBoxMessage.Multiline = true;
            TextBoxMessage.Name = "TextBoxMessage";
            TextBoxMessage.Size = new global::System.Drawing.Size(339, 50);
            TextBoxMessage.TabIndex = 3;
            TextBoxMessage.Text = "BNK files to SCI PATCH resource. BNK files must be saved in \"Melodic Mode\" and must have no more than a maximum of 96 instruments.";
            PictureBox1.Image = (global::System.Drawing.Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.Location = new global::System.Drawing.Point(12, 11);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new global::System.Drawing.Size(39, 34);
            PictureBox1.TabIndex = 2;
            PictureBox1.TabStop = false;
            Title.AutoSize = true;
            Title.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 14.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            Title.Location = new global::System.Drawing.Point(53, 18);
            Title.Name = "Title";
            Title.Size = new global::System.Drawing.Size(211, 24);
            Title.TabIndex = 0;
            Title.Text = "Important Information:";
            AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new global::System.Drawing.Size(350, 151);
            Controls.Add(CheckBox1);
            Controls.Add(CloseButton);
            Controls.Add(Panel1);
            Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new global::System.Drawing.Size(366, 187);
            MinimizeBox = false;
            MinimumSize = new global::System.Drawing.Size(366, 187);
            Name = "FormMsgboxBnk2Pat";
            ShowInTaskbar = false;
            SizeGripStyle = global::System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Bnk2Pat";
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
