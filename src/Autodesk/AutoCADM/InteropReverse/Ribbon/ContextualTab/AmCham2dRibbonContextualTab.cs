/*
 * Wraps the managed chamfer contextual tab so callers can refresh its UI, its two chamfer size
 * values and the item lists of their comboboxes. Every update method fetches the managed tab
 * through GetMgdTab, casts it to ChamferRibbonContextualTab and forwards the call only when it is
 * non-null. The wrapper stores nothing, because GetMgdTab reads
 * ChamferRibbonContextualTab.Instance on each call.
 */
#pragma warning disable 1591

namespace Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using Autodesk.AutoCADM.InteropReverse;
    using Autodesk.AutoCADM.Ribbon;
    using Autodesk.AutoCADM.Ribbon.ContextualTab;
    using ATL;

    internal class AmCham2dRibbonContextualTab : AmRibbonContextualTab
    {
        /// <summary>
        /// Same chaining as the base: this class's empty cleanup runs first, then
        /// AmRibbonContextualTab's runs in finally.
        /// </summary>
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

        /// <summary>
        /// Returns a new wrapper on every call. Because the constructor is protected, only this
        /// method and subclass constructors can create one.
        /// </summary>
        public static AmCham2dRibbonContextualTab Instance()
        {
            return new AmCham2dRibbonContextualTab();
        }

        protected AmCham2dRibbonContextualTab()
        {
        }


        // Updates the ui of teh chamfer contextual tab
        public void UpdateUI()
        {
            // With this class's GetMgdTab the cast always succeeds, since it returns a
            // ChamferRibbonContextualTab. A null Instance passes through the cast and skips the
            // call.
            ChamferRibbonContextualTab pMgdCham = (ChamferRibbonContextualTab)GetMgdTab();
            if(pMgdCham != null)
                pMgdCham.UpdateUI();
        }

        // Update the first chamfer size
        public void UpdateChamferSize1()
        {
            ChamferRibbonContextualTab pMgdCham = (ChamferRibbonContextualTab)GetMgdTab();
            if(pMgdCham != null)
                pMgdCham.UpdateChamferSize1();
        }

        // Update the second chamfer size
        public void UpdateChamferSize2()
        {
            ChamferRibbonContextualTab pMgdCham = (ChamferRibbonContextualTab)GetMgdTab();
            if(pMgdCham != null)
                pMgdCham.UpdateChamferSize2();
        }

        // Updates the items of the R12 chamfer distance 1 combobox
        public void UpdateChamferSize1List()
        {
            ChamferRibbonContextualTab pMgdCham = (ChamferRibbonContextualTab)GetMgdTab();
            if(pMgdCham != null)
                pMgdCham.UpdateChamferSize1List();
        }

        // Updates the item list of the R12 chamfer distance 2 combobox
        public void UpdateChamferSize2List()
        {
            ChamferRibbonContextualTab pMgdCham = (ChamferRibbonContextualTab)GetMgdTab();
            if(pMgdCham != null)
                pMgdCham.UpdateChamferSize2List();
        }

        protected override RibbonTab GetMgdTab()
        {
            // GC.KeepAlive holds this wrapper reachable until the static Instance read has
            // completed.
            ChamferRibbonContextualTab rtResult = ChamferRibbonContextualTab.Instance;            
            GC.KeepAlive(this);            
            return rtResult;
        }
    }
}
#pragma warning restore 1591
