/*
 * Wraps the static HelpButtonServices.InitHelpButton call in an object that callers get through
 * Instance() and release through Dispose(). The wrapper holds no state, so each instance only
 * forwards the call, and disposal does no work.
 */
#pragma warning disable 1591

namespace Autodesk.AutoCADM.InteropReverse.AppFrame
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    using Autodesk.AutoCADM.InteropReverse;
    using Autodesk.AutoCADM.Ribbon;
    using Autodesk.AutoCADM.Windows.AppFrame;

    internal class AmHelpButtonServices : IDisposable
    {
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Dispose() passes true, so DisposeNative is reached only when this overload is called
        /// with false.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                DisposeNative();
            }
        }

        private void DisposeNative()
        {
        }

        public static AmHelpButtonServices Instance()
        {
            return new AmHelpButtonServices();
        }

        public void InitHelpButton()
        {
            HelpButtonServices.InitHelpButton();
        }

        private AmHelpButtonServices()
        {
        }
    };
}
#pragma warning restore 1591
