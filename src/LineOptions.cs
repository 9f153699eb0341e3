/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class LineOptions
	{
		protected internal static readonly LineOptions parentKeywords;
	}
}
