/*
 * Edits a Playlist handed in by the caller: the constructor builds the controls, then copies the
 * playlist's folders, type, name and include/exclude patterns into them. Folders can be added
 * through a folder browser or by dropping directories from Explorer, and removed singly or all at
 * once. Only the OK handler writes back to the playlist; Cancel just closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.IO;

namespace RandomVideos
{
    public partial class PlaylistEditor
    {
        private Playlist pl;
        public PlaylistEditor(ref Playlist pl)
        {
            InitializeComponent();
            this.pl = pl;
            initOptions();
        }

        private void initOptions()
        {
            String[] folders;

            // create playlist
            folders = pl.folders.getFoldersArray();
            // When getFoldersArray returns null, the list box is left empty.
            if (folders != null)
                lbxFolders.Items.AddRange(folders);

            if (pl.listType == PlaylistType.Music)
                rdoMusic.Checked = true;
            else
            {
                rdoVideo.Checked = true;
            }

            lblPlaylistName.Text = pl.filename;
            txtInclude.Text = pl.includeExp;
            txtExclude.Text = pl.excludeExp;
        }

        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            if (rdoMusic.Checked)
                pl.listType = PlaylistType.Music;
            else
            {
                pl.listType = PlaylistType.Video;
            }

            pl.excludeExp = txtExclude.Text;
            pl.includeExp = txtInclude.Text;

            // build the folder list
            int i;
            // Clearing first makes the list box the complete new folder list, so folders removed
            // in the dialog are dropped and kept ones are not added twice.
            pl.folders.clearFolders();
            for (i = 0; i < lbxFolders.Items.Count; i++)
                pl.folders.addFolder(Convert.ToString(lbxFolders.Items[i]));

            this.Close();
        }

        private void btnAddFolder_Click(System.Object sender, System.EventArgs e)
        {
            var fbd = new FolderBrowserDialog();
            fbd.ShowNewFolderButton = false;

            // Any result other than OK, such as Cancel, adds nothing.
            if (!(fbd.ShowDialog() == DialogResult.OK))
            {
                return;
            }

            lbxFolders.Items.Add(fbd.SelectedPath);
        }

        private void btnRemoveFolder_Click(System.Object sender, System.EventArgs e)
        {
            int index = lbxFolders.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected, so the button then does nothing.
            if (index >= 0)
                lbxFolders.Items.RemoveAt(index);
        }

        private void btnRemoveAllFolders_Click(System.Object sender, System.EventArgs e)
        {
            lbxFolders.Items.Clear();
        }

        private void lbxFolders_DragEnter(object sender, DragEventArgs e)
        {
            // Unless Effect is set here the drop is refused, so only file-list drags reach the
            // DragDrop handler.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.All;
        }

        private void lbxFolders_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                int i;
                var files = (string[])e.Data.GetData(DataFormats.FileDrop);
                for (i = 0; i < files.Length; i++)
                {
                    // Dropped files are skipped; only paths that exist as directories are added.
                    if (Directory.Exists(files[i]))
                    {
                        lbxFolders.Items.Add(files[i]);
                    }
                }
            }
        }
    }
}
