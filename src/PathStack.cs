/*
 * The sealed type exposes parentKeywords, a static readonly field that defaults to null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PathStack
	{
		protected internal static readonly PathStack parentKeywords;
	}
}
