using System;
using System.IO;
using System.Linq;
using MediaPortal.Configuration;
using MediaPortal.Dialogs;
using MediaPortal.GUI.Library;
using MediaPortal.Player;
using MediaPortal.Playlists;
using RandomVideos.MyRandomVideo;
using Xunit;

namespace RandomVideos.Tests
{
    /// <summary>The plug-in window, joined to the host's stand-in as the host program joins it.</summary>
    public class PluginTests
    {
        /// <summary>
        /// A GUID in the folder name keeps each test's files apart; a path like sub/clip4.avi gets
        /// its subfolder made first, and the last CreateDirectory makes the folder when no file is
        /// given.
        /// </summary>
        static string Folder(params string[] files)
        {
            string folder = Path.Combine(Path.GetTempPath(), "RandomVideosTest" + Guid.NewGuid().ToString("N"));
            foreach (string file in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, file)));
                File.WriteAllText(Path.Combine(folder, file), "");
            }
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>Registers, loads and shows the window, as the host does.</summary>
        static RandomVideo Show()
        {
            var window = new RandomVideo();
            GUIGraphicsContext.Skin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "skin");
            // Add keys windows by id, so each Show replaces the previous test's windows instead of
            // piling them up.
            GUIWindowManager.Add(new GUIDialogMenu());
            GUIWindowManager.Add(window);
            Assert.True(window.Init());
            // Activation calls the window's OnPageLoad; the tests expect list 50 to hold one item
            // per set afterwards.
            GUIWindowManager.ActivateWindow(window.GetWindowId());
            return window;
        }

        /// <summary>Clicks the named set and answers the menu; gives what was printed.</summary>
        static string Play(string set, string answer, out string[] queued)
        {
            GUIControl list = Show().GetControl(50);
            list.SelectedListItemIndex = list.ListItems.FindIndex(item => item.Label == set);
            TextReader input = Console.In;
            TextWriter output = Console.Out;
            var printed = new StringWriter();
            // The newline makes DoModal's ReadLine return the answer; an empty answer matches no
            // entry, so the menu counts as closed without a choice.
            Console.SetIn(new StringReader(answer + "\n"));
            Console.SetOut(printed);
            // Restoring in finally keeps a failing click from leaving later tests on the
            // StringWriter.
            try { GUIWindowManager.ClickControl(50); }
            finally { Console.SetIn(input); Console.SetOut(output); }
            PlayList playlist = PlayListPlayer.GetPlaylist(PlayListPlayer.PlayListType.PLAYLIST_VIDEO_TEMP);
            queued = Enumerable.Range(0, playlist.Count).Select(i => playlist[i].FileName).ToArray();
            return printed.ToString();
        }

        [Fact]
        public void RegistrationGivesTheHostTheWindowItOpens()
        {
            var window = new RandomVideo();
            ISetupForm plugin = window;
            string text, image, imageFocus, picture;
            Assert.True(plugin.GetHome(out text, out image, out imageFocus, out picture));
            Assert.Equal(new[] { "Random Videos", "Play Random Videos From Selected Folders", "NorveTia", "Random Videos", "hover_my videos.png" },
                new[] { plugin.PluginName(), plugin.Description(), plugin.Author(), text, picture });
            GUIWindowManager.Add(window);
            Assert.Same(window, GUIWindowManager.GetWindow(plugin.GetWindowId()));
        }

        [Fact]
        public void ShownWindowListsTheSetsInList50()
        {
            // Each set is a name, a type, optional ri: and re: patterns, its folders and a closing
            // *.
            Ui.WriteConfig("Films", "video", "ri:", "re:", "/films", "*", "Tunes", "music", "/tunes", "*");
            Assert.Equal(new[] { "Films", "Tunes" }, Show().GetControl(50).ListItems.Select(item => item.Label));
        }

        [Fact]
        public void MissingSettingsFileIsMadeEmpty()
        {
            File.Delete(Ui.ConfigFile);
            Assert.Empty(Show().GetControl(50).ListItems);
            Assert.Equal("", File.ReadAllText(Ui.ConfigFile));
        }

        [Fact]
        public void ChosenCountQueuesThatManyShuffledMatchesAndPlaysTheFirst()
        {
            // Three files should match: clip1.avi, Clip2.mpg and sub/clip4.avi. CLIP matches
            // whatever the case and subfolders are searched, while CLIP_skip.avi falls to Skip and
            // clip3.txt and clip5.mp3 are not video. So the menu offers All, 1, 2 and 3.
            string folder = Folder("clip1.avi", "Clip2.mpg", "clip3.txt", "other.avi", "CLIP_skip.avi", "sub/clip4.avi", "sub/clip5.mp3");
            Ui.WriteConfig("Clips", "video", "ri:CLIP", "re:Skip", folder, "*");
            string[] queued;
            string printed = Play("Clips", "2", out queued);
            Assert.Contains("Select # of videos to play\nAll 1 2 3\n", printed.Replace("\r", ""));
            Assert.Equal(2, queued.Distinct().Count());
            Assert.Subset(new[] { "clip1.avi", "Clip2.mpg", "sub/clip4.avi" }.Select(file => Path.Combine(folder, file)).ToHashSet(), queued.ToHashSet());
            Assert.Contains("Playing " + queued[0], printed);
        }

        [Fact]
        public void AllQueuesEveryMatchShuffledAndTheMenuStopsAt20()
        {
            string folder = Folder(Enumerable.Range(1, 22).Select(i => "video" + i + ".avi").ToArray());
            Ui.WriteConfig("Plain", "video", folder, "*");
            string[] queued;
            // With 22 matches the menu stops at 20 numbers, yet All must still queue all 22.
            string printed = Play("Plain", "All", out queued);
            Assert.Contains("All " + string.Join(" ", Enumerable.Range(1, 20)) + "\n", printed.Replace("\r", ""));
            string[] files = Directory.GetFiles(folder);
            Assert.Equal(files.OrderBy(file => file), queued.OrderBy(file => file));
            // Equal order needs the shuffle to land on the listing order, a 1 in 22! chance.
            Assert.NotEqual(files, queued);
        }

        [Fact]
        public void MusicSetTakesOnlyMusicFilesWhateverTheCaseOfTheirExtension()
        {
            string folder = Folder("song.mp3", "LOUD.MP3", "film.avi");
            Ui.WriteConfig("Tunes", "music", folder, "*");
            string[] queued;
            Play("Tunes", "All", out queued);
            // Ordinal order puts LOUD.MP3 first, capitals sorting before lower case; film.avi must
            // stay out, and the upper-case extension must still count.
            Assert.Equal(new[] { "LOUD.MP3", "song.mp3" }.Select(file => Path.Combine(folder, file)), queued.OrderBy(file => file, StringComparer.Ordinal));
        }

        [Fact]
        public void ClosingTheMenuWithoutAChoicePlaysNothing()
        {
            Ui.WriteConfig("Films", "video", Folder("a.avi"), "*");
            string[] queued;
            string printed = Play("Films", "", out queued);
            Assert.Empty(queued);
            Assert.DoesNotContain("Playing", printed);
        }

        [Fact]
        public void SetWithoutFoldersOffersOnlyAllAndPlaysNothing()
        {
            // Empty patterns and no folders: the menu shows only All, and choosing it plays
            // nothing.
            Ui.WriteConfig("Empty", "video", "ri:", "re:", "*");
            string[] queued;
            string printed = Play("Empty", "All", out queued);
            Assert.Contains("Select # of videos to play\nAll\n", printed.Replace("\r", ""));
            Assert.Empty(queued);
            Assert.DoesNotContain("Playing", printed);
        }
    }
}
