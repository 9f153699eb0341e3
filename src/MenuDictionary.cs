/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class MenuDictionary
	{
		protected internal static readonly MenuDictionary parentKeywords;
	}
}
