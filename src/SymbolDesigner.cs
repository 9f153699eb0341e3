/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class SymbolDesigner
	{
		internal static readonly SymbolDesigner parentKeywords;
	}
}
