using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Z_Youtube_Downloader_Lite
{
    [DesignerGenerated()]
    public partial class DownloadLink : Form
    {
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.TextBox1 = new TextBox();
            this.CBFormat = new YouComboBox();
            this.Button1 = new Button();
            this.SuspendLayout();
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(12, 12);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(250, 23);
            this.TextBox1.TabIndex = 0;
            // 
            // CBFormat
            // 
            this.CBFormat.DrawMode = DrawMode.OwnerDrawFixed;
            this.CBFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBFormat.ItemHeight = 15;
            this.CBFormat.Items.AddRange(new object[] { "mp3", "mp4", "m4a", "ogg", "aac", "flv", "avi", "mov" });
            this.CBFormat.Location = new System.Drawing.Point(268, 12);
            this.CBFormat.Name = "CBFormat";
            this.CBFormat.Size = new System.Drawing.Size(80, 21);
            this.CBFormat.TabIndex = 1;
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(354, 11);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(93, 24);
            this.Button1.TabIndex = 2;
            this.Button1.Text = "Download";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // DownloadLink
            // 
            this.AcceptButton = this.Button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 47);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.CBFormat);
            this.Controls.Add(this.Button1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DownloadLink";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Add a video";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TextBox _TextBox1;

        internal virtual TextBox TextBox1
        {
            [DebuggerNonUserCode]
            get { return this._TextBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._TextBox1 = value; }
        }

        private YouComboBox _CBFormat;

        internal virtual YouComboBox CBFormat
        {
            [DebuggerNonUserCode]
            get { return this._CBFormat; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._CBFormat = value; }
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get { return this._Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (this._Button1 != null)
                    this._Button1.Click -= this.Button1_Click;
                this._Button1 = value;
                if (this._Button1 != null)
                    this._Button1.Click += this.Button1_Click;
            }
        }
    }
}
