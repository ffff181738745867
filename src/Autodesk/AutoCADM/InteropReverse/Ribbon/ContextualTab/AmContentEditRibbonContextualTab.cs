/*
 * Wraps the managed content-edit contextual tab and adds no operations of its own. Locking,
 * showing, panel enabling and UpdateTab all come from the base classes, which reach the managed
 * object through the GetMgdTab override here.
 */
#pragma warning disable 1591

namespace Autodesk.AutoCADM.InteropReverse.Ribbon.ContextualTab
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using Autodesk.AutoCADM.InteropReverse;
    using Autodesk.AutoCADM.InteropReverse.Ribbon;
    using Autodesk.AutoCADM.Ribbon;
    using Autodesk.AutoCADM.Ribbon.ContextualTab;
    using ATL;

    internal class AmContentEditRibbonContextualTab : AmRibbonContextualTab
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

        /// <summary>
        /// Each call builds a new wrapper through the private constructor. Wrappers hold no state,
        /// since the managed tab is looked up again on every use.
        /// </summary>
        public static AmContentEditRibbonContextualTab Instance()
        {
            return new AmContentEditRibbonContextualTab();
        }

        AmContentEditRibbonContextualTab()
        {
        }
        
        protected override RibbonTab GetMgdTab()
        {
            // Reads ContentEditRibbonContextualTab.Instance each time. GC.KeepAlive keeps this
            // wrapper reachable until the read ends.
            ContentEditRibbonContextualTab rtResult = ContentEditRibbonContextualTab.Instance;            
            GC.KeepAlive(this);            
            return rtResult;
        }
    }
}
#pragma warning restore 1591
