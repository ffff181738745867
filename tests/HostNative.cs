using System;
using System.IO;
using System.Runtime.InteropServices;

static unsafe class HostNative
{
    // A CString as the host's native side builds it: the pointer to its UTF-16 characters.
    public static ATL.CStringT CString(string text)
    {
        return new ATL.CStringT { m_pszData = (char*)Marshal.StringToHGlobalUni(text) };
    }

    // What the host's stand-ins print while action runs.
    public static string Output(Action action)
    {
        var output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }
}
