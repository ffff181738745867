#pragma warning disable 1591

namespace Autodesk.AutoCADM.InteropReverse
{
    using ATL;

    internal static class ParameterUtility
    {
        /// <summary>
        /// Returns the native string's null-terminated UTF-16 characters.
        /// </summary>
        public static unsafe char* AnsiToString(CStringT* str)
        {
            return str->m_pszData;
        }
    }
}
#pragma warning restore 1591
