// Stand-in for MediaPortal, the host program: a play list of files. Not MediaPortal's own code.
using System.Collections.Generic;

namespace MediaPortal.Playlists
{
    /// <summary>
    /// Keeps play list items in a list in the order they are added, read back by count and index.
    /// </summary>
    public class PlayList
    {
        private readonly List<PlayListItem> items = new List<PlayListItem>();

        public int Count
        {
            get { return items.Count; }
        }

        public PlayListItem this[int index]
        {
            get { return items[index]; }
        }

        public void Clear()
        {
            items.Clear();
        }

        public void Add(PlayListItem item)
        {
            items.Add(item);
        }

        public class PlayListItem
        {
            public enum PlayListItemType
            {
                Video
            }

            public string FileName { get; set; }

            public PlayListItemType Type { get; set; }
        }
    }
}
