namespace WindowsApplication1
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        //Form overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private global::System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            Title = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            CloseButton = new System.Windows.Forms.Button();
            Panel1 = new System.Windows.Forms.Panel();
            PictureBox1 = new System.Windows.Forms.PictureBox();
            CheckBox1 = new System.Windows.Forms.CheckBox();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            this.SuspendLayout();
            //
            //Title
            //
            Title.AutoSize = true;
            Title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Title.Location = new System.Drawing.Point(53, 18);
            Title.Name = "Title";
            Title.Size = new System.Drawing.Size(211, 24);
            Title.TabIndex = 0;
            Title.Text = "Important Information:";
            //
            //Label2
            //
            Label2.AutoSize = true;
            Label2.Location = new System.Drawing.Point(11, 51);
            Label2.MaximumSize = new System.Drawing.Size(341, 55);
            Label2.MinimumSize = new System.Drawing.Size(341, 55);
            Label2.Name = "Label2";
            Label2.Size = new System.Drawing.Size(341, 55);
            Label2.TabIndex = 1;
            Label2.Text = "ZED\'s MT-32 Editor/Librarian for working with MT-32 patch banks.";
            //
            //CloseButton
            //
            CloseButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            CloseButton.Location = new System.Drawing.Point(261, 119);
            CloseButton.Name = "CloseButton";
            CloseButton.Size = new System.Drawing.Size(90, 30);
            CloseButton.TabIndex = 4;
            CloseButton.Text = "OK";
            CloseButton.UseVisualStyleBackColor = true;
            //
            //Panel1
            //
            Panel1.BackColor = System.Drawing.Color.White;
            Panel1.Controls.Add(PictureBox1);
            Panel1.Controls.Add(Label2);
            Panel1.Controls.Add(Title);
            Panel1.Location = new System.Drawing.Point(-1, -3);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(362, 111);
            Panel1.TabIndex = 5;
            //
            //PictureBox1
            //
            PictureBox1.Image = (System.Drawing.Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.Location = new System.Drawing.Point(12, 11);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new System.Drawing.Size(39, 34);
            PictureBox1.TabIndex = 2;
            PictureBox1.TabStop = false;
            //
            //CheckBox1
            //
            CheckBox1.AutoSize = true;
            CheckBox1.Location = new System.Drawing.Point(13, 132);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new System.Drawing.Size(179, 17);
            CheckBox1.TabIndex = 6;
            CheckBox1.Text = "Do not show this message again";
            CheckBox1.UseVisualStyleBackColor = true;
            //
            //Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 161);
            this.Controls.Add(CheckBox1);
            this.Controls.Add(CloseButton);
            this.Controls.Add(Panel1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "Form1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zed\'s MT-32 Editor-Librarian";
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual global::System.Windows.Forms.Label Title
        {
            get
            {
                return _Title;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Label1_Click;
                if (_Title != null) {
                    _Title.Click -= handler;
                }
                _Title = value;
                if (_Title != null) {
                    _Title.Click += handler;
                }
            }
        }
        private global::System.Windows.Forms.Label _Title;

        internal virtual global::System.Windows.Forms.Label Label2
        {
            get
            {
                return _Label2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = Label2_Click;
                if (_Label2 != null) {
                    _Label2.Click -= handler;
                }
                _Label2 = value;
                if (_Label2 != null) {
                    _Label2.Click += handler;
                }
            }
        }
        private global::System.Windows.Forms.Label _Label2;

        internal virtual global::System.Windows.Forms.Button CloseButton
        {
            get
            {
                return _CloseButton;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = CloseButton_Click;
                if (_CloseButton != null) {
                    _CloseButton.Click -= handler;
                }
                _CloseButton = value;
                if (_CloseButton != null) {
                    _CloseButton.Click += handler;
                }
            }
        }
        private global::System.Windows.Forms.Button _CloseButton;

        internal virtual global::System.Windows.Forms.Panel Panel1
        {
            get
            {
                return _Panel1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }
        private global::System.Windows.Forms.Panel _Panel1;

        internal virtual global::System.Windows.Forms.CheckBox CheckBox1
        {
            get
            {
                return _CheckBox1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler handler = CheckBox1_CheckedChanged;
                if (_CheckBox1 != null) {
                    _CheckBox1.CheckedChanged -= handler;
                }
                _CheckBox1 = value;
                if (_CheckBox1 != null) {
                    _CheckBox1.CheckedChanged += handler;
                }
            }
        }
        private global::System.Windows.Forms.CheckBox _CheckBox1;

        internal virtual global::System.Windows.Forms.PictureBox PictureBox1
        {
            get
            {
                return _PictureBox1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox1 = value;
            }
        }
        private global::System.Windows.Forms.PictureBox _PictureBox1;
    }
}
