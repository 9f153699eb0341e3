/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class StoreProvider
	{
		protected internal static readonly StoreProvider parentKeywords;
	}
}
