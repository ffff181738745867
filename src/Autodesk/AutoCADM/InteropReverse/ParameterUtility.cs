#pragma warning disable 1591

namespace Autodesk.AutoCADM.InteropReverse
{
    using ATL;

    internal static class ParameterUtility
    {
        /// <summary>
        /// Returns the native string's null-terminated UTF-16 characters, as Module1 reads them.
        /// </summary>
        public static unsafe char* AnsiToString(CStringT* str)
        {
            return Module1.ammgdGetPCWSTR(str);
        }
    }
}
#pragma warning restore 1591
