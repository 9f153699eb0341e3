/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PaneSerializer
	{
		protected internal static readonly PaneSerializer parentKeywords;
	}
}
