/*
 * Shows one 800 by 600 WPF window, adding a drop shadow after its handle exists.
 */
namespace DalnoLio.SpeculationControl
{
	using System;
	using System.Windows;
	using DalnoLio.SpeculationControl.Controls;

	internal static class Program
	{
		/// <summary>
		/// WPF needs an STA thread.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			var window = new Window { Width = 800, Height = 600 };
			// The window's handle exists from SourceInitialized on.
			window.SourceInitialized += (sender, e) => DesktopWindowManager.DropShadow(window);
			new Application().Run(window);
		}
	}
}
