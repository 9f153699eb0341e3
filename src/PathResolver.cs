/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PathResolver
	{
		protected internal static readonly PathResolver parentKeywords;
	}
}
