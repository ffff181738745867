/*
 * Wraps the managed NoteIpeRibbonContextualTab so callers can refresh its whole UI or only the
 * components of one group. Both methods get the tab from GetMgdTab, which reads
 * NoteIpeRibbonContextualTab.Instance, and forward only when it is non-null.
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

    internal class AmNoteRibbonContextualTab: AmRibbonContextualTab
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
        /// Each call returns a new wrapper. The constructor is protected, so subclasses may also
        /// create one.
        /// </summary>
        public static AmNoteRibbonContextualTab Instance()
        {
            return new AmNoteRibbonContextualTab();
        }

        protected AmNoteRibbonContextualTab()
        {
        }
             
        // Updates the UI of the note contextual tab
        public void UpdateUI()
        {
            NoteIpeRibbonContextualTab pMgdNote = (NoteIpeRibbonContextualTab)GetMgdTab();
            if (pMgdNote != null)
                pMgdNote.UpdateUI();
        }
        
        // Update the UI Components based on the group id
        public void UpdateUIComponents(int compGroupId)
        {
            // compGroupId passes through unchanged; the managed tab's UpdateUIComponents decides
            // what each value means.
            NoteIpeRibbonContextualTab pMgdNote = (NoteIpeRibbonContextualTab)GetMgdTab();
            if (pMgdNote != null)
                pMgdNote.UpdateUIComponents(compGroupId);
        }

        protected override RibbonTab GetMgdTab()
        {
            // GC.KeepAlive keeps the wrapper reachable until Instance has been read. The wrapper
            // never caches the result.
            NoteIpeRibbonContextualTab rtResult = NoteIpeRibbonContextualTab.Instance;
            GC.KeepAlive(this);
            return rtResult;
        }      
    }
}
#pragma warning restore 1591
