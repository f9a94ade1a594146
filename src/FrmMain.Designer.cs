using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace Z_Youtube_Downloader_Lite {

    [DesignerGenerated()]
    public partial class FrmMain : Form
    {
        // Form remplace la méthode Dispose pour nettoyer la liste des composants.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Requis par le Concepteur Windows Form
        private System.ComponentModel.IContainer components;

        // REMARQUE : la procédure suivante est requise par le Concepteur Windows Form
        // Elle peut être modifiée en utilisant le Concepteur Windows Form.  
        // Ne la modifiez pas en utilisant l'éditeur de code.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.CTX = new ContextMenuStrip(this.components);
            this.CTXCancelar = new ToolStripMenuItem();
            this.ToolStripSeparator1 = new ToolStripSeparator();
            this.DeleteToolStripMenuItem = new ToolStripMenuItem();
            this.GList = new ImageList(this.components);
            this.PLBackground = new Panel();
            this.Button3 = new Button();
            this.Button2 = new Button();
            this.PictureBox1 = new PictureBox();
            this.txtDiretorio = new TextBox();
            this.Timer1 = new Timer(this.components);
            this.NotifyIcon1 = new NotifyIcon(this.components);
            this.ClsNeoBuxTheme1 = new clsNeoBuxTheme();
            this.LVDownloads = new LvUnflashes();
            this.CHNome = new ColumnHeader();
            this.CHProgress = new ColumnHeader();
            this.CHConvertTo = new ColumnHeader();
            this.PictureBox2 = new PictureBox();
            this.Panel1 = new Panel();
            this.PictureBox6 = new PictureBox();
            this.Label18 = new Label();
            this.Label19 = new Label();
            this.Button1 = new Button();
            this.YouComboBox1 = new YouComboBox();
            this.CBFormat = new YouComboBox();
            this.TextBox2 = new TextBox();
            this.TextBox1 = new TextBox();
            this.CTX.SuspendLayout();
            this.PLBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            this.ClsNeoBuxTheme1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox2).BeginInit();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox6).BeginInit();
            this.SuspendLayout();
            // 
            // CTX
            // 
            this.CTX.Items.AddRange(new ToolStripItem[] { this.CTXCancelar, this.ToolStripSeparator1, this.DeleteToolStripMenuItem });
            this.CTX.Name = "CTX";
            this.CTX.Size = new System.Drawing.Size(168, 54);
            // 
            // CTXCancelar
            // 
            this.CTXCancelar.Image = (Image)resources.GetObject("CTXCancelar.Image");
            this.CTXCancelar.Name = "CTXCancelar";
            this.CTXCancelar.Size = new System.Drawing.Size(167, 22);
            this.CTXCancelar.Text = "Cancel Download";
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // DeleteToolStripMenuItem
            // 
            this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            this.DeleteToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.DeleteToolStripMenuItem.Text = "Delete";
            // 
            // GList
            // 
            this.GList.ImageStream = (ImageListStreamer)resources.GetObject("GList.ImageStream");
            this.GList.TransparentColor = System.Drawing.Color.Transparent;
            this.GList.Images.SetKeyName(0, "mp3.png");
            this.GList.Images.SetKeyName(1, "mp4.png");
            this.GList.Images.SetKeyName(2, "m4a.png");
            this.GList.Images.SetKeyName(3, "ogg.png");
            this.GList.Images.SetKeyName(4, "aac.png");
            this.GList.Images.SetKeyName(5, "flv.png");
            this.GList.Images.SetKeyName(6, "avi.png");
            this.GList.Images.SetKeyName(7, "mov.png");
            // 
            // PLBackground
            // 
            this.PLBackground.AllowDrop = true;
            this.PLBackground.BorderStyle = BorderStyle.FixedSingle;
            this.PLBackground.Controls.Add(this.Button3);
            this.PLBackground.Controls.Add(this.Button2);
            this.PLBackground.Controls.Add(this.PictureBox1);
            this.PLBackground.Controls.Add(this.txtDiretorio);
            this.PLBackground.Dock = DockStyle.Bottom;
            this.PLBackground.Location = new System.Drawing.Point(0, 479);
            this.PLBackground.Name = "PLBackground";
            this.PLBackground.Size = new System.Drawing.Size(633, 39);
            this.PLBackground.TabIndex = 1;
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(552, 7);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(27, 23);
            this.Button3.TabIndex = 43;
            this.Button3.Text = "?";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(578, 7);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(48, 23);
            this.Button2.TabIndex = 42;
            this.Button2.Text = "...";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            this.PictureBox1.Location = new System.Drawing.Point(8, 7);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(24, 21);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 42;
            this.PictureBox1.TabStop = false;
            // 
            // txtDiretorio
            // 
            this.txtDiretorio.AllowDrop = true;
            this.txtDiretorio.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txtDiretorio.Location = new System.Drawing.Point(36, 7);
            this.txtDiretorio.Name = "txtDiretorio";
            this.txtDiretorio.Size = new System.Drawing.Size(514, 23);
            this.txtDiretorio.TabIndex = 0;
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1;
            // 
            // NotifyIcon1
            // 
            this.NotifyIcon1.Icon = (Icon)resources.GetObject("NotifyIcon1.Icon");
            this.NotifyIcon1.Text = "Z - Youtube Downloader Monitor";
            this.NotifyIcon1.Visible = true;
            // 
            // ClsNeoBuxTheme1
            // 
            this.ClsNeoBuxTheme1.BackColor = System.Drawing.Color.FromArgb(239, 239, 242);
            this.ClsNeoBuxTheme1.BorderStyle = FormBorderStyle.FixedSingle;
            this.ClsNeoBuxTheme1.Controls.Add(this.LVDownloads);
            this.ClsNeoBuxTheme1.Controls.Add(this.PictureBox2);
            this.ClsNeoBuxTheme1.Controls.Add(this.Panel1);
            this.ClsNeoBuxTheme1.Controls.Add(this.Button1);
            this.ClsNeoBuxTheme1.Controls.Add(this.YouComboBox1);
            this.ClsNeoBuxTheme1.Controls.Add(this.CBFormat);
            this.ClsNeoBuxTheme1.Controls.Add(this.TextBox2);
            this.ClsNeoBuxTheme1.Controls.Add(this.TextBox1);
            this.ClsNeoBuxTheme1.Customization = "AAAA/w==";
            this.ClsNeoBuxTheme1.Dock = DockStyle.Fill;
            this.ClsNeoBuxTheme1.Font = new System.Drawing.Font("Segoe UI", 9.0f);
            this.ClsNeoBuxTheme1.Image = null;
            this.ClsNeoBuxTheme1.Location = new System.Drawing.Point(0, 0);
            this.ClsNeoBuxTheme1.Movable = true;
            this.ClsNeoBuxTheme1.Name = "ClsNeoBuxTheme1";
            this.ClsNeoBuxTheme1.NoRounding = false;
            this.ClsNeoBuxTheme1.Sizable = true;
            this.ClsNeoBuxTheme1.Size = new System.Drawing.Size(633, 518);
            this.ClsNeoBuxTheme1.SmartBounds = true;
            this.ClsNeoBuxTheme1.StartPosition = FormStartPosition.CenterScreen;
            this.ClsNeoBuxTheme1.TabIndex = 46;
            this.ClsNeoBuxTheme1.Text = "ClsNeoBuxTheme1";
            this.ClsNeoBuxTheme1.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.ClsNeoBuxTheme1.Transparent = false;
            // 
            // LVDownloads
            // 
            this.LVDownloads.AllowDrop = true;
            this.LVDownloads.BackColor = SystemColors.Window;
            this.LVDownloads.BorderStyle = BorderStyle.None;
            this.LVDownloads.Columns.AddRange(new ColumnHeader[] { this.CHNome, this.CHProgress, this.CHConvertTo });
            this.LVDownloads.ContextMenuStrip = this.CTX;
            this.LVDownloads.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.LVDownloads.ForeColor = System.Drawing.Color.Black;
            this.LVDownloads.FullRowSelect = true;
            this.LVDownloads.GridLines = true;
            this.LVDownloads.Location = new System.Drawing.Point(7, 116);
            this.LVDownloads.Name = "LVDownloads";
            this.LVDownloads.Size = new System.Drawing.Size(618, 357);
            this.LVDownloads.SmallImageList = this.GList;
            this.LVDownloads.TabIndex = 0;
            this.LVDownloads.UseCompatibleStateImageBehavior = false;
            this.LVDownloads.View = View.Details;
            // 
            // CHNome
            // 
            this.CHNome.Text = "Title";
            this.CHNome.Width = 170;
            // 
            // CHProgress
            // 
            this.CHProgress.Text = "Progress";
            this.CHProgress.Width = 149;
            // 
            // CHConvertTo
            // 
            this.CHConvertTo.Text = "File Extension";
            this.CHConvertTo.Width = 285;
            // 
            // PictureBox2
            // 
            this.PictureBox2.Image = (Image)resources.GetObject("PictureBox2.Image");
            this.PictureBox2.Location = new System.Drawing.Point(8, 87);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(19, 20);
            this.PictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PictureBox2.TabIndex = 45;
            this.PictureBox2.TabStop = false;
            // 
            // Panel1
            // 
            this.Panel1.BackgroundImage = (Image)resources.GetObject("Panel1.BackgroundImage");
            this.Panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.Panel1.Controls.Add(this.PictureBox6);
            this.Panel1.Controls.Add(this.Label18);
            this.Panel1.Controls.Add(this.Label19);
            this.Panel1.Location = new System.Drawing.Point(0, -119);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(641, 197);
            this.Panel1.TabIndex = 44;
            // 
            // PictureBox6
            // 
            this.PictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.PictureBox6.Image = (Image)resources.GetObject("PictureBox6.Image");
            this.PictureBox6.Location = new System.Drawing.Point(6, 125);
            this.PictureBox6.Name = "PictureBox6";
            this.PictureBox6.Size = new System.Drawing.Size(72, 68);
            this.PictureBox6.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PictureBox6.TabIndex = 29;
            this.PictureBox6.TabStop = false;
            // 
            // Label18
            // 
            this.Label18.AutoEllipsis = true;
            this.Label18.AutoSize = true;
            this.Label18.BackColor = System.Drawing.Color.Transparent;
            this.Label18.Font = new System.Drawing.Font("Segoe UI Light", 24.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Label18.ForeColor = System.Drawing.Color.White;
            this.Label18.Location = new System.Drawing.Point(71, 122);
            this.Label18.Name = "Label18";
            this.Label18.Size = new System.Drawing.Size(401, 45);
            this.Label18.TabIndex = 30;
            this.Label18.Text = "Z-YouTube Downloader Lite";
            this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Label19
            // 
            this.Label19.AutoEllipsis = true;
            this.Label19.AutoSize = true;
            this.Label19.BackColor = System.Drawing.Color.Transparent;
            this.Label19.Font = new System.Drawing.Font("Segoe UI Light", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Label19.ForeColor = System.Drawing.Color.White;
            this.Label19.Location = new System.Drawing.Point(74, 163);
            this.Label19.Name = "Label19";
            this.Label19.Size = new System.Drawing.Size(224, 25);
            this.Label19.TabIndex = 31;
            this.Label19.Text = "Find , Download and Save!";
            this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button1
            // 
            this.Button1.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Button1.Image = (Image)resources.GetObject("Button1.Image");
            this.Button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Button1.Location = new System.Drawing.Point(532, 85);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(93, 24);
            this.Button1.TabIndex = 35;
            this.Button1.Text = "Download";
            this.Button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // YouComboBox1
            // 
            this.YouComboBox1.DrawMode = DrawMode.OwnerDrawFixed;
            this.YouComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.YouComboBox1.Font = new System.Drawing.Font("Segoe UI Semilight", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.YouComboBox1.FormattingEnabled = true;
            this.YouComboBox1.ItemHeight = 15;
            this.YouComboBox1.Items.AddRange(new object[] { "MP3", "MP4", "M4A", "OGG", "AAC", "FLV", "AVI", "MOV" });
            this.YouComboBox1.Location = new System.Drawing.Point(406, 87);
            this.YouComboBox1.Name = "YouComboBox1";
            this.YouComboBox1.Size = new System.Drawing.Size(123, 21);
            this.YouComboBox1.TabIndex = 43;
            // 
            // CBFormat
            // 
            this.CBFormat.DrawMode = DrawMode.OwnerDrawFixed;
            this.CBFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBFormat.Font = new System.Drawing.Font("Segoe UI Semilight", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.CBFormat.FormattingEnabled = true;
            this.CBFormat.ItemHeight = 15;
            this.CBFormat.Items.AddRange(new object[] { "mp3", "mp4", "m4a", "ogg", "aac", "flv", "avi", "mov" });
            this.CBFormat.Location = new System.Drawing.Point(410, 181);
            this.CBFormat.Name = "CBFormat";
            this.CBFormat.Size = new System.Drawing.Size(117, 21);
            this.CBFormat.TabIndex = 41;
            // 
            // TextBox2
            // 
            this.TextBox2.Font = new System.Drawing.Font("Segoe UI Semilight", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.TextBox2.Location = new System.Drawing.Point(128, 198);
            this.TextBox2.Multiline = true;
            this.TextBox2.Name = "TextBox2";
            this.TextBox2.Size = new System.Drawing.Size(389, 22);
            this.TextBox2.TabIndex = 42;
            this.TextBox2.Text = "Enter your youtube url here ...";
            // 
            // TextBox1
            // 
            this.TextBox1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.TextBox1.Location = new System.Drawing.Point(28, 87);
            this.TextBox1.Multiline = true;
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new System.Drawing.Size(375, 21);
            this.TextBox1.TabIndex = 34;
            this.TextBox1.Text = "Enter Youtube URL Here ...";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 518);
            this.Controls.Add(this.PLBackground);
            this.Controls.Add(this.ClsNeoBuxTheme1);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Z - Youtube Downloader Lite";
            this.TransparencyKey = System.Drawing.Color.Fuchsia;
            this.CTX.ResumeLayout(false);
            this.PLBackground.ResumeLayout(false);
            this.PLBackground.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            this.ClsNeoBuxTheme1.ResumeLayout(false);
            this.ClsNeoBuxTheme1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox2).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.PictureBox6).EndInit();
            this.ResumeLayout(false);
        }

        private LvUnflashes _LVDownloads;

        internal virtual LvUnflashes LVDownloads
        {
            [DebuggerNonUserCode]
            get { return this._LVDownloads; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DragEventHandler value_DragEnter = new DragEventHandler(this.txtDiretorio_DragEnter);
                DragEventHandler value_DragDrop = new DragEventHandler(this.txtDiretorio_DragDrop);
                EventHandler value_SelectedIndexChanged = new EventHandler(this.LVDownloads_SelectedIndexChanged);
                if (this._LVDownloads != null)
                {
                    this._LVDownloads.DragEnter -= value_DragEnter;
                    this._LVDownloads.DragDrop -= value_DragDrop;
                    this._LVDownloads.SelectedIndexChanged -= value_SelectedIndexChanged;
                }
                this._LVDownloads = value;
                if (this._LVDownloads != null)
                {
                    this._LVDownloads.DragEnter += value_DragEnter;
                    this._LVDownloads.DragDrop += value_DragDrop;
                    this._LVDownloads.SelectedIndexChanged += value_SelectedIndexChanged;
                }
            }
        }


        private ColumnHeader _CHNome;

        internal virtual ColumnHeader CHNome
        {
            [DebuggerNonUserCode]
            get { return this._CHNome; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._CHNome = value; }
        }

        private ColumnHeader _CHProgress;

        internal virtual ColumnHeader CHProgress
        {
            [DebuggerNonUserCode]
            get { return this._CHProgress; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._CHProgress = value; }
        }

        private ColumnHeader _CHConvertTo;

        internal virtual ColumnHeader CHConvertTo
        {
            [DebuggerNonUserCode]
            get { return this._CHConvertTo; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._CHConvertTo = value; }
        }

        private Panel _PLBackground;

        internal virtual Panel PLBackground
        {
            [DebuggerNonUserCode]
            get { return this._PLBackground; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DragEventHandler value_DragEnter = new DragEventHandler(this.txtDiretorio_DragEnter);
                DragEventHandler value_DragDrop = new DragEventHandler(this.txtDiretorio_DragDrop);
                if (this._PLBackground != null)
                {
                    this._PLBackground.DragEnter -= value_DragEnter;
                    this._PLBackground.DragDrop -= value_DragDrop;
                }
                this._PLBackground = value;
                if (this._PLBackground != null)
                {
                    this._PLBackground.DragEnter += value_DragEnter;
                    this._PLBackground.DragDrop += value_DragDrop;
                }
            }
        }

        private TextBox _txtDiretorio;

        internal virtual TextBox txtDiretorio
        {
            [DebuggerNonUserCode]
            get { return this._txtDiretorio; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DragEventHandler value_DragEnter = new DragEventHandler(this.txtDiretorio_DragEnter);
                DragEventHandler value_DragDrop = new DragEventHandler(this.txtDiretorio_DragDrop);
                EventHandler value_TextChanged = new EventHandler(this.txtDiretorio_TextChanged);
                if (this._txtDiretorio != null)
                {
                    this._txtDiretorio.DragEnter -= value_DragEnter;
                    this._txtDiretorio.DragDrop -= value_DragDrop;
                    this._txtDiretorio.TextChanged -= value_TextChanged;
                }
                this._txtDiretorio = value;
                if (this._txtDiretorio != null)
                {
                    this._txtDiretorio.DragEnter += value_DragEnter;
                    this._txtDiretorio.DragDrop += value_DragDrop;
                    this._txtDiretorio.TextChanged += value_TextChanged;
                }
            }
        }

        private ContextMenuStrip _CTX;

        internal virtual ContextMenuStrip CTX
        {
            [DebuggerNonUserCode]
            get { return this._CTX; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._CTX = value; }
        }

        private ToolStripMenuItem _CTXCancelar;

        internal virtual ToolStripMenuItem CTXCancelar
        {
            [DebuggerNonUserCode]
            get { return this._CTXCancelar; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = new EventHandler(this.CTXCancelar_Click);
                if (this._CTXCancelar != null)
                {
                    this._CTXCancelar.Click -= value_Click;
                }

                this._CTXCancelar = value;
                if (this._CTXCancelar != null)
                {
                    this._CTXCancelar.Click += value_Click;
                }
            }
        }

        private ImageList _GList;

        internal virtual ImageList GList
        {
            [DebuggerNonUserCode]
            get { return this._GList; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._GList = value; }
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get { return this._Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = new EventHandler(this.Button1_Click);
                if (this._Button1 != null)
                {
                    this._Button1.Click -= value_Click;
                }

                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += value_Click;
                }
            }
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

        private PictureBox _PictureBox1;

        internal virtual PictureBox PictureBox1
        {
            [DebuggerNonUserCode]
            get { return this._PictureBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._PictureBox1 = value; }
        }

        private Button _Button2;

        internal virtual Button Button2
        {
            [DebuggerNonUserCode]
            get { return this._Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = new EventHandler(this.Button2_Click);
                if (this._Button2 != null)
                {
                    this._Button2.Click -= value_Click;
                }

                this._Button2 = value;
                if (this._Button2 != null)
                {
                    this._Button2.Click += value_Click;
                }
            }
        }


        private TextBox _TextBox2;

        internal virtual TextBox TextBox2
        {
            [DebuggerNonUserCode]
            get { return this._TextBox2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._TextBox2 = value; }
        }

        private Timer _Timer1;

        internal virtual Timer Timer1
        {
            [DebuggerNonUserCode]
            get { return this._Timer1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Tick = new EventHandler(this.Timer1_Tick);
                if (this._Timer1 != null)
                {
                    this._Timer1.Tick -= value_Tick;
                }

                this._Timer1 = value;
                if (this._Timer1 != null)
                {
                    this._Timer1.Tick += value_Tick;
                }
            }
        }

        private YouComboBox _YouComboBox1;

        internal virtual YouComboBox YouComboBox1
        {
            [DebuggerNonUserCode]
            get { return this._YouComboBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_SelectedIndexChanged = new EventHandler(this.YouComboBox1_SelectedIndexChanged);
                if (this._YouComboBox1 != null)
                {
                    this._YouComboBox1.SelectedIndexChanged -= value_SelectedIndexChanged;
                }

                this._YouComboBox1 = value;
                if (this._YouComboBox1 != null)
                {
                    this._YouComboBox1.SelectedIndexChanged += value_SelectedIndexChanged;
                }
            }
        }

        private PictureBox _PictureBox2;

        internal virtual PictureBox PictureBox2
        {
            [DebuggerNonUserCode]
            get { return this._PictureBox2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._PictureBox2 = value; }
        }

        private clsNeoBuxTheme _ClsNeoBuxTheme1;

        internal virtual clsNeoBuxTheme ClsNeoBuxTheme1
        {
            [DebuggerNonUserCode]
            get { return this._ClsNeoBuxTheme1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._ClsNeoBuxTheme1 = value; }
        }

        private Label _Label19;

        internal virtual Label Label19
        {
            [DebuggerNonUserCode]
            get { return this._Label19; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._Label19 = value; }
        }

        private Label _Label18;

        internal virtual Label Label18
        {
            [DebuggerNonUserCode]
            get { return this._Label18; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._Label18 = value; }
        }

        private PictureBox _PictureBox6;

        internal virtual PictureBox PictureBox6
        {
            [DebuggerNonUserCode]
            get { return this._PictureBox6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._PictureBox6 = value; }
        }

        private Panel _Panel1;

        internal virtual Panel Panel1
        {
            [DebuggerNonUserCode]
            get { return this._Panel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._Panel1 = value; }
        }

        private ToolStripSeparator _ToolStripSeparator1;

        internal virtual ToolStripSeparator ToolStripSeparator1
        {
            [DebuggerNonUserCode]
            get { return this._ToolStripSeparator1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { this._ToolStripSeparator1 = value; }
        }

        private ToolStripMenuItem _DeleteToolStripMenuItem;

        internal virtual ToolStripMenuItem DeleteToolStripMenuItem
        {
            [DebuggerNonUserCode]
            get { return this._DeleteToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = new EventHandler(this.DeleteToolStripMenuItem_Click);
                if (this._DeleteToolStripMenuItem != null)
                {
                    this._DeleteToolStripMenuItem.Click -= value_Click;
                }

                this._DeleteToolStripMenuItem = value;
                if (this._DeleteToolStripMenuItem != null)
                {
                    this._DeleteToolStripMenuItem.Click += value_Click;
                }
            }
        }

        private Button _Button3;

        internal virtual Button Button3
        {
            [DebuggerNonUserCode]
            get { return this._Button3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value_Click = new EventHandler(this.Button3_Click_1);
                if (this._Button3 != null)
                {
                    this._Button3.Click -= value_Click;
                }

                this._Button3 = value;
                if (this._Button3 != null)
                {
                    this._Button3.Click += value_Click;
                }
            }
        }

        private NotifyIcon _NotifyIcon1;

        internal virtual NotifyIcon NotifyIcon1
        {
            [DebuggerNonUserCode]
            get { return this._NotifyIcon1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                MouseEventHandler value_MouseDoubleClick = new MouseEventHandler(this.NotifyIcon1_MouseDoubleClick);
                EventHandler value_BalloonTipClicked = new EventHandler(this.NotifyIcon1_BalloonTipClicked);
                if (this._NotifyIcon1 != null)
                {
                    this._NotifyIcon1.MouseDoubleClick -= value_MouseDoubleClick;
                    this._NotifyIcon1.BalloonTipClicked -= value_BalloonTipClicked;
                }
                this._NotifyIcon1 = value;
                if (this._NotifyIcon1 != null)
                {
                    this._NotifyIcon1.MouseDoubleClick += value_MouseDoubleClick;
                    this._NotifyIcon1.BalloonTipClicked += value_BalloonTipClicked;
                }
            }
        }
    }
}
