// Stand-in for the host's runtime and application services: the plug-in interface that the host
// calls, and the application event that the bridge subscribes to.
using System;

namespace Autodesk.AutoCAD.Runtime
{
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }
}

namespace Autodesk.AutoCAD.ApplicationServices
{
    public static class Application
    {
#pragma warning disable 67 // the host raises it when customization ends
        public static event EventHandler EndCustomizationMode;
#pragma warning restore 67
    }
}
