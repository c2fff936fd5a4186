using System.Linq;
using System.Windows.Forms;
using RandomVideos.MyRandomVideo;
using Xunit;

namespace RandomVideos.Tests
{
    public class SetupDialogTests
    {
        static void ShowPlugin(params System.Action<Form>[] steps)
        {
            Ui.Drive(() => new RandomVideo().ShowPlugin(), steps);
        }

        static string[] Names(Form main)
        {
            return Ui.Find<ListBox>(main, "lbxPlaylists").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void ShowPluginOpensTheDialogOnTheTemplatesInOrderWithArrowButtons()
        {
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
    }
}
