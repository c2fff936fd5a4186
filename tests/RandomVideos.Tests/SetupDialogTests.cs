/*
 * Tests the setup dialog that ShowPlugin opens, driven through Ui.Drive. Each lambda handles the
 * next form that comes up on top: the main dialog, the name prompt, the template editor or a
 * message box. Drive only moves on when a different form is on top, so all actions on one form
 * share one step. A step for a form that never opens, or a form left without a step, fails the
 * test. Saved settings are checked with Ui.ReadConfig.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RandomVideos.MyRandomVideo;
using Xunit;

namespace RandomVideos.Tests
{
    public class SetupDialogTests
    {
        /// <summary>
        /// ShowPlugin returns only when the dialog closes, so every test's last step closes it,
        /// directly or through a prompt.
        /// </summary>
        static void ShowPlugin(params System.Action<Form>[] steps)
        {
            Ui.Drive(() => new RandomVideo().ShowPlugin(), steps);
        }

        static string[] Names(Form main)
        {
            // The names are plain strings, in the order the dialog shows them.
            return Ui.Find<ListBox>(main, "lbxPlaylists").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void ShowPluginOpensTheDialogOnTheTemplatesInOrderWithArrowButtons()
        {
            // Cartoons has no ri: or re: lines and two folders, so both layouts must be read.
            Ui.WriteConfig("Films", "video", "ri:\\.avi$", "re:trailer", "/films", "*", "Cartoons", "video", "/cartoons", "/more", "*");
            string[] names = null;
            bool arrows = false;
            ShowPlugin(main =>
            {
                names = Names(main);
                arrows = Ui.Find<Button>(main, "btnMoveUp").Image != null && Ui.Find<Button>(main, "btnMoveDown").Image != null;
                main.Close();
            });
            Assert.Equal(new[] { "Films", "Cartoons" }, names);
            Assert.True(arrows);
        }

        static void Type(Form form, string name, string text)
        {
            Ui.Find<TextBox>(form, name).Text = text;
        }

        [Fact]
        public void AddNewTemplateAsksANameAndOpensTheEditorOnIt()
        {
            Ui.WriteConfig("Films", "video", "/films", "*");
            string editing = null, error = null;
            string[] names = null;
            // A new name opens the editor on it. A name already listed gives an error box and no
            // editor. Cancel and a blank name add nothing and open no editor, since the next step
            // is meant for the main dialog and another form would take it.
            ShowPlugin(
                main => Ui.Click(main, "btnAddNew"),
                ask => { Type(ask, "txtName", "Cartoons"); Ui.Click(ask, "btnOK"); },
                editor => { editing = Ui.Find<Label>(editor, "lblPlaylistName").Text; Ui.Click(editor, "btnOK"); },
                main => Ui.ClickMenu(main, "Templates", "Add New"),
                ask => { Type(ask, "txtName", "Films"); Ui.Click(ask, "btnOK"); },
                box => { error = Ui.MessageText(box); Ui.ClickText(box, "OK"); },
                main => Ui.Click(main, "btnAddNew"),
                ask => { Type(ask, "txtName", "Other"); Ui.Click(ask, "btnCancel"); },
                main => Ui.Click(main, "btnAddNew"),
                ask => { Type(ask, "txtName", " "); Ui.Click(ask, "btnOK"); },
                main => { names = Names(main); main.Close(); });
            Assert.Equal("Cartoons", editing);
            Assert.Equal("ERROR: Name already exists", error);
            Assert.Equal(new[] { "Films", "Cartoons" }, names);
        }

        /// <summary>Drops the paths on the control as a file manager does; gives the drop's effect.</summary>
        static DragDropEffects Drop(Control target, params string[] paths)
        {
            // The same args go to both handlers, so the effect set on DragEnter is still there
            // after the drop; reflection is used because these protected methods raise the events.
            var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            foreach (string handler in new[] { "OnDragEnter", "OnDragDrop" })
                typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { drop });
            return drop.Effect;
        }

        [Fact]
        public void EditorShowsTheTemplateAndOkStoresItsChangesButCancelDoesNot()
        {
            // CreateDirectory does nothing when the folder exists, and clip.avi is rewritten each
            // run.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "RandomVideosDrop")).FullName;
            string file = Path.Combine(folder, "clip.avi");
            File.WriteAllText(file, "");
            Ui.WriteConfig("Films", "video", "ri:\\.avi$", "re:trailer", "/films", "/old", "*", "Cartoons", "video", "/cartoons", "*");
            object[] shown = null;
            DragDropEffects effect = DragDropEffects.None;
            int remaining = -1;
            ShowPlugin(
                main => { Ui.Find<ListBox>(main, "lbxPlaylists").SelectedIndex = 0; Ui.Click(main, "btnEditSelected"); },
                editor =>
                {
                    ListBox folders = Ui.Find<ListBox>(editor, "lbxFolders");
                    shown = new object[] { Ui.Find<Label>(editor, "lblPlaylistName").Text, string.Join(",", folders.Items.Cast<string>()),
                        Ui.Find<RadioButton>(editor, "rdoVideo").Checked, Ui.Find<TextBox>(editor, "txtInclude").Text, Ui.Find<TextBox>(editor, "txtExclude").Text };
                    // A folder and a file are dropped together; the file expected at the end keeps
                    // only the folder, so the file adds no entry.
                    effect = Drop(folders, folder, file);
                    // After the drop the list is /films, /old and the folder, so index 1 removes
                    // /old.
                    folders.SelectedIndex = 1;
                    Ui.Click(editor, "btnRemoveFolder");
                    Type(editor, "txtInclude", "mpg");
                    Type(editor, "txtExclude", "x");
                    Ui.Click(editor, "btnOK");
                },
                main => { Ui.Find<ListBox>(main, "lbxPlaylists").SelectedIndex = 1; Ui.ClickMenu(main, "Templates", "Edit Selected"); },
                editor =>
                {
                    Ui.Click(editor, "btnRemoveAllFolders");
                    remaining = Ui.Find<ListBox>(editor, "lbxFolders").Items.Count;
                    Type(editor, "txtInclude", "changed");
                    // Cancel must discard the emptied folders and the changed include text.
                    Ui.Click(editor, "btnCancel");
                },
                main => { Ui.Find<ListBox>(main, "lbxPlaylists").SelectedIndex = -1; Ui.Click(main, "btnEditSelected"); Ui.Click(main, "btnSaveConfig"); },
                box => Ui.ClickText(box, "OK"),
                main => main.Close());
            // The patterns are shown without their ri: and re: prefixes, and a video type checks
            // rdoVideo.
            Assert.Equal(new object[] { "Films", "/films,/old", true, "\\.avi$", "trailer" }, shown);
            Assert.Equal(DragDropEffects.All, effect);
            Assert.Equal(0, remaining);
            // Cartoons is saved with empty ri: and re: lines it lacked before. The edit click with
            // nothing selected must open no editor, else the save box step would meet it.
            Assert.Equal(new[] { "Films", "video", "ri:mpg", "re:x", "/films", folder, "*", "Cartoons", "video", "ri:", "re:", "/cartoons", "*" }, Ui.ReadConfig());
        }

        [Fact]
        public void DeleteSelectedTemplateRemovesItFromListAndFile()
        {
            Ui.WriteConfig("A", "video", "/a", "*", "B", "video", "/b", "*", "C", "video", "/c", "*");
            string[] names = null;
            ShowPlugin(
                main =>
                {
                    ListBox list = Ui.Find<ListBox>(main, "lbxPlaylists");
                    // B at index 1 goes, then A at index 0, leaving C; the file changes only when
                    // btnSaveConfig is clicked.
                    list.SelectedIndex = 1;
                    Ui.Click(main, "btnDeleteSelected");
                    list.SelectedIndex = 0;
                    Ui.ClickMenu(main, "Templates", "Delete Selected");
                    names = Names(main);
                    Ui.Click(main, "btnSaveConfig");
                },
                box => Ui.ClickText(box, "OK"),
                main => main.Close());
            Assert.Equal(new[] { "C" }, names);
            Assert.Equal(new[] { "C", "video", "ri:", "re:", "/c", "*" }, Ui.ReadConfig());
        }

        [Fact]
        public void MoveUpAndDownMoveTheSelectedTemplateAndKeepItSelected()
        {
            Ui.WriteConfig("A", "video", "/a", "*", "B", "video", "/b", "*", "C", "video", "/c", "*");
            var seen = new System.Collections.Generic.List<string>();
            ShowPlugin(
                main =>
                {
                    ListBox list = Ui.Find<ListBox>(main, "lbxPlaylists");
                    // From C at index 2, each seen entry is the names plus the selected index. Up
                    // gives ACB1, and up again gives CAB0. Up at the top changes nothing. Down
                    // gives ACB1, and down on B, the last item, changes nothing.
                    list.SelectedIndex = 2;
                    foreach (string button in new[] { "btnMoveUp", "btnMoveUp", "btnMoveUp", "btnMoveDown" })
                    {
                        Ui.Click(main, button);
                        seen.Add(string.Concat(Names(main)) + list.SelectedIndex);
                    }
                    list.SelectedIndex = 2;
                    Ui.Click(main, "btnMoveDown");
                    seen.Add(string.Concat(Names(main)) + list.SelectedIndex);
                    Ui.Click(main, "btnSaveConfig");
                },
                box => Ui.ClickText(box, "OK"),
                main => main.Close());
            Assert.Equal(new[] { "ACB1", "CAB0", "CAB0", "ACB1", "ACB2" }, seen);
            Assert.Equal(new[] { "A", "video", "ri:", "re:", "/a", "*", "C", "video", "ri:", "re:", "/c", "*", "B", "video", "ri:", "re:", "/b", "*" }, Ui.ReadConfig());
        }

        [Fact]
        public void SaveWritesTheLayoutTheDialogReadsThenSaysSaved()
        {
            // The expected file turns the type anything into video and drops the empty line and
            // the Ignored block after it.
            Ui.WriteConfig("Tunes", "music", "ri:x", "re:", "/a", "/b", "*", "Films", "anything", "/c", "*", "", "Ignored", "video", "/d", "*");
            string said = null;
            ShowPlugin(
                main => Ui.ClickMenu(main, "Save Config File"),
                box => { said = Ui.MessageText(box); Ui.ClickText(box, "OK"); },
                main => main.Close());
            Assert.Equal("Saved!", said);
            Assert.Equal(new[] { "Tunes", "music", "ri:x", "re:", "/a", "/b", "*", "Films", "video", "ri:", "re:", "/c", "*" }, Ui.ReadConfig());
        }

        [Fact]
        public void ExitAsksToSaveCancelStaysNoClosesYesSavesAndCloses()
        {
            // Exit after an unsaved delete asks to save; Cancel keeps the dialog shown, and No
            // closes it with A still first in the file.
            Ui.WriteConfig("A", "video", "/a", "*", "B", "video", "/b", "*");
            string asked = null;
            bool stayed = false;
            ShowPlugin(
                main => { Ui.Find<ListBox>(main, "lbxPlaylists").SelectedIndex = 0; Ui.Click(main, "btnDeleteSelected"); Ui.Click(main, "btnExit"); },
                box => { asked = Ui.MessageText(box); Ui.ClickText(box, "Cancel"); },
                main => { stayed = main.Visible; Ui.ClickMenu(main, "Exit"); },
                box => Ui.ClickText(box, "No"));
            Assert.Equal("Do you want to save the config file?", asked);
            Assert.True(stayed);
            Assert.Equal("A", Ui.ReadConfig()[0]);
            // Yes saves, shows the Saved box, then closes without a further main step.
            ShowPlugin(
                main => { Ui.Find<ListBox>(main, "lbxPlaylists").SelectedIndex = 0; Ui.Click(main, "btnDeleteSelected"); Ui.Click(main, "btnExit"); },
                box => Ui.ClickText(box, "Yes"),
                box => Ui.ClickText(box, "OK"));
            Assert.Equal(new[] { "B", "video", "ri:", "re:", "/b", "*" }, Ui.ReadConfig());
        }
    }
}
