/*
 * Shows a fixed-size dialog that describes SBANK, with a link into the help file. It also has a
 * check box whose state is saved as a per-user registry value named SBANKWarning. Each change of
 * the box writes the value at once, not when the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SCI_Sound_Utilities
{
    public class FormMsgboxSBANK : Form
    {

        #region Windows Form Designer generated code

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        internal CheckBox CheckBox1;
        internal Button CloseButton;
        internal Panel Panel1;
        internal LinkLabel LinkLabel1;
        internal PictureBox PictureBox1;
        internal TextBox TextBoxMessage;
        internal Label Title;
        internal HelpProvider HelpProvider;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMsgboxSBANK));
            CheckBox1 = new CheckBox();
            CheckBox1.CheckedChanged += new EventHandler(CheckBox1_CheckedChanged);
            CloseButton = new Button();
            CloseButton.Click += new EventHandler(CloseButton_Click);
            Panel1 = new Panel();
            LinkLabel1 = new LinkLabel();
            LinkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(LinkLabel1_LinkClicked);
            PictureBox1 = new PictureBox();
            TextBoxMessage = new TextBox();
            Title = new Label();
            HelpProvider = new HelpProvider();
            HelpProvider.HelpNamespace = "Docs\\SCI Sound Utilities.chm";
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            SuspendLayout();
            //
            //CheckBox1
            //
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new Point(8, 129);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new Size(179, 17);
            CheckBox1.TabIndex = 18;
            CheckBox1.Text = "Do not show this message again";
            CheckBox1.UseVisualStyleBackColor = true;
            //
            //CloseButton
            //
            CloseButton.DialogResult = DialogResult.OK;
            CloseButton.Location = new Point(248, 116);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new Size(90, 30);
            CloseButton.TabIndex = 16;
            CloseButton.Text = "OK";
            CloseButton.UseVisualStyleBackColor = true;
            //
            //Panel1
            //
            Panel1.BackColor = Color.White;
            Panel1.Controls.Add(LinkLabel1);
            Panel1.Controls.Add(PictureBox1);
            Panel1.Controls.Add(TextBoxMessage);
            Panel1.Controls.Add(Title);
            Panel1.Location = new Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(350, 111);
            Panel1.TabIndex = 17;
            //
            //LinkLabel1
            //
            LinkLabel1.AutoSize = true;
            LinkLabel1.Location = new Point(29, 77);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new Size(29, 13);
            LinkLabel1.TabIndex = 3;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "Help";
            //
            //PictureBox1
            //
            PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.Location = new Point(12, 11);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(39, 34);
            PictureBox1.TabIndex = 2;
            PictureBox1.TabStop = false;
            //
            //TextBoxMessage
            //
            TextBoxMessage.BorderStyle = BorderStyle.None;
            TextBoxMessage.Location = new Point(8, 51);
            TextBoxMessage.MaximumSize = new Size(341, 50);
            TextBoxMessage.MinimumSize = new Size(4, 50);
            TextBoxMessage.Multiline = true;
            TextBoxMessage.Name = "TextBoxMessage";
            TextBoxMessage.Size = new Size(339, 50);
            TextBoxMessage.TabIndex = 3;
            TextBoxMessage.Text = "SBANK is a librarian/convertor for instruments and sound banks for Sound Blaster and Adlib music cards. For more information, see the help file:";
            //
            //Title
            //
            Title.AutoSize = true;
            Title.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Title.Location = new Point(53, 18);
            Title.Name = "Title";
            Title.Size = new Size(211, 24);
            Title.TabIndex = 0;
            Title.Text = "Important Information:";
            //
            //FormMsgboxSBANK
            //
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(350, 151);
            Controls.Add(CheckBox1);
            Controls.Add(CloseButton);
            Controls.Add(Panel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MaximumSize = new Size(366, 187);
            MinimizeBox = false;
            MinimumSize = new Size(366, 187);
            Name = "FormMsgboxSBANK";
            ShowInTaskbar = false;
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SBANK";
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        #region Constructor & event subs

        public FormMsgboxSBANK()
        {
            InitializeComponent();
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Reuses the HelpProvider's HelpNamespace, so the link opens the same .chm file as the
            // provider.
            Help.ShowHelp(this, HelpProvider.HelpNamespace);
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBox1.Checked)
            {
                // Ensures the key exists, then closes the returned handle at once, since only the
                // value write below matters.
                Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities").Close();
                // A checked box stores 0.
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "SBANKWarning", 0);
            }
            // Tested separately from Checked, so an Indeterminate box passes only the first test
            // and stores 0.
            if (CheckBox1.CheckState == CheckState.Unchecked)
            {
                Registry.CurrentUser.CreateSubKey(@"Software\SCI Sound Utilities").Close();
                // An unchecked box stores 1.
                Registry.SetValue(@"HKEY_CURRENT_USER\Software\SCI Sound Utilities", "SBANKWarning", 1);
            }
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
