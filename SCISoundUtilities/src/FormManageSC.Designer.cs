namespace SCI_Sound_Utilities
{
    public partial class FormManageSC : global::System.Windows.Forms.Form
    {
        private global::System.ComponentModel.IContainer components;

        internal global::System.Windows.Forms.ListView ListViewShortcuts;

        internal global::System.Windows.Forms.ColumnHeader ColumnName;

        internal global::System.Windows.Forms.ColumnHeader ColumnPath;

        internal global::System.Windows.Forms.Button ButtonAdd;

        internal global::System.Windows.Forms.Button ButtonRemove;

        internal global::System.Windows.Forms.Button ButtonClose;

        internal global::System.Windows.Forms.OpenFileDialog OpenFileDlgEXE;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ListViewShortcuts = new global::System.Windows.Forms.ListView();
            ColumnName = new global::System.Windows.Forms.ColumnHeader();
            ColumnPath = new global::System.Windows.Forms.ColumnHeader();
            ButtonAdd = new global::System.Windows.Forms.Button();
            ButtonRemove = new global::System.Windows.Forms.Button();
            ButtonClose = new global::System.Windows.Forms.Button();
            OpenFileDlgEXE = new global::System.Windows.Forms.OpenFileDialog();
            SuspendLayout();
            ListViewShortcuts.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            ListViewShortcuts.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] { ColumnName, ColumnPath });
            ListViewShortcuts.FullRowSelect = true;
            ListViewShortcuts.HideSelection = false;
            ListViewShortcuts.Location = new global::System.Drawing.Point(12, 12);
            ListViewShortcuts.MultiSelect = false;
            ListViewShortcuts.Name = "ListViewShortcuts";
            ListViewShortcuts.Size = new global::System.Drawing.Size(360, 200);
            ListViewShortcuts.Sorting = global::System.Windows.Forms.SortOrder.Ascending;
            ListViewShortcuts.TabIndex = 0;
            ListViewShortcuts.UseCompatibleStateImageBehavior = false;
            ListViewShortcuts.View = global::System.Windows.Forms.View.Details;
            ListViewShortcuts.SelectedIndexChanged += new global::System.EventHandler(ListViewShortcuts_SelectedIndexChanged);
            ColumnName.Text = "Shortcut";
            ColumnName.Width = 110;
            ColumnPath.Text = "Program";
            ColumnPath.Width = 240;
            ButtonAdd.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            ButtonAdd.Location = new global::System.Drawing.Point(378, 12);
            ButtonAdd.Name = "ButtonAdd";
            ButtonAdd.Size = new global::System.Drawing.Size(90, 30);
            ButtonAdd.TabIndex = 1;
            ButtonAdd.Text = "Add...";
            ButtonAdd.UseVisualStyleBackColor = true;
            ButtonAdd.Click += new global::System.EventHandler(ButtonAdd_Click);
            ButtonRemove.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            ButtonRemove.Enabled = false;
            ButtonRemove.Location = new global::System.Drawing.Point(378, 48);
            ButtonRemove.Name = "ButtonRemove";
            ButtonRemove.Size = new global::System.Drawing.Size(90, 30);
            ButtonRemove.TabIndex = 2;
            ButtonRemove.Text = "Remove";
            ButtonRemove.UseVisualStyleBackColor = true;
            ButtonRemove.Click += new global::System.EventHandler(ButtonRemove_Click);
            ButtonClose.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
            ButtonClose.DialogResult = global::System.Windows.Forms.DialogResult.OK;
            ButtonClose.Location = new global::System.Drawing.Point(378, 182);
            ButtonClose.Name = "ButtonClose";
            ButtonClose.Size = new global::System.Drawing.Size(90, 30);
            ButtonClose.TabIndex = 3;
            ButtonClose.Text = "Close";
            ButtonClose.UseVisualStyleBackColor = true;
            ButtonClose.Click += new global::System.EventHandler(ButtonClose_Click);
            AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = ButtonClose;
            ClientSize = new global::System.Drawing.Size(480, 224);
            Controls.Add(ListViewShortcuts);
            Controls.Add(ButtonAdd);
            Controls.Add(ButtonRemove);
            Controls.Add(ButtonClose);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new global::System.Drawing.Size(400, 200);
            Name = "FormManageSC";
            ShowInTaskbar = false;
            StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Manage Launchbar Shortcuts";
            ResumeLayout(false);
        }
    }
}
