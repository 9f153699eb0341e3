/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ServerLayout
	{
		protected internal static readonly ServerLayout parentKeywords;
	}
}
