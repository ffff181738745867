// Stand-in for the host's ribbon. A contextual tab keeps what the bridge sets (shown, locked, each
// panel's enabled state); calls with nothing to keep print a line naming the call. Each tab's
// static Instance is null until the host creates the tab and sets it.
using System;
using System.Collections.Generic;

namespace Autodesk.AutoCADM.Ribbon
{
    public class RibbonTab
    {
        protected void Print(string call)
        {
            Console.WriteLine(GetType().Name + "." + call);
        }

        public void UpdateTab()
        {
            Print("UpdateTab()");
        }
    }

    public class RibbonContextualTab : RibbonTab
    {
        readonly Dictionary<string, bool> panels = new Dictionary<string, bool>();
        bool allPanelsEnabled = true;

        public bool LockShow { get; set; }

        public bool IsShown { get; private set; }

        public void Show()
        {
            IsShown = true;
        }

        public void Show(bool bShow)
        {
            IsShown = bShow;
        }

        public void EnablePanel(string panelId, bool bEnabled)
        {
            panels[panelId] = bEnabled;
        }

        public void EnableAllPanels(bool bEnabled)
        {
            panels.Clear();
            allPanelsEnabled = bEnabled;
        }

        public bool IsPanelEnabled(string panelId)
        {
            bool bEnabled;
            return panels.TryGetValue(panelId, out bEnabled) ? bEnabled : allPanelsEnabled;
        }
    }

    public static class RibbonServices
    {
        public static void SetupSystemVariables()
        {
            Console.WriteLine("RibbonServices.SetupSystemVariables()");
        }
    }
}

namespace Autodesk.AutoCADM.Ribbon.ContextualTab
{
    public class ChamferRibbonContextualTab : RibbonContextualTab
    {
        public static ChamferRibbonContextualTab Instance { get; set; }

        public void UpdateUI() { Print("UpdateUI()"); }
        public void UpdateChamferSize1() { Print("UpdateChamferSize1()"); }
        public void UpdateChamferSize2() { Print("UpdateChamferSize2()"); }
        public void UpdateChamferSize1List() { Print("UpdateChamferSize1List()"); }
        public void UpdateChamferSize2List() { Print("UpdateChamferSize2List()"); }
    }

    public class ContentEditRibbonContextualTab : RibbonContextualTab
    {
        public static ContentEditRibbonContextualTab Instance { get; set; }
    }

    public class DimensionRibbonContextualTab : RibbonContextualTab
    {
        // Set by the host once the tab's controls are built.
        public bool Initialized { get; set; }

        public void UpdateUI() { Print("UpdateUI()"); }
        public void UpdatePredTextList() { Print("UpdatePredTextList()"); }

        public bool IsInitialized()
        {
            return Initialized;
        }
    }

    public class DimensionIpeRibbonContextualTab : DimensionRibbonContextualTab
    {
        public static DimensionIpeRibbonContextualTab Instance { get; set; }
    }

    public class DimensionSSRibbonContextualTab : DimensionRibbonContextualTab
    {
        public static DimensionSSRibbonContextualTab Instance { get; set; }
    }

    public class NoteIpeRibbonContextualTab : RibbonContextualTab
    {
        public static NoteIpeRibbonContextualTab Instance { get; set; }

        public void UpdateUI() { Print("UpdateUI()"); }
        public void UpdateUIComponents(int compGroupId) { Print("UpdateUIComponents(" + compGroupId + ")"); }
    }

    public class StructureEditRibbonContextualTab : RibbonContextualTab
    {
        public static StructureEditRibbonContextualTab Instance { get; set; }
    }
}
