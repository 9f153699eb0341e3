/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class LineType
	{
		protected internal static readonly LineType parentKeywords;
	}
}
