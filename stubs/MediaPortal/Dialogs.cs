// Stand-in for MediaPortal, the host program: its on-screen menu, shown on the console instead.
// Not MediaPortal's own code.
using System;
using System.Collections.Generic;
using MediaPortal.GUI.Library;

namespace MediaPortal.Dialogs
{
    public class GUIDialogMenu : GUIWindow
    {
        private readonly List<string> entries = new List<string>();
        private string heading = "";

        public GUIDialogMenu()
        {
            GetID = (int)Window.WINDOW_DIALOG_MENU;
        }

        public bool ShowQuickNumbers { get; set; }

        /// <summary>The chosen entry's 1-based place, -1 when closed without a choice.</summary>
        public int SelectedId { get; private set; }

        public string SelectedLabelText { get; private set; }

        public void Reset()
        {
            entries.Clear();
            heading = "";
            SelectedId = -1;
            SelectedLabelText = "";
        }

        public void SetHeading(string text)
        {
            heading = text;
        }

        public void Add(string text)
        {
            entries.Add(text);
        }

        /// <summary>
        /// Prints the heading and the entries, then reads the chosen entry's text from standard
        /// input; an empty line, the end of input or a text that is no entry chooses nothing.
        /// </summary>
        public void DoModal(int parentWindowId)
        {
            Console.WriteLine(heading);
            Console.WriteLine(string.Join(" ", entries));
            string answer = Console.ReadLine();
            int place = answer == null ? -1 : entries.IndexOf(answer.Trim());
            SelectedId = place == -1 ? -1 : place + 1;
            SelectedLabelText = place == -1 ? "" : entries[place];
        }
    }
}
