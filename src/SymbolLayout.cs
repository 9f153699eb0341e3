/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class SymbolLayout
	{
		protected internal static readonly SymbolLayout parentKeywords;
	}
}
