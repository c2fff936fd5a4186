// Stand-in for MediaPortal, the host program: its play list player. There is no video player
// here; playing a file prints its name. Not MediaPortal's own code.
using System;
using System.Collections.Generic;
using MediaPortal.Playlists;

namespace MediaPortal.Player
{
    public static class PlayListPlayer
    {
        public enum PlayListType
        {
            PLAYLIST_VIDEO_TEMP
        }

        private static readonly Dictionary<PlayListType, PlayList> playlists = new Dictionary<PlayListType, PlayList>();
        private static int current = -1;

        public static PlayListType CurrentPlaylist { get; set; }

        /// <summary>Starts again before the first item of the current play list.</summary>
        public static void Reset()
        {
            current = -1;
        }

        public static PlayList GetPlaylist(PlayListType type)
        {
            if (!playlists.ContainsKey(type))
                playlists[type] = new PlayList();
            return playlists[type];
        }

        public static void PlayNext(bool play)
        {
            PlayList playlist = GetPlaylist(CurrentPlaylist);
            if (current + 1 >= playlist.Count)
                return;
            current++;
            Console.WriteLine("Playing " + playlist[current].FileName);
        }
    }
}
