/*
 * Attaches CustomizationEventHandler.OnBeginCustomizationMode to the host's EndCustomizationMode
 * event, so it runs whenever the host raises that event; each call to Initialize adds it once
 * more.
 */
#pragma warning disable 1591

namespace Autodesk.AutoCADM.InteropReverse.Clrintimp
{
    using System;

    internal static class AcadApplicationGlobal
    {
        /// <summary>
        /// Subscribes the customization handler that MgdApp.Terminate removes.
        /// </summary>
        public static void Initialize()
        {
            Autodesk.AutoCAD.ApplicationServices.Application.EndCustomizationMode += new EventHandler(CustomizationEventHandler.OnBeginCustomizationMode);
        }
    }
}
#pragma warning restore 1591
