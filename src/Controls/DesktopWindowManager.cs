/*
 * Gives a WPF window a shadow drawn by the Desktop Window Manager by enabling non-client rendering
 * and extending the frame over the whole client area. DropShadow returns false instead of throwing
 * when the OS major version is below 6, composition is off, or any native call fails.
 */
namespace DalnoLio.SpeculationControl.Controls
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Interop;

	internal static class DesktopWindowManager
	{
	    private const int DwmwaNcrenderingPolicy = 2;

	    private const int DwmncrpEnabled = 2;

		public static bool DropShadow(Window window)
			{
			try
	            {
	                // 检查是否支持毛玻璃效果
				if (Environment.OSVersion.Version.Major < 6 || Environment.OSVersion.Version.Minor < 0)
				        return false;
	            // 为窗口启用阴影效果
				        bool enabled;
	                    // A nonzero HRESULT means enabled holds no valid value, so it is never
	                    // read.
	                    if (NativeMethods.DwmIsCompositionEnabled(out enabled) != 0)
	                        return false;
	                    if (!enabled)
	                        return false;

				        var windowHelper = new WindowInteropHelper(window);

	                    int policy = DwmncrpEnabled;
	                    if (NativeMethods.DwmSetWindowAttribute(windowHelper.Handle, DwmwaNcrenderingPolicy, ref policy, Marshal.SizeOf(policy)) != 0)
				            return false;

	                    // Margins of -1 on every side extend the frame across the entire client
	                    // area.
	                    var margins = new Margins { cxLeftWidth = -1, cxRightWidth = -1, cyTopHeight = -1, cyBottomHeight = -1 };
	                    return NativeMethods.DwmExtendFrameIntoClientArea(windowHelper.Handle, ref margins) == 0;
	                } catch { return false; }
	            }

	    }
}
