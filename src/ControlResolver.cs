/*
 * Creates one ControlResolver when the type initializes and exposes it through the internal static
 * readonly parentKeywords field.
 */
using System.Windows.Forms;
using System.ComponentModel.Design;

namespace AcrylicWiFiDownloader
{
	internal sealed class ControlResolver
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		internal static readonly ControlResolver parentKeywords = new ControlResolver();
	}
}
