// Stand-in for the host's windows: the common symbol palette, the help button and the content
// view, which keeps whether it is open and prints each call that opens or closes it.
using System;

namespace Autodesk.AutoCADM.Windows
{
    public class CommonSymbolPalette
    {
    }
}

namespace Autodesk.AutoCADM.Windows.AppFrame
{
    public static class HelpButtonServices
    {
        public static void InitHelpButton()
        {
            Console.WriteLine("HelpButtonServices.InitHelpButton()");
        }
    }
}

namespace Autodesk.AutoCADM.Windows.Controls
{
    public static class ContentViewManager
    {
        static bool open;

        public static bool IsExist()
        {
            return open;
        }

        public static void QVContent()
        {
            Console.WriteLine("ContentViewManager.QVContent()");
            open = true;
        }

        public static void QVContentClose()
        {
            Console.WriteLine("ContentViewManager.QVContentClose()");
            open = false;
        }
    }
}
