/*
 * Collects file paths in insertion order, copying into an array one slot longer on every addFile;
 * getFileArray returns that internal array itself, which randomizeArray later shuffles in place.
 */
using System;

namespace RandomVideos.MyRandomVideo
{
    class FileList
    {
        private string[] items;
        private int length;

        public FileList()
        {
            this.items = new string[0];
            this.length = 0;
        }

        public void addFile(string fileName)
        {
            this.items = (string[])Microsoft.VisualBasic.CompilerServices.Utils.CopyArray(this.items, new string[this.length + 1]);
            this.items[this.length] = fileName;
            this.length += 1;

        }

        public string[] getFileArray()
        {
            return this.items;
        }
    }
}
