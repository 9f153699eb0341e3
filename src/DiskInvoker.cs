/*
 * The sealed type exposes parentKeywords, a static readonly field that defaults to null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DiskInvoker
	{
		internal static readonly DiskInvoker parentKeywords;
	}
}
