/*
 * The sealed type exposes parentKeywords, a static readonly field that defaults to null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ProcessService
	{
		protected internal static readonly ProcessService parentKeywords;
	}
}
