/*
 * Wraps the managed StructureEditRibbonContextualTab without adding operations. All behaviour
 * comes from AmRibbonContextualTab and AmRibbonTab, which call the GetMgdTab override here to find
 * the managed tab.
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

    internal class AmStructureEditRibbonContextualTab: AmRibbonContextualTab
    {
        /// <summary>
        /// Runs this class's empty private cleanup first, then the base chain in finally, so the
        /// base chain still runs if that step throws.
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

        public static AmStructureEditRibbonContextualTab Instance()
        {
            return new AmStructureEditRibbonContextualTab();
        }

        AmStructureEditRibbonContextualTab()
        {
        }
        
        /// <summary>
        /// Looks the managed tab up again on every call. GC.KeepAlive holds this wrapper reachable
        /// until then.
        /// </summary>
        protected override RibbonTab GetMgdTab()
        {
            StructureEditRibbonContextualTab rtResult = StructureEditRibbonContextualTab.Instance;            
            GC.KeepAlive(this);            
            return rtResult;
        }
    }
}
#pragma warning restore 1591
