// Stand-in for MediaPortal, the host program: its windows, their controls from a skin file, and
// the window manager. It draws nothing; the host program in stubs/MediaPortalHost drives it.
// Not MediaPortal's own code.
using System;
using System.Collections.Generic;
using System.Xml;

namespace MediaPortal.GUI.Library
{
    public class GUIWindow
    {
        public enum Window
        {
            WINDOW_DIALOG_MENU = 2012
        }

        private readonly Dictionary<int, GUIControl> controls = new Dictionary<int, GUIControl>();

        public virtual int GetID { get; set; }

        public virtual bool Init()
        {
            return true;
        }

        /// <summary>
        /// Makes a control for each control element of the skin file, keyed by its id element.
        /// </summary>
        public bool Load(string skinFile)
        {
            XmlDocument skin = new XmlDocument();
            try
            {
                skin.Load(skinFile);
            }
            catch (Exception)
            {
                return false;
            }
            controls.Clear();
            foreach (XmlNode node in skin.SelectNodes("//control/id"))
                controls[int.Parse(node.InnerText)] = new GUIControl();
            return true;
        }

        public GUIControl GetControl(int controlId)
        {
            GUIControl control;
            controls.TryGetValue(controlId, out control);
            return control;
        }

        protected internal virtual void OnPageLoad()
        {
        }

        protected internal virtual void OnClicked(int controlId, GUIControl control, Action.ActionType actionType)
        {
        }
    }

    public class GUIControl
    {
        public readonly List<GUIListItem> ListItems = new List<GUIListItem>();

        /// <summary>The list item the host has selected, -1 for none.</summary>
        public int SelectedListItemIndex = -1;

        public static void AddListItemControl(int windowId, int controlId, GUIListItem item)
        {
            GUIWindowManager.GetWindow(windowId).GetControl(controlId).ListItems.Add(item);
        }

        public static GUIListItem GetSelectedListItem(int windowId, int controlId)
        {
            GUIControl control = GUIWindowManager.GetWindow(windowId).GetControl(controlId);
            return control.ListItems[control.SelectedListItemIndex];
        }
    }

    public class GUIListItem
    {
        public GUIListItem(string label)
        {
            Label = label;
        }

        public string Label { get; set; }
    }

    public static class GUIGraphicsContext
    {
        /// <summary>The skin folder.</summary>
        public static string Skin;
    }

    public class Action
    {
        public enum ActionType
        {
            ACTION_SELECT_ITEM
        }
    }

    public static class GUIWindowManager
    {
        private static readonly Dictionary<int, GUIWindow> windows = new Dictionary<int, GUIWindow>();

        public static int ActiveWindow { get; private set; }

        public static void Add(GUIWindow window)
        {
            windows[window.GetID] = window;
        }

        public static GUIWindow GetWindow(int windowId)
        {
            GUIWindow window;
            windows.TryGetValue(windowId, out window);
            return window;
        }

        public static void ActivateWindow(int windowId)
        {
            ActiveWindow = windowId;
            GetWindow(windowId).OnPageLoad();
        }

        /// <summary>What the host does when the user picks a control of the active window.</summary>
        public static void ClickControl(int controlId)
        {
            GUIWindow window = GetWindow(ActiveWindow);
            window.OnClicked(controlId, window.GetControl(controlId), Action.ActionType.ACTION_SELECT_ITEM);
        }
    }
}
