/*
 * Builds a single ProjectFactory when the type initializes, reachable through the static readonly
 * parentKeywords field.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace AcrylicWiFiDownloader
{
	internal sealed class ProjectFactory
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		protected internal static readonly ProjectFactory parentKeywords = new ProjectFactory();
	}
}
