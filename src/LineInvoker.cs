/*
 * The sealed type exposes parentKeywords, a static readonly field that defaults to null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class LineInvoker
	{
		protected internal static readonly LineInvoker parentKeywords;
	}
}
