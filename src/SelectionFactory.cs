/*
 * The sealed type exposes parentKeywords, a static readonly field that defaults to null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class SelectionFactory
	{
		protected internal static readonly SelectionFactory parentKeywords;
	}
}
