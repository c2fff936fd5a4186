using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using System;
namespace RandomVideos
{
	public partial class PlaylistConfigMain : System.Windows.Forms.Form
	{

		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(RandomVideos.PlaylistConfigMain));
			this.lbxPlaylists = new System.Windows.Forms.ListBox();
			this.lblPlaylists = new System.Windows.Forms.Label();
			this.btnAddNew = new System.Windows.Forms.Button();
			this.btnEditSelected = new System.Windows.Forms.Button();
			this.btnDeleteSelected = new System.Windows.Forms.Button();
			this.btnSaveConfig = new System.Windows.Forms.Button();
			this.btnExit = new System.Windows.Forms.Button();
			this.MainMenu = new System.Windows.Forms.MainMenu();
			this.mnuFile = new System.Windows.Forms.MenuItem();
			this.mnuTemplates = new System.Windows.Forms.MenuItem();
			this.mnuAddNew = new System.Windows.Forms.MenuItem();
			this.mnuEditSelected = new System.Windows.Forms.MenuItem();
			this.mnuDeleteSelected = new System.Windows.Forms.MenuItem();
			this.mnuSave = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.btnMoveUp = new System.Windows.Forms.Button();
			this.btnMoveDown = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			//lbxPlaylists
			//
			this.lbxPlaylists.Location = new System.Drawing.Point(0, 24);
			this.lbxPlaylists.Name = "lbxPlaylists";
			this.lbxPlaylists.Size = new System.Drawing.Size(480, 238);
			this.lbxPlaylists.TabIndex = 0;
			//
			//lblPlaylists
			//
			this.lblPlaylists.Font = new System.Drawing.Font("Microsoft Sans Serif", 14, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this.lblPlaylists.Location = new System.Drawing.Point(0, 0);
			this.lblPlaylists.Name = "lblPlaylists";
			this.lblPlaylists.Size = new System.Drawing.Size(520, 23);
			this.lblPlaylists.TabIndex = 1;
			this.lblPlaylists.Text = "Playlist Templates";
			this.lblPlaylists.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//btnAddNew
			//
			this.btnAddNew.Location = new System.Drawing.Point(24, 272);
			this.btnAddNew.Name = "btnAddNew";
			this.btnAddNew.Size = new System.Drawing.Size(112, 23);
			this.btnAddNew.TabIndex = 2;
			this.btnAddNew.Text = "Add New Template";
			//
			//btnEditSelected
			//
			this.btnEditSelected.Location = new System.Drawing.Point(192, 272);
			this.btnEditSelected.Name = "btnEditSelected";
			this.btnEditSelected.Size = new System.Drawing.Size(136, 23);
			this.btnEditSelected.TabIndex = 3;
			this.btnEditSelected.Text = "Edit Selected Template";
			//
			//btnDeleteSelected
			//
			this.btnDeleteSelected.Location = new System.Drawing.Point(360, 272);
			this.btnDeleteSelected.Name = "btnDeleteSelected";
			this.btnDeleteSelected.Size = new System.Drawing.Size(144, 23);
			this.btnDeleteSelected.TabIndex = 4;
			this.btnDeleteSelected.Text = "Delete Selected Template";
			//
			//btnSaveConfig
			//
			this.btnSaveConfig.Location = new System.Drawing.Point(24, 312);
			this.btnSaveConfig.Name = "btnSaveConfig";
			this.btnSaveConfig.Size = new System.Drawing.Size(112, 23);
			this.btnSaveConfig.TabIndex = 5;
			this.btnSaveConfig.Text = "Save Config File";
			//
			//btnExit
			//
			this.btnExit.Location = new System.Drawing.Point(368, 312);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(136, 23);
			this.btnExit.TabIndex = 6;
			this.btnExit.Text = "Exit";
			//
			//MainMenu
			//
			this.MainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.mnuFile });
			//
			//mnuFile
			//
			this.mnuFile.Index = 0;
			this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mnuTemplates,
				this.mnuSave,
				this.mnuExit
			});
			this.mnuFile.Text = "File";
			//
			//mnuTemplates
			//
			this.mnuTemplates.Index = 0;
			this.mnuTemplates.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
				this.mnuAddNew,
				this.mnuEditSelected,
				this.mnuDeleteSelected
			});
			this.mnuTemplates.Text = "Templates";
			//
			//mnuAddNew
			//
			this.mnuAddNew.Index = 0;
			this.mnuAddNew.Text = "Add New";
			//
			//mnuEditSelected
			//
			this.mnuEditSelected.Index = 1;
			this.mnuEditSelected.Text = "Edit Selected";
			//
			//mnuDeleteSelected
			//
			this.mnuDeleteSelected.Index = 2;
			this.mnuDeleteSelected.Text = "Delete Selected";
			//
			//mnuSave
			//
			this.mnuSave.Index = 1;
			this.mnuSave.Text = "Save Config File";
			//
			//mnuExit
			//
			this.mnuExit.Index = 2;
			this.mnuExit.Text = "Exit";
			//
			//btnMoveUp
			//
			this.btnMoveUp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnMoveUp.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveUp.Image")));
			this.btnMoveUp.Location = new System.Drawing.Point(488, 104);
			this.btnMoveUp.Name = "btnMoveUp";
			this.btnMoveUp.Size = new System.Drawing.Size(32, 32);
			this.btnMoveUp.TabIndex = 7;
			//
			//btnMoveDown
			//
			this.btnMoveDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnMoveDown.Image = ((System.Drawing.Image)(resources.GetObject("btnMoveDown.Image")));
			this.btnMoveDown.Location = new System.Drawing.Point(488, 144);
			this.btnMoveDown.Name = "btnMoveDown";
			this.btnMoveDown.Size = new System.Drawing.Size(32, 32);
			this.btnMoveDown.TabIndex = 8;
			//
			//PlaylistConfigMain
			//
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(528, 349);
			this.Controls.Add(this.btnMoveDown);
			this.Controls.Add(this.btnMoveUp);
			this.Controls.Add(this.btnExit);
			this.Controls.Add(this.btnSaveConfig);
			this.Controls.Add(this.btnDeleteSelected);
			this.Controls.Add(this.btnEditSelected);
			this.Controls.Add(this.btnAddNew);
			this.Controls.Add(this.lblPlaylists);
			this.Controls.Add(this.lbxPlaylists);
			this.Menu = this.MainMenu;
			this.Name = "PlaylistConfigMain";
			this.Text = "MyPlaylists Configurator";
			this.ResumeLayout(false);
		}
		[AccessedThroughProperty("lbxPlaylists")]
		private System.Windows.Forms.ListBox _lbxPlaylists;

		internal virtual System.Windows.Forms.ListBox lbxPlaylists {
			get { return this._lbxPlaylists; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._lbxPlaylists != null) {
				}

				this._lbxPlaylists = value;
				if (this._lbxPlaylists != null) {
				}

			}
		}
		[AccessedThroughProperty("lblPlaylists")]
		private System.Windows.Forms.Label _lblPlaylists;

		internal virtual System.Windows.Forms.Label lblPlaylists {
			get { return this._lblPlaylists; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._lblPlaylists != null) {
				}

				this._lblPlaylists = value;
				if (this._lblPlaylists != null) {
				}

			}
		}
		[AccessedThroughProperty("btnAddNew")]
		private System.Windows.Forms.Button _btnAddNew;

		internal virtual System.Windows.Forms.Button btnAddNew {
			get { return this._btnAddNew; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._btnAddNew != null)
					this._btnAddNew.Click -= btnAddNew_Click;
				this._btnAddNew = value;
				if (this._btnAddNew != null)
					this._btnAddNew.Click += btnAddNew_Click;
			}
		}
		[AccessedThroughProperty("btnEditSelected")]
		private System.Windows.Forms.Button _btnEditSelected;

		internal virtual System.Windows.Forms.Button btnEditSelected {
			get { return this._btnEditSelected; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._btnEditSelected != null)
					this._btnEditSelected.Click -= btnEditSelected_Click;
				this._btnEditSelected = value;
				if (this._btnEditSelected != null)
					this._btnEditSelected.Click += btnEditSelected_Click;
			}
		}
		[AccessedThroughProperty("btnDeleteSelected")]
		private System.Windows.Forms.Button _btnDeleteSelected;

		internal virtual System.Windows.Forms.Button btnDeleteSelected {
			get { return this._btnDeleteSelected; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._btnDeleteSelected != null)
					this._btnDeleteSelected.Click -= btnDeleteSelected_Click;
				this._btnDeleteSelected = value;
				if (this._btnDeleteSelected != null)
					this._btnDeleteSelected.Click += btnDeleteSelected_Click;
			}
		}
		[AccessedThroughProperty("btnSaveConfig")]
		private System.Windows.Forms.Button _btnSaveConfig;

		internal virtual System.Windows.Forms.Button btnSaveConfig {
			get { return this._btnSaveConfig; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._btnSaveConfig != null)
					this._btnSaveConfig.Click -= btnSaveConfig_Click;
				this._btnSaveConfig = value;
				if (this._btnSaveConfig != null)
					this._btnSaveConfig.Click += btnSaveConfig_Click;
			}
		}
		[AccessedThroughProperty("btnExit")]
		private System.Windows.Forms.Button _btnExit;

		internal virtual System.Windows.Forms.Button btnExit {
			get { return this._btnExit; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._btnExit != null)
					this._btnExit.Click -= btnExit_Click;
				this._btnExit = value;
				if (this._btnExit != null)
					this._btnExit.Click += btnExit_Click;
			}
		}
		[AccessedThroughProperty("MainMenu")]
		private System.Windows.Forms.MainMenu _MainMenu;

		internal virtual System.Windows.Forms.MainMenu MainMenu {
			get { return this._MainMenu; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._MainMenu != null) {
				}

				this._MainMenu = value;
				if (this._MainMenu != null) {
				}

			}
		}
		[AccessedThroughProperty("mnuFile")]
		private System.Windows.Forms.MenuItem _mnuFile;

		internal virtual System.Windows.Forms.MenuItem mnuFile {
			get { return this._mnuFile; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._mnuFile != null) {
				}

				this._mnuFile = value;
				if (this._mnuFile != null) {
				}

			}
		}
		[AccessedThroughProperty("mnuTemplates")]
		private System.Windows.Forms.MenuItem _mnuTemplates;

		internal virtual System.Windows.Forms.MenuItem mnuTemplates {
			get { return this._mnuTemplates; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._mnuTemplates != null) {
				}

				this._mnuTemplates = value;
				if (this._mnuTemplates != null) {
				}

			}
		}
		[AccessedThroughProperty("mnuAddNew")]
		private System.Windows.Forms.MenuItem _mnuAddNew;

		internal virtual System.Windows.Forms.MenuItem mnuAddNew {
			get { return this._mnuAddNew; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._mnuAddNew != null)
					this._mnuAddNew.Click -= btnAddNew_Click;
				this._mnuAddNew = value;
				if (this._mnuAddNew != null)
					this._mnuAddNew.Click += btnAddNew_Click;
			}
		}
		[AccessedThroughProperty("mnuEditSelected")]
		private System.Windows.Forms.MenuItem _mnuEditSelected;

		internal virtual System.Windows.Forms.MenuItem mnuEditSelected {
			get { return this._mnuEditSelected; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._mnuEditSelected != null)
					this._mnuEditSelected.Click -= btnEditSelected_Click;
				this._mnuEditSelected = value;
				if (this._mnuEditSelected != null)
					this._mnuEditSelected.Click += btnEditSelected_Click;
			}
		}
		[AccessedThroughProperty("mnuDeleteSelected")]
		private System.Windows.Forms.MenuItem _mnuDeleteSelected;

		internal virtual System.Windows.Forms.MenuItem mnuDeleteSelected {
			get { return this._mnuDeleteSelected; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._mnuDeleteSelected != null)
					this._mnuDeleteSelected.Click -= btnDeleteSelected_Click;
				this._mnuDeleteSelected = value;
				if (this._mnuDeleteSelected != null)
					this._mnuDeleteSelected.Click += btnDeleteSelected_Click;
			}
		}
		[AccessedThroughProperty("mnuSave")]
		private System.Windows.Forms.MenuItem _mnuSave;

		internal virtual System.Windows.Forms.MenuItem mnuSave {
			get { return this._mnuSave; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._mnuSave != null)
					this._mnuSave.Click -= btnSaveConfig_Click;
				this._mnuSave = value;
				if (this._mnuSave != null)
					this._mnuSave.Click += btnSaveConfig_Click;
			}
		}
		[AccessedThroughProperty("mnuExit")]
		private System.Windows.Forms.MenuItem _mnuExit;

		internal virtual System.Windows.Forms.MenuItem mnuExit {
			get { return this._mnuExit; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._mnuExit != null)
					this._mnuExit.Click -= btnExit_Click;
				this._mnuExit = value;
				if (this._mnuExit != null)
					this._mnuExit.Click += btnExit_Click;
			}
		}
		[AccessedThroughProperty("btnMoveUp")]
		private System.Windows.Forms.Button _btnMoveUp;

		internal virtual System.Windows.Forms.Button btnMoveUp {
			get { return this._btnMoveUp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._btnMoveUp != null)
					this._btnMoveUp.Click -= btnMoveUp_Click;
				this._btnMoveUp = value;
				if (this._btnMoveUp != null)
					this._btnMoveUp.Click += btnMoveUp_Click;
			}
		}
		[AccessedThroughProperty("btnMoveDown")]
		private System.Windows.Forms.Button _btnMoveDown;

		internal virtual System.Windows.Forms.Button btnMoveDown {
			get { return this._btnMoveDown; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (this._btnMoveDown != null)
					this._btnMoveDown.Click -= btnMoveDown_Click;
				this._btnMoveDown = value;
				if (this._btnMoveDown != null)
					this._btnMoveDown.Click += btnMoveDown_Click;
			}
		}
	}
}
