/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class StoreLayout
	{
		protected internal static readonly StoreLayout parentKeywords;
	}
}
