#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace ATL
{
    /// <summary>
    /// A native CString as Module1's functions receive it: the pointer to its null-terminated
    /// UTF-16 characters.
    /// </summary>
    internal unsafe struct CStringT
    {
        public char* m_pszData;
    }
}

/// <summary>
/// The native slot that holds a palette's GCHandle as a 64-bit integer.
/// </summary>
internal struct NativePaletteHandle
{
    public long m_handle;
}

internal struct HWND__
{
}

internal static class Native
{
    [DllImport("user32.dll", EntryPoint = "PostMessageW", CallingConvention = CallingConvention.StdCall)]
    unsafe internal static extern int PostMessageW(HWND__* hWnd, uint Msg, ulong wParam, long lParam);
}
#pragma warning restore 1591
