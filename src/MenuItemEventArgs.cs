/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class MenuItemEventArgs
	{
		protected internal static readonly MenuItemEventArgs parentKeywords;
	}
}
