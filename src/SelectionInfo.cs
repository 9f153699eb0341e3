/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class SelectionInfo
	{
		protected internal static readonly SelectionInfo parentKeywords;
	}
}
