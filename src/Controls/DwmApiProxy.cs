/*
 * Declares the dwmapi.dll entry points and the margin struct that DesktopWindowManager passes to
 * them; each function returns an HRESULT, zero on success.
 */
using System;
using System.Runtime.InteropServices;

namespace DalnoLio.SpeculationControl.Controls
{
    /// <summary>
    /// Field order is left, right, top, bottom, matching the native MARGINS layout, since the
    /// struct is passed by reference.
    /// </summary>
    public struct Margins
    {
        public int cxLeftWidth;
        public int cxRightWidth;
        public int cyTopHeight;
        public int cyBottomHeight;
    }

    internal static class NativeMethods
    {
        const string DwmApi = "dwmapi.dll";

        [DllImport(DwmApi)]
        public static extern int DwmSetWindowAttribute(IntPtr hwnd, int dwAttribute, ref int pvAttribute, int cbAttribute); 

        [DllImport(DwmApi)]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref Margins pMarInset);

        /// <summary>
        /// Returns the HRESULT; enabled is valid only when it is S_OK.
        /// </summary>
        [DllImport(DwmApi)]
        public static extern int DwmIsCompositionEnabled(out bool enabled);
    }
}
