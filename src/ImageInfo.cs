/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ImageInfo
	{
		protected internal static readonly ImageInfo parentKeywords;
	}
}
