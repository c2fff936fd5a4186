/*
 * Describes one playlist entry from the config file: its name, root folders, include and exclude
 * regex patterns, and whether music or video extensions are matched.
 */
namespace RandomVideos.MyRandomVideo
{
    public enum PlaylistType
    {
        Music,
        Video
    }
    class Playlist
    {
        public string filename;
        public FolderList folders;
        public string includeExp;
        public string excludeExp;
        public PlaylistType listType;

        /// <summary>
        /// Both constructors default to Music with empty patterns; in addFolder an empty include
        /// matches every path and an empty exclude turns exclusion off.
        /// </summary>
        public Playlist()
        {
            this.filename = "";
            this.folders = new FolderList();
            this.includeExp = "";
            this.excludeExp = "";
            this.listType = PlaylistType.Music;
        }

        public Playlist(string fileName)
        {
            this.filename = fileName;
            this.folders = new FolderList();
            this.includeExp = "";
            this.excludeExp = "";
            this.listType = PlaylistType.Music;
        }
    }
}
