/*
 * Adds contextual-tab operations to the ribbon tab wrapper: locking and showing the tab, and
 * enabling its panels. Each method asks the subclass's GetMgdTab for the managed tab and narrows
 * it with an 'as' cast. When the result is null or not a RibbonContextualTab, the method does
 * nothing or returns false. Disposal runs this level's cleanup and then AmRibbonTab's.
 */
#pragma warning disable 1591

namespace Autodesk.AutoCADM.InteropReverse.Ribbon
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using Autodesk.AutoCAD;
    using Autodesk.AutoCADM.InteropReverse;
    using Autodesk.AutoCADM.Ribbon;
    using ATL;

    internal abstract class AmRibbonContextualTab : AmRibbonTab
    {
        public AmRibbonContextualTab()
        {
        }

        /// <summary>
        /// On the disposing path the base call sits in finally, so AmRibbonTab's cleanup still runs
        /// if this level's step throws. DisposeUnmanaged is private, so each class in the chain
        /// runs its own copy rather than an override.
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

        public virtual void LockShow([MarshalAs(UnmanagedType.U1)] bool bLock)
        {
            RibbonContextualTab pMgdTab = GetMgdTab() as RibbonContextualTab;
            if (pMgdTab != null)
                pMgdTab.LockShow = bLock;
        }
        /// <summary>
        /// A missing or non-contextual managed tab reads as unlocked (false). GC.KeepAlive keeps
        /// this wrapper reachable until the LockShow read has finished.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsLockShow()
        {
            RibbonContextualTab pMgdTab = GetMgdTab() as RibbonContextualTab;
            if (pMgdTab != null)
            {
                bool bResult = pMgdTab.LockShow;
                GC.KeepAlive(this);
                return bResult;
            }
            return false;
        }
        public virtual void Show([MarshalAs(UnmanagedType.U1)] bool bShow)
        {
            RibbonContextualTab pMgdTab = GetMgdTab() as RibbonContextualTab;
            if (pMgdTab != null)
                pMgdTab.Show(bShow);
        }
        public virtual void Show()
        {
            RibbonContextualTab pMgdTab = GetMgdTab() as RibbonContextualTab;
            if (pMgdTab != null)
                pMgdTab.Show();
        }
        /// <summary>
        /// The native panel id is converted with ParameterUtility.AnsiToString and wrapped in a new
        /// string before it reaches the managed tab.
        /// </summary>
        public unsafe virtual void EnablePanel(ATL.CStringT* panelId, [MarshalAs(UnmanagedType.U1)] bool bEnabled)
        {
            RibbonContextualTab pMgdTab = GetMgdTab() as RibbonContextualTab;
            if (pMgdTab != null)
                pMgdTab.EnablePanel(new string(ParameterUtility.AnsiToString(panelId)), bEnabled);
        }
        public virtual void EnableAllPanels([MarshalAs(UnmanagedType.U1)] bool bEnabled)
        {
            RibbonContextualTab pMgdTab = GetMgdTab() as RibbonContextualTab;
            if (pMgdTab != null)
                pMgdTab.EnableAllPanels(bEnabled);
        }

        /// <summary>
        /// Unlike the other methods this uses a direct cast, so a non-null tab of another type
        /// throws InvalidCastException instead of yielding null.
        /// </summary>
        RibbonContextualTab GetMgdContextualTab()
        {
            RibbonTab pMgdTab = GetMgdTab();
            if(pMgdTab != null)
                return (RibbonContextualTab)pMgdTab;
            return null;
        }
    }
}
#pragma warning restore 1591
