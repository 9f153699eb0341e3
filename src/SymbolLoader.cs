/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class SymbolLoader
	{
		internal static readonly SymbolLoader parentKeywords;
	}
}
