/*
 * Serves as the AutoCAD extension entry point. Initialize forwards to
 * AcadApplicationGlobal.Initialize, and Terminate unsubscribes the customization handler from
 * Application.EndCustomizationMode.
 */
#pragma warning disable 1591

namespace MgdInteropReverse
{
    using System;
    using System.Windows;
    using System.Security;
    using System.Security.Permissions;
    using System.Runtime.CompilerServices;

    using Autodesk.AutoCAD.Runtime;
    using Autodesk.AutoCAD.ApplicationServices;
    using Autodesk.AutoCADM.InteropReverse;
    using Autodesk.AutoCADM.InteropReverse.Clrintimp;

    public class MgdApp : IExtensionApplication
    {
        public virtual void Initialize()
        {
            AcadApplicationGlobal.Initialize();
        }

        public virtual void Terminate()
        {
            // A new delegate for the same static method compares equal to one already subscribed,
            // so this removes that subscription if present.
            Autodesk.AutoCAD.ApplicationServices.Application.EndCustomizationMode -= new EventHandler(CustomizationEventHandler.OnBeginCustomizationMode);            
        }
    };   
}
#pragma warning restore 1591
