/*
 * Starts the program: Main, marked as a single-threaded apartment thread, calls WinMain with null
 * handles and a zero show flag. WinMain turns on visual styles, runs Form1's message loop until it
 * closes, then returns 0.
 */
#region Project specific using statements
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

#endregion

internal struct HINSTANCE__
{
}

internal class Program
{
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig),
    SuppressUnmanagedCodeSecurity]
    extern public static uint _WinMainCRTStartup
        ();

    [System.STAThread]
    public unsafe static int Main()
    {
        return WinMain(null, null, null, 0);
    }

    public unsafe static int WinMain(HINSTANCE__ *hInstance,
                                     HINSTANCE__ *hPrevInstance,
                                     sbyte *lpCmdLine, int nCmdShow)
    {
        Application.EnableVisualStyles();
        Application.Run(new BezierCurves.Form1());
        
        return 0;
    }
}
