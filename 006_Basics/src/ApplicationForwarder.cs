/*
 * Calls the Win32 ShowWindowAsync on the current process's main window twice, first with command 2
 * and then with 9.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Basics
{
	public class ApplicationForwarder
	{

        [DllImport("User32.dll")]
        public static extern int ShowWindowAsync(IntPtr hWnd, int swCommand);

        public static void BringForward()
        {
            Process process = Process.GetCurrentProcess();
            ShowWindowAsync(process.MainWindowHandle, 2);
            ShowWindowAsync(process.MainWindowHandle, 9);
        }
	}
}
