/*
 * Adds a MediaPortal window that lists the playlists defined in myplaylists.ini and plays a
 * shuffled selection of one when it is clicked. OnPageLoad parses the config into the playlists
 * array and plHash and fills list control 50 with their names. OnClicked looks up the selected
 * label in plHash and passes the Playlist to startPlaylist. startPlaylist gets files through
 * getPlaylistItemsArray, the recursive addFolder and randomizeArray, asks how many to play, and
 * fills and starts the temporary video playlist.
 */
using System;
using MediaPortal.GUI.Library;
using MediaPortal.Configuration;
using MediaPortal.Dialogs;
using MediaPortal.Player;
using MediaPortal.Playlists;
using System.IO;
using System.Windows.Forms;

namespace RandomVideos.MyRandomVideo
{
    public class RandomVideo : GUIWindow, ISetupForm
    {
        /// <summary>
        /// Grows by one slot per addPlaylist; only the first pl_len entries are filled.
        /// </summary>
        private Playlist[] playlists;
        private int pl_len;
        /// <summary>
        /// Maps each trimmed playlist name line to its Playlist, so OnClicked can find it from the
        /// clicked list label.
        /// </summary>
        private System.Collections.Hashtable plHash;
        public string configFile;
        private string musicTypes;
        private string videoTypes;
        public RandomVideo()
            : base()
        {
            configFile = Application.StartupPath + @"\myplaylists.ini";
            // Semicolon-joined lists that addFolder searches with IndexOf, so a lowercased
            // extension only has to appear somewhere in the string.
            musicTypes = ".wma;.mp3;.wav;.ogg";
            videoTypes = ".mpg;.avi;.wmv;.asf;.mpeg;.dvr-ms;.asf;.mp4";

        }

        public string PluginName()
        {
            return "Random Videos";
        }

        public string Description()
        {
            return "Play Random Videos From Selected Folders";
        }

        public string Author()
        {
            return "NorveTia";
        }

        public void ShowPlugin()
        {
            PlaylistConfigMain p = new PlaylistConfigMain();
            p.ShowDialog();
        }

        public bool CanEnable()
        {
            return true;
        }

        public int GetWindowId()
        {
            return 66612345;
        }

        public bool DefaultEnabled()
        {
            return true;
        }

        public bool HasSetup()
        {
            return true;
        }

        public bool GetHome(out string strButtonText, out string strButtonImage, out string strButtonImageFocus, out string strPictureImage)
        {
            strButtonText = PluginName();
            strButtonImage = String.Empty;
            strButtonImageFocus = String.Empty;
            strPictureImage = @"hover_my videos.png";
            return true;
        }

        #region GUI



        public override int GetID
        {
            get
            {
                return 66612345;
            }
            set { }
        }

        /// <summary>
        /// Loads the window layout from MyRandomVideo.xml in the current skin folder and returns
        /// Load's result.
        /// </summary>
        public override bool Init()
        {
            return Load(GUIGraphicsContext.Skin + @"\MyRandomVideo.xml");
        }

        /// <summary>
        /// The file list arrives already shuffled, so queuing its first N entries plays N random
        /// files.
        /// </summary>
        private void startPlaylist(Playlist pl)
        {
            string[] fileList = getPlaylistItemsArray(ref pl);
            // Switches to the temporary video playlist and clears it, so the new selection
            // replaces anything queued there.
            PlayListPlayer.Reset();
            PlayListPlayer.CurrentPlaylist = PlayListPlayer.PlayListType.PLAYLIST_VIDEO_TEMP;
            PlayList playlist = PlayListPlayer.GetPlaylist(PlayListPlayer.PlayListType.PLAYLIST_VIDEO_TEMP);
            playlist.Clear();

            int c = 0;
            GUIDialogMenu dlgMenu = (GUIDialogMenu)GUIWindowManager.GetWindow((int)GUIWindow.Window.WINDOW_DIALOG_MENU);
            dlgMenu.Reset();
            int items = -1;
            string items_str = "";
            dlgMenu.SetHeading("Select # of videos to play");
            dlgMenu.ShowQuickNumbers = false;
            dlgMenu.Add("All");
            // The menu offers "All" followed by 1 up to the smaller of 20 and the file count.
            for (c = 1; c <= (min(20, fileList.Length)); c++)
                dlgMenu.Add(c.ToString());
            dlgMenu.DoModal(GUIWindowManager.ActiveWindow);
            items = dlgMenu.SelectedId;
            items_str = dlgMenu.SelectedLabelText;

            if (items != -1)
            {
                int MaxItems = fileList.Length;
                // A numeric label is capped at the file count, e.g. 30 files and "5" gives
                // MaxItems 5, while "All" keeps all 30.
                if (items_str.CompareTo("All") != 0 && Microsoft.VisualBasic.Information.IsNumeric(items_str))
                    MaxItems = min(MaxItems,Microsoft.VisualBasic.CompilerServices.IntegerType.FromString(items_str));
                for (c = 0; c <= MaxItems - 1; c++)
                {
                    PlayList.PlayListItem newItem = new PlayList.PlayListItem();
                    newItem.FileName = fileList[c];
                    newItem.Type = PlayList.PlayListItem.PlayListItemType.Video;
                    playlist.Add(newItem);
                }
                PlayListPlayer.PlayNext(true);
            }


        }
        /// <summary>
        /// Only clicks on list control 50 start a playlist, keyed by the selected item's label;
        /// every click still reaches the base handler.
        /// </summary>
        protected override void OnClicked(int controlId, GUIControl control, MediaPortal.GUI.Library.Action.ActionType actionType)
        {
            if (controlId == 50)
                startPlaylist((Playlist)plHash[GUIControl.GetSelectedListItem(GetID, 50).Label]);
            base.OnClicked(controlId, control, actionType);
        }

        private int min(int a, int b)
        {
            if (a < b)
                return a;
            else
                return b;
        }

        /// <summary>
        /// Rebuilds all playlist state on each page load, starting with one empty slot and pl_len
        /// 0.
        /// </summary>
        protected override void OnPageLoad()
        {
            playlists = new Playlist[1];
            pl_len = 0;
            plHash = new System.Collections.Hashtable();
            // Creating an empty file lets the StreamReader below open it; an empty file yields no
            // playlists.
            if (!System.IO.File.Exists(this.configFile))
            {
                System.IO.StreamWriter SW;
                SW = new System.IO.StreamWriter(configFile, false);
                SW.Write("");
                SW.Close();
            }
            System.IO.StreamReader SR = new System.IO.StreamReader(this.configFile);
            string line = "";
            int pl_pos = 0;
            try
            {
                // Each entry is a name line, then a type line ("music", otherwise video), then an
                // optional "ri:" line and the following line, which hold the include and exclude
                // patterns after their first three characters, then folder lines up to a "*" line.
                // A blank name line stops parsing.
                while ((line = SR.ReadLine()) != null)
                {
                    if (line.Trim().CompareTo("") == 0) break;
                    pl_pos = addPlaylist(line.Trim());
                    // A repeated playlist name makes Hashtable.Add throw ArgumentException; the
                    // finally block still closes the reader.
                    plHash.Add(line.Trim(), this.playlists[pl_pos]);
                    line = SR.ReadLine();
                    if (line.Trim().CompareTo("music") == 0)
                        this.playlists[pl_pos].listType = PlaylistType.Music;
                    else
                        this.playlists[pl_pos].listType = PlaylistType.Video;
                    line = SR.ReadLine();
                    if (line.StartsWith("ri:"))
                    {
                        this.playlists[pl_pos].includeExp = line.Substring(3);
                        line = SR.ReadLine();
                        this.playlists[pl_pos].excludeExp = line.Substring(3);
                        line = SR.ReadLine();
                    }
                    while (line.Trim().CompareTo("*") != 0)
                    {
                        this.playlists[pl_pos].folders.addFolder(line.Trim());
                        line = SR.ReadLine();
                    }
                }
            }
            finally
            {
                SR.Close();
            }
            int c=0;
            for (c = 0; c <= (pl_len - 1); c++)
            {
                GUIListItem newItem = new GUIListItem(this.playlists[c].filename);
                GUIControl.AddListItemControl(GetID, 50, newItem);
            }

        }

        private int addPlaylist(string fileName)
        {
            int pl_pos = pl_len;
            this.playlists = (Playlist[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray((Array)this.playlists, new Playlist[pl_len + 1]);
            pl_len += 1;
            this.playlists[pl_pos] = new Playlist(fileName);
            return pl_pos;
        }
        #endregion

        /// <summary>
        /// Gathers matching files from every root folder of pl and its subfolders, then shuffles
        /// the combined array in place before returning it.
        /// </summary>
        private string[] getPlaylistItemsArray(ref Playlist pl)
        {
            string[] results;
            FileList fl = new FileList();
            string[] folders;

            int FolderPos = 0;

            folders = pl.folders.getFoldersArray();
            for (FolderPos = 0; FolderPos <= (folders.Length - 1); FolderPos++)
                addFolder(folders[FolderPos], ref fl, pl.listType, pl.includeExp, pl.excludeExp);

            results = fl.getFileArray();
            this.randomizeArray(ref results);

            return results;
        }


        /// <summary>
        /// Scans subfolders depth-first before this folder's own files, appending each match to fl;
        /// the return value is always null.
        /// </summary>
        private object addFolder(string folderPath, ref FileList fl, PlaylistType plt, string includeExp, string excludeExp)
        {
            System.Text.RegularExpressions.Regex rExclude;
            string[] folders;
            string[] files;
            string Types;
            int FolderPos;
            System.Text.RegularExpressions.Regex rInclude;
            folders = System.IO.Directory.GetDirectories(folderPath);
            for (FolderPos = 0; FolderPos <= (folders.Length - 1); FolderPos++)
                addFolder(folders[FolderPos], ref fl, plt,includeExp,excludeExp);

            files = Directory.GetFiles(folderPath);
            Types = "";
            if (plt == PlaylistType.Music)
                Types = this.musicTypes;
            else
                Types = this.videoTypes;
            // Patterns and paths are both lowercased, so matching ignores case.
            rInclude = new System.Text.RegularExpressions.Regex(includeExp.ToLower());
            rExclude = new System.Text.RegularExpressions.Regex(excludeExp.ToLower());
            for (FolderPos = 0; FolderPos <= (files.Length - 1); FolderPos++)
            {
                 // The extension runs from the last dot of the full path, e.g. "clip.Mp4" gives
                 // ".Mp4"; paths with no dot are skipped.
                 int dotPos = files[FolderPos].LastIndexOf(".");
                 if (dotPos == -1)
                     continue;
                 string fileExt = files[FolderPos].Substring(dotPos);
                 // A file is added when its extension is listed and the include pattern matches,
                 // unless an exclude pattern is set and also matches.
                 if (Types.IndexOf(fileExt.ToLower()) != -1 && rInclude.IsMatch(files[FolderPos].ToLower()))
                     if (excludeExp.CompareTo("") == 0)
                         fl.addFile(files[FolderPos]);
                     else if (!rExclude.IsMatch(files[FolderPos].ToLower()))
                         fl.addFile(files[FolderPos]);



            }
            return null;

        }

        /// <summary>
        /// Shuffles in place: step c swaps arr[c] with a position from c to i-1, because Rnd() is
        /// below 1. For example, with i = 5, c = 2 and Rnd() = 0.7, ranPos = Int(3 * 0.7 + 2) = 4.
        /// </summary>
        private void randomizeArray(ref string[] arr)
        {
            int c = 0;
            int ranPos = 0;
            int i = arr.Length;
            Microsoft.VisualBasic.VBMath.Randomize();
            string tmp;
            for (c = 0; c <= i - 1; c++)
            {
                ranPos = (int)Math.Round(Microsoft.VisualBasic.Conversion.Int((i - c) * Microsoft.VisualBasic.VBMath.Rnd() + c));
                tmp = arr[c];
                arr[c] = arr[ranPos];
                arr[ranPos] = tmp;
                
            }

        }

    }
}
