namespace SCI_Sound_Utilities
{
    public partial class FormMIDIInst : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;

        internal global::System.Windows.Forms.ListView ListViewInstruments;

        internal global::System.Windows.Forms.ColumnHeader ColumnNumber;

        internal global::System.Windows.Forms.ColumnHeader ColumnName;

        internal global::System.Windows.Forms.Button ButtonOK;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ListViewInstruments = new global::System.Windows.Forms.ListView();
            ColumnNumber = new global::System.Windows.Forms.ColumnHeader();
            ColumnName = new global::System.Windows.Forms.ColumnHeader();
            ButtonOK = new global::System.Windows.Forms.Button();
            SuspendLayout();
            ListViewInstruments.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            ListViewInstruments.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] { ColumnNumber, ColumnName });
            ListViewInstruments.FullRowSelect = true;
            ListViewInstruments.GridLines = true;
            ListViewInstruments.HeaderStyle = global::System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            ListViewInstruments.HideSelection = false;
            ListViewInstruments.Location = new global::System.Drawing.Point(12, 12);
            ListViewInstruments.MultiSelect = false;
            ListViewInstruments.Name = "ListViewInstruments";
            ListViewInstruments.Size = new global::System.Drawing.Size(266, 330);
            ListViewInstruments.TabIndex = 0;
            ListViewInstruments.UseCompatibleStateImageBehavior = false;
            ListViewInstruments.View = global::System.Windows.Forms.View.Details;
            ColumnNumber.Text = "No.";
            ColumnNumber.Width = 45;
            ColumnName.Text = "Instrument";
            ColumnName.Width = 195;
            ButtonOK.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            ButtonOK.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            ButtonOK.Location = new global::System.Drawing.Point(188, 350);
            ButtonOK.Name = "ButtonOK";
            ButtonOK.Size = new global::System.Drawing.Size(90, 30);
            ButtonOK.TabIndex = 1;
            ButtonOK.Text = "OK";
            ButtonOK.UseVisualStyleBackColor = true;
            ButtonOK.Click += new global::System.EventHandler(ButtonOK_Click);
            AcceptButton = ButtonOK;
            AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = ButtonOK;
            ClientSize = new global::System.Drawing.Size(290, 392);
            Controls.Add(ListViewInstruments);
            Controls.Add(ButtonOK);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new global::System.Drawing.Size(240, 250);
            Name = "FormMIDIInst";
            ShowInTaskbar = false;
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "General MIDI Instruments";
            ResumeLayout(false);
        }
    }
}
