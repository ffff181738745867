/*
 * Base of the ribbon tab wrappers. Subclasses supply the managed RibbonTab through GetMgdTab, and
 * shared calls such as UpdateTab forward to it when it is non-null. Dispose() runs the disposing
 * path and suppresses finalization.
 */
#pragma warning disable 1591

namespace Autodesk.AutoCADM.InteropReverse.Ribbon
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using Autodesk.AutoCADM.InteropReverse;
    using Autodesk.AutoCADM.Ribbon;

    internal abstract class AmRibbonTab : IDisposable
    {
        // Returns the Mgd object this wrapper class is encapsulating.
        protected abstract RibbonTab GetMgdTab();
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the disposing path reaches the private DisposeUnmanaged, which has an empty body.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                DisposeUnmanaged();
            }
        }

        private void DisposeUnmanaged()
        {
        }

        public AmRibbonTab()
        {
        }


        public virtual void UpdateTab()
        {
            RibbonTab pMgdTab = GetMgdTab();
            if (pMgdTab != null)
                pMgdTab.UpdateTab();
        }
    }
}
#pragma warning restore 1591
