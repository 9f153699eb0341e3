/*
 * The sealed type exposes parentKeywords, a static readonly field that defaults to null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DockingPaneEditor
	{
		protected internal static readonly DockingPaneEditor parentKeywords;
	}
}
