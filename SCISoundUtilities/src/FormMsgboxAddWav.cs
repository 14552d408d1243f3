/*
 * Shows a fixed-size, always-on-top notice about the WAV file rules for AddWav, with an OK button
 * and a "Do not show this message again" checkbox. Each toggle of the checkbox writes the choice
 * straight away to the AddWavWarning value under HKEY_CURRENT_USER\Software\SCI Sound Utilities.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace SCI_Sound_Utilities
{
	[DesignerGenerated]
	public class FormMsgboxAddWav : Form
	{
		private IContainer components;

		internal CheckBox CheckBox1;

		internal Button CloseButton;

		internal Panel Panel1;

		internal PictureBox PictureBox1;

		internal TextBox TextBoxMessage;

		internal Label Title;

		public FormMsgboxAddWav()
		{
			InitializeComponent();
		}

		private void CheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			// Checked is also true for the indeterminate state, and the second test matches only
			// Unchecked, so each change writes exactly one value: 0 when ticked, 1 when cleared.
			if (CheckBox1.Checked)
			{
				Registry.CurrentUser.CreateSubKey("Software\\SCI Sound Utilities").Close();
				Registry.SetValue("HKEY_CURRENT_USER\\Software\\SCI Sound Utilities", "AddWavWarning", 0);
			}
			if (CheckBox1.CheckState == CheckState.Unchecked)
			{
				Registry.CurrentUser.CreateSubKey("Software\\SCI Sound Utilities").Close();
				Registry.SetValue("HKEY_CURRENT_USER\\Software\\SCI Sound Utilities", "AddWavWarning", 1);
			}
		}

		private void CloseButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMsgboxAddWav));
			CheckBox1 = new CheckBox();
			CloseButton = new Button();
			Panel1 = new Panel();
			TextBoxMessage = new TextBox();
			Title = new Label();
			PictureBox1 = new PictureBox();
			Panel1.SuspendLayout();
			((ISupportInitialize)PictureBox1).BeginInit();
			SuspendLayout();
			// CheckBox1
			CheckBox1.AutoSize = true;
			CheckBox1.Location = new Point(8, 129);
			CheckBox1.Name = "CheckBox1";
			CheckBox1.Size = new Size(179, 17);
			CheckBox1.TabIndex = 12;
			CheckBox1.Text = "Do not show this message again";
			CheckBox1.UseVisualStyleBackColor = true;
			CheckBox1.CheckedChanged += CheckBox1_CheckedChanged;
			// CloseButton
			CloseButton.DialogResult = DialogResult.OK;
			CloseButton.Location = new Point(248, 116);
			CloseButton.Name = "CloseButton";
			CloseButton.Size = new Size(90, 30);
			CloseButton.TabIndex = 10;
			CloseButton.Text = "OK";
			CloseButton.UseVisualStyleBackColor = true;
			CloseButton.Click += CloseButton_Click;
			// Panel1
			Panel1.BackColor = Color.White;
			Panel1.Controls.Add(PictureBox1);
			Panel1.Controls.Add(TextBoxMessage);
			Panel1.Controls.Add(Title);
			Panel1.Location = new Point(0, 0);
			Panel1.Name = "Panel1";
			Panel1.Size = new Size(350, 111);
			Panel1.TabIndex = 11;
			// TextBoxMessage
			TextBoxMessage.BorderStyle = BorderStyle.None;
			TextBoxMessage.Location = new Point(8, 51);
			TextBoxMessage.MaximumSize = new Size(341, 50);
			TextBoxMessage.MinimumSize = new Size(4, 50);
			TextBoxMessage.Multiline = true;
			TextBoxMessage.Name = "TextBoxMessage";
			TextBoxMessage.Size = new Size(339, 50);
			TextBoxMessage.TabIndex = 3;
			TextBoxMessage.Text = "The WAV file used must be 8-bit mono and no larger than 65536 bytes. The 'SNDBLAST.DRV or MTBLAST.DRV driver must be in the game's folder and selected in the RESOURCE.CFG.";
			// Title
			Title.AutoSize = true;
			Title.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			Title.Location = new Point(53, 18);
			Title.Name = "Title";
			Title.Size = new Size(211, 24);
			Title.TabIndex = 0;
			Title.Text = "Important Information:";
			// PictureBox1
			PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
			PictureBox1.Location = new Point(12, 11);
			PictureBox1.Name = "PictureBox1";
			PictureBox1.Size = new Size(39, 34);
			PictureBox1.TabIndex = 2;
			PictureBox1.TabStop = false;
			// FormMsgboxAddWav
			AutoScaleDimensions = new SizeF(6f, 13f);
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
			Name = "FormMsgboxAddWav";
			ShowInTaskbar = false;
			SizeGripStyle = SizeGripStyle.Hide;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "AddWav";
			TopMost = true;
			Panel1.ResumeLayout(false);
			Panel1.PerformLayout();
			((ISupportInitialize)PictureBox1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
