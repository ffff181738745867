// Stand-in for the host's sign-in service: nobody is signed in until Login, which signs in.
namespace Autodesk.AutoCAD.Internal
{
    public static class WSUtils
    {
        static bool loggedIn;

        public static bool IsLoggedIn()
        {
            return loggedIn;
        }

        public static bool Login()
        {
            loggedIn = true;
            return true;
        }
    }
}
