namespace RandomVideos
{
    public partial class PlaylistEditor : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        internal System.Windows.Forms.ListBox lbxFolders;
        internal System.Windows.Forms.Label lblFolders;
        internal System.Windows.Forms.Button btnAddFolder;
        internal System.Windows.Forms.Button btnRemoveFolder;
        internal System.Windows.Forms.Button btnRemoveAllFolders;
        internal System.Windows.Forms.RadioButton rdoVideo;
        internal System.Windows.Forms.RadioButton rdoMusic;
        internal System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Label lblPlaylistName;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.TextBox txtInclude;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.TextBox txtExclude;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.lbxFolders = new System.Windows.Forms.ListBox();
            this.lblFolders = new System.Windows.Forms.Label();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.btnRemoveFolder = new System.Windows.Forms.Button();
            this.btnRemoveAllFolders = new System.Windows.Forms.Button();
            this.rdoVideo = new System.Windows.Forms.RadioButton();
            this.rdoMusic = new System.Windows.Forms.RadioButton();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblPlaylistName = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtInclude = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtExclude = new System.Windows.Forms.TextBox();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // lbxFolders
            //
            this.lbxFolders.AllowDrop = true;
            this.lbxFolders.Location = new System.Drawing.Point(0, 80);
            this.lbxFolders.Name = "lbxFolders";
            this.lbxFolders.Size = new System.Drawing.Size(560, 160);
            this.lbxFolders.TabIndex = 0;
            this.lbxFolders.DragDrop += new System.Windows.Forms.DragEventHandler(this.lbxFolders_DragDrop);
            this.lbxFolders.DragEnter += new System.Windows.Forms.DragEventHandler(this.lbxFolders_DragEnter);
            //
            // lblFolders
            //
            this.lblFolders.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblFolders.Location = new System.Drawing.Point(-16, 0);
            this.lblFolders.Name = "lblFolders";
            this.lblFolders.Size = new System.Drawing.Size(600, 23);
            this.lblFolders.TabIndex = 1;
            this.lblFolders.Text = "Playlist Template Folders";
            this.lblFolders.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // btnAddFolder
            //
            this.btnAddFolder.Location = new System.Drawing.Point(24, 256);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(112, 23);
            this.btnAddFolder.TabIndex = 2;
            this.btnAddFolder.Text = "Add Folder";
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            //
            // btnRemoveFolder
            //
            this.btnRemoveFolder.Location = new System.Drawing.Point(208, 256);
            this.btnRemoveFolder.Name = "btnRemoveFolder";
            this.btnRemoveFolder.Size = new System.Drawing.Size(152, 23);
            this.btnRemoveFolder.TabIndex = 3;
            this.btnRemoveFolder.Text = "Remove Selected Folder";
            this.btnRemoveFolder.Click += new System.EventHandler(this.btnRemoveFolder_Click);
            //
            // btnRemoveAllFolders
            //
            this.btnRemoveAllFolders.Location = new System.Drawing.Point(424, 256);
            this.btnRemoveAllFolders.Name = "btnRemoveAllFolders";
            this.btnRemoveAllFolders.Size = new System.Drawing.Size(120, 23);
            this.btnRemoveAllFolders.TabIndex = 4;
            this.btnRemoveAllFolders.Text = "Remove All Folders";
            this.btnRemoveAllFolders.Click += new System.EventHandler(this.btnRemoveAllFolders_Click);
            //
            // rdoVideo
            //
            this.rdoVideo.Location = new System.Drawing.Point(176, 296);
            this.rdoVideo.Name = "rdoVideo";
            this.rdoVideo.TabIndex = 5;
            this.rdoVideo.Text = "Video Playlist";
            //
            // rdoMusic
            //
            this.rdoMusic.Enabled = false;
            this.rdoMusic.Location = new System.Drawing.Point(296, 296);
            this.rdoMusic.Name = "rdoMusic";
            this.rdoMusic.TabIndex = 6;
            this.rdoMusic.Text = "Audio Playlist";
            //
            // btnCancel
            //
            this.btnCancel.Location = new System.Drawing.Point(64, 400);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnOK
            //
            this.btnOK.Location = new System.Drawing.Point(432, 400);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // lblPlaylistName
            //
            this.lblPlaylistName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblPlaylistName.Location = new System.Drawing.Point(0, 24);
            this.lblPlaylistName.Name = "lblPlaylistName";
            this.lblPlaylistName.Size = new System.Drawing.Size(560, 23);
            this.lblPlaylistName.TabIndex = 9;
            this.lblPlaylistName.Text = "Playlist Name Goes Here";
            this.lblPlaylistName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // Label1
            //
            this.Label1.Location = new System.Drawing.Point(0, 56);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(560, 23);
            this.Label1.TabIndex = 10;
            this.Label1.Text = "TIP: You can add folders to this template by dragging and dropping them from Windows Explorer";
            //
            // GroupBox1
            //
            this.GroupBox1.Controls.Add(this.txtExclude);
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.txtInclude);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Location = new System.Drawing.Point(64, 328);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(424, 56);
            this.GroupBox1.TabIndex = 11;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "Regular Expressions";
            //
            // Label2
            //
            this.Label2.Location = new System.Drawing.Point(16, 24);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(72, 23);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "Include:";
            this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtInclude
            //
            this.txtInclude.Location = new System.Drawing.Point(96, 24);
            this.txtInclude.Name = "txtInclude";
            this.txtInclude.TabIndex = 1;
            this.txtInclude.Text = "";
            //
            // Label3
            //
            this.Label3.Location = new System.Drawing.Point(248, 24);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(48, 23);
            this.Label3.TabIndex = 2;
            this.Label3.Text = "Exclude:";
            this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtExclude
            //
            this.txtExclude.Location = new System.Drawing.Point(304, 24);
            this.txtExclude.Name = "txtExclude";
            this.txtExclude.TabIndex = 3;
            this.txtExclude.Text = "";
            //
            // PlaylistEditor
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(560, 429);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.lblPlaylistName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.rdoMusic);
            this.Controls.Add(this.rdoVideo);
            this.Controls.Add(this.btnRemoveAllFolders);
            this.Controls.Add(this.btnRemoveFolder);
            this.Controls.Add(this.btnAddFolder);
            this.Controls.Add(this.lblFolders);
            this.Controls.Add(this.lbxFolders);
            this.Name = "PlaylistEditor";
            this.Text = "Playlist Editor";
            this.GroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
