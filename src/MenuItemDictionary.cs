/*
 * Computes display scaling values: a DPI figure from a ratio derived from a rectangle, and a
 * per-window scale factor from the Win32 GetDpiForWindow call, with a constant fallback when that
 * call throws.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace AcrylicWiFiDownloader
{
	internal sealed class MenuItemDictionary
	{
		[DllImport("user32.dll", EntryPoint = "GetDpiForWindow")]
		private static extern int GetDpiForWindow(IntPtr handle);

		public static int GetDpi()
		{
			Rectangle rectangle = default(Rectangle);
			int result;
			try
			{
				int num = SelectionLoader.AllocateDevice(1036);
				rectangle = ServerLayout.AllocateDevice(MethodDictionary.AllocateDevice());
				// The (int) cast truncates toward zero, so any fractional DPI is dropped.
				result = (int)(num * DomainCollection.AllocateDevice(ref rectangle) / XmlFileType.AllocateDevice());
			}
			catch (Exception e)
			{
				ReferenceList.AllocateDevice(e, rectangle);
				throw;
			}
			return result;
		}

		public static float GetWindowScaleFactor(IntPtr handle)
		{
			float result = 0f;
			try
			{
				// The inner catch takes any failure of the native call, such as the export being
				// absent from user32.dll, and substitutes a fixed value instead of letting the
				// exception propagate.
				try
				{
					result = (float)MenuItemDictionary.GetDpiForWindow(handle) / SelectionLoader.hw(1028);
				}
				catch
				{
					result = SelectionLoader.hw(1032);
				}
			}
			catch (Exception e)
			{
				ReferenceList.SelectView(e, handle, result);
				throw;
			}
			return result;
		}

		private SizeF parentKeywords = new SizeF(SelectionLoader.hw(1040), SelectionLoader.hw(1044));
	}
}
