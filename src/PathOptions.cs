/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PathOptions
	{
		protected internal static readonly PathOptions parentKeywords;
	}
}
