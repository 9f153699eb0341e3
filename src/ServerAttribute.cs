/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ServerAttribute
	{
		internal static readonly ServerAttribute parentKeywords;
	}
}
