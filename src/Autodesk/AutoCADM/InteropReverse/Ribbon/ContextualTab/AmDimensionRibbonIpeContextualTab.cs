/*
 * Wraps the managed DimensionIpeRibbonContextualTab so callers can refresh its UI and its pred
 * text list, and ask whether it has been initialized. GetMgdTab reads that type's static Instance.
 * Each method casts the result to DimensionRibbonContextualTab before forwarding and skips the
 * call when it is null. The same forwarding code appears in
 * AmDimensionSelectedRibbonContextualTab, which differs only in the managed tab it returns.
 */
#pragma warning disable 1591

namespace Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using Autodesk.AutoCAD;
    using Autodesk.AutoCADM.InteropReverse;
    using Autodesk.AutoCADM.Ribbon;
    using Autodesk.AutoCADM.Ribbon.ContextualTab;
    using ATL;

    internal class AmDimensionRibbonIpeContextualTab: AmRibbonContextualTab
    {
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeUnmanaged();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }

        private void DisposeUnmanaged()
        {
        }

        public static AmDimensionRibbonIpeContextualTab Instance()
        {
            return new AmDimensionRibbonIpeContextualTab();
        }

        public void UpdateUI()
        {
            // The direct cast works only if DimensionIpeRibbonContextualTab's instance is also a
            // DimensionRibbonContextualTab. A null instance passes through the cast and the call
            // is skipped.
            DimensionRibbonContextualTab pMgdTab = (DimensionRibbonContextualTab)GetMgdTab();
            if (pMgdTab != null)
                pMgdTab.UpdateUI();
        }

        // Updates the items of the R12 pred text combobox
        public void UpdatePredTextList()
        {
            DimensionRibbonContextualTab pMgdTab = (DimensionRibbonContextualTab)GetMgdTab();
            if (pMgdTab != null)
                pMgdTab.UpdatePredTextList();
        }

        // Determine whether the dimension ribbon contextual tab has been initialized
        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsInitialized()
        {
            // A missing managed tab reads as not initialized (false). GC.KeepAlive keeps the
            // wrapper alive until the managed call returns.
            DimensionRibbonContextualTab pMgdTab = (DimensionRibbonContextualTab)GetMgdTab();
            if (pMgdTab != null)
            {
                bool bIsInit = pMgdTab.IsInitialized();                
                GC.KeepAlive(this);                
                return bIsInit;
            }
            return false;
        }

        private AmDimensionRibbonIpeContextualTab()
        {
        }

        protected override RibbonTab GetMgdTab()
        {
            DimensionIpeRibbonContextualTab rtResult = DimensionIpeRibbonContextualTab.Instance;
            GC.KeepAlive(this);
            return rtResult;
        }
    }
}
#pragma warning restore 1591
