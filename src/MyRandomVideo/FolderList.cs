/*
 * Holds a playlist's root folder paths in insertion order, growing its array by exactly one slot
 * per addFolder; getFoldersArray returns the internal array rather than a copy.
 */
using System;

namespace RandomVideos.MyRandomVideo
{
    class FolderList
    {
        private string[] items;
        private int length;
        public FolderList()
        {
            this.items = new string[0];
            this.length = 0;

        }

        public void addFolder(string folderPath)
        {
            this.items = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(this.items, new string[this.length + 1]);
            this.items[this.length] = folderPath;
            this.length += 1;

        }
        public string[] getFoldersArray()
        {
            return this.items;
        }
    }
}
