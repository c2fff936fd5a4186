// Stand-in for MediaPortal, the host program: lists the plug-in, opens its setup with the
// argument "setup", else shows its window, lists its sets and clicks the one named on standard
// input. Not MediaPortal's own code.
using System;
using System.IO;
using MediaPortal.Configuration;
using MediaPortal.Dialogs;
using MediaPortal.GUI.Library;
using MediaPortal.Player;
using MediaPortal.Playlists;
using RandomVideos.MyRandomVideo;

namespace MediaPortalHost
{
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            RandomVideo window = new RandomVideo();
            ISetupForm plugin = window;
            string text, image, imageFocus, picture;
            plugin.GetHome(out text, out image, out imageFocus, out picture);
            Console.WriteLine("Plug-in: " + plugin.PluginName() + " - " + plugin.Description() + ", by " + plugin.Author());
            Console.WriteLine("Home button: " + text + " (" + picture + ")");
            if (args.Length > 0 && args[0] == "setup")
            {
                plugin.ShowPlugin();
                return 0;
            }

            GUIGraphicsContext.Skin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "skin");
            GUIWindowManager.Add(new GUIDialogMenu());
            GUIWindowManager.Add(window);
            if (!window.Init())
            {
                Console.WriteLine("Cannot load the skin from " + GUIGraphicsContext.Skin);
                return 1;
            }
            GUIWindowManager.ActivateWindow(plugin.GetWindowId());
            GUIControl list = window.GetControl(50);
            Console.WriteLine("Sets:");
            foreach (GUIListItem item in list.ListItems)
                Console.WriteLine("  " + item.Label);
            Console.WriteLine("Type a set's name:");
            string name = Console.ReadLine();
            list.SelectedListItemIndex = list.ListItems.FindIndex(item => item.Label == name);
            if (list.SelectedListItemIndex == -1)
            {
                Console.WriteLine("No such set.");
                return 1;
            }
            GUIWindowManager.ClickControl(50);
            PlayList queued = PlayListPlayer.GetPlaylist(PlayListPlayer.PlayListType.PLAYLIST_VIDEO_TEMP);
            for (int i = 0; i < queued.Count; i++)
                Console.WriteLine("Queued " + queued[i].FileName);
            return 0;
        }
    }
}
