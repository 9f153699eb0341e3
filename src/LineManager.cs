/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class LineManager
	{
		protected internal static readonly LineManager parentKeywords;
	}
}
