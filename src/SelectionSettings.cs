/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class SelectionSettings
	{
		protected internal static readonly SelectionSettings parentKeywords;
	}
}
