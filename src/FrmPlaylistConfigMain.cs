/*
 * Edits the playlist templates kept in a text file beside the executable. Loading fills the
 * playlists array and lbxPlaylists in the same order, so an array index and a list index name the
 * same playlist. Each add, remove and move changes the array and the list together. Buttons and
 * menu items act on the selected entry, and nothing reaches disk until saveConfig rewrites the
 * whole file in the layout that loadCurrentConfig reads.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace RandomVideos
{
	/// <summary>
	/// Music follows Video and so has the value 2, but the file stores the type as the word music
	/// or video rather than this number.
	/// </summary>
	public enum PlaylistType
	{
		Video = 1,
		Music
	}

	public partial class PlaylistConfigMain
	{

		/// <summary>
		/// Holds at least pl_len entries; slots at or past pl_len can be left over from a removal
		/// and are not read by the loops bounded by pl_len.
		/// </summary>
		private Playlist[] playlists;
		private int pl_len;
		public string configFile;

		public PlaylistConfigMain()
		{
			configFile = Application.StartupPath + "\\myplaylists.ini";

			// InitializeComponent has to run before loadCurrentConfig, because loading adds each
			// name to lbxPlaylists.
			InitializeComponent();
			loadCurrentConfig();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each record is a name line, then a type line where music means Music and anything else
		/// means Video. An optional ri: include line may follow, with the next line taken as the
		/// exclude expression after its first three characters are dropped. Folder lines come next,
		/// up to a line holding *. A blank line or the end of the file stops loading.
		/// </summary>
		public void loadCurrentConfig()
		{
			playlists = new Playlist[1];
			pl_len = 0;

			if (!(File.Exists(configFile)))
			{
				// A missing file is created empty, so the reader below can open it and loading
				// finds no records.
				StreamWriter sw = new StreamWriter(configFile, false);

				sw.Write("");
				sw.Close();
			}

			StreamReader config = new StreamReader(configFile);
			string input = "";
			int c = 0;

			try
			{
				input = config.ReadLine();

				while (input != null)
				{
					if (input.Trim() == "")
					{
						break;
					}

					c = addPlaylist(input.Trim(), false);

					input = config.ReadLine();

					if (input.Trim() == "music")
						playlists[c].listType = PlaylistType.Music;
					else
					{
						playlists[c].listType = PlaylistType.Video;
					}

					input = config.ReadLine();

					if (input.StartsWith("ri:"))
					{
						playlists[c].includeExp = input.Substring(3);

						input = config.ReadLine();
						playlists[c].excludeExp = input.Substring(3);

						input = config.ReadLine();
					}

					while (input.Trim() != "*")
					{
						playlists[c].folders.addFolder(input.Trim());
						input = config.ReadLine();
					}

					input = config.ReadLine();
				}
			}
			finally
			{
				config.Close();
			}
		}

		private void btnAddNew_Click(System.Object sender, System.EventArgs e)
		{
			AskName name = new AskName();
			name.ShowDialog(this);

			// A blank name would be saved as the blank line that ends loading, so it adds nothing.
			if (name.clickResult == System.Windows.Forms.DialogResult.OK && name.nameResult.Trim() != "")
			{
				string newName = name.nameResult;
				name.Dispose();

				if (!(doesNameExist(newName)))
				{
					addPlaylist(newName, true);
				}
				else
				{
					Interaction.MsgBox("ERROR: Name already exists");
				}
			}
			else
				name.Dispose();
		}

		/// <summary>
		/// Compares names exactly and case-sensitively against the first pl_len entries.
		/// </summary>
		private bool doesNameExist(string name)
		{
			int i = 0;

			for (i = 0; (i <= (pl_len - 1)); i++)
			{
				if (playlists[i].filename == name)
				{
					return true;
				}
			}
			return false;
		}

		private int addPlaylist(string fileName, bool gotoEdit)
		{
			int retVal = pl_len;


			// The array grows by one slot on each add. With pl_len 2, it becomes length 3 with the
			// two existing entries kept, and the new playlist goes into index 2, which is
			// returned.
			playlists = (Playlist[])Utils.CopyArray(playlists, new Playlist[pl_len + 1]);
			pl_len += 1;
			playlists[retVal] = new Playlist(fileName);
			lbxPlaylists.Items.Add(fileName);

			if (gotoEdit)
				editPL(retVal);
			return retVal;
		}

		private void removePlaylist(int index)
		{
			// The bounds check turns a call with no selection, which passes index -1, into a
			// no-op.
			if (pl_len > 0 & index < pl_len & index >= 0)
			{
				int i = 0;
				Playlist[] temp = new Playlist[pl_len];

				// With pl_len 3 and index 1, the two loops put entries 0 and 2 into slots 0 and 1,
				// and the last slot of temp stays empty.
				for (i = 0; i <= (index - 1); i++)
					temp[i] = playlists[i];
				for (i = index; i <= (pl_len - 2); i++)
					temp[i] = playlists[i + 1];

				playlists = temp;
				pl_len -= 1;
				lbxPlaylists.Items.RemoveAt(index);
			}
		}

		private void btnEditSelected_Click(System.Object sender, System.EventArgs e)
		{
			int idx = lbxPlaylists.SelectedIndex;
			editPL(idx);
		}

		private void editPL(int index)
		{
			if (index >= 0)
			{
				// The array element is passed by reference, so the editor receives the stored slot
				// itself.
				PlaylistEditor ed = new PlaylistEditor(ref playlists[index]);
				ed.ShowDialog(this);
			}
		}

		private void btnDeleteSelected_Click(System.Object sender, System.EventArgs e)
		{
			removePlaylist(lbxPlaylists.SelectedIndex);
		}

		private void btnSaveConfig_Click(System.Object sender, System.EventArgs e)
		{
			saveConfig();
		}

		private void btnExit_Click(System.Object sender, System.EventArgs e)
		{
			// Cancel leaves the form open with nothing saved.
			DialogResult res = MessageBox.Show("Do you want to save the config file?", "Save?", MessageBoxButtons.YesNoCancel);

			if (res == System.Windows.Forms.DialogResult.Yes)
			{
				saveConfig();
				Close();
			}
			else if (res == System.Windows.Forms.DialogResult.No)
				Close();
		}

		private void saveConfig()
		{
			int i;
			string fileContents = "";

			// Fields are written in the order loadCurrentConfig reads them, and the ri: and re:
			// lines are written even when the expressions are empty.
			for (i = 0; i <= (pl_len - 1); i++)
			{
				fileContents += playlists[i].filename + "\r\n";

				if (playlists[i].listType == PlaylistType.Music)
					fileContents += "music";
				else
					fileContents += "video";
				fileContents += "\r\nri:" + playlists[i].includeExp;
				fileContents += "\r\nre:" + playlists[i].excludeExp;
				fileContents += "\r\n" + playlists[i].folders.getFolderString() + "*\r\n";
			}

			StreamWriter sw = new StreamWriter(configFile, false);

			sw.Write(fileContents);
			sw.Close();

			MessageBox.Show("Saved!");
		}

		private void btnMoveUp_Click(System.Object sender, System.EventArgs e)
		{
			int idx = lbxPlaylists.SelectedIndex;

			// An index of 0 means the first entry or no selection (-1 is also excluded), so
			// nothing moves.
			if (idx > 0)
			{
				Playlist moved = playlists[idx];

				playlists[idx] = playlists[idx - 1];
				playlists[idx - 1] = moved;

				lbxPlaylists.Items.RemoveAt(idx);
				lbxPlaylists.Items.Insert(idx - 1, moved.filename);
				lbxPlaylists.SelectedIndex = idx - 1;
			}
		}

		private void btnMoveDown_Click(System.Object sender, System.EventArgs e)
		{
			int idx = lbxPlaylists.SelectedIndex;

			// The last entry cannot move down, and -1 means no selection.
			if (idx >= 0 & idx < (lbxPlaylists.Items.Count - 1))
			{
				Playlist moved = playlists[idx];

				playlists[idx] = playlists[idx + 1];
				playlists[idx + 1] = moved;

				lbxPlaylists.Items.RemoveAt(idx);
				lbxPlaylists.Items.Insert(idx + 1, moved.filename);
				lbxPlaylists.SelectedIndex = idx + 1;
			}
		}
	}
}
