/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class StreamToken
	{
		protected internal static readonly StreamToken parentKeywords;
	}
}
