/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ImageAttribute
	{
		internal static readonly ImageAttribute parentKeywords;
	}
}
