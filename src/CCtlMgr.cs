/*
 * Holds static window handles and a parameter value shared across callers. When its OnSelect event
 * handler fires, it posts a window message to the stored hWnd.
 */
#pragma warning disable 1591

using System;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Runtime.CompilerServices;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;

internal class CCtlMgr
{

    public static unsafe void OnSelect(object sender, EventArgs e)
    {
        // PostMessageW queues the message and returns without waiting for the window to handle it.
        // Of the three fields, OnSelect reads only hWnd.
        Native.PostMessageW(CCtlMgr.hWnd, 0x464, 0U, 0L);
    }

    public static HwndSource hWndSrc;
    public static unsafe HWND__* hWnd;
    public static ValueType @params;
}
#pragma warning restore 1591
