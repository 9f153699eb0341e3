/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ProcessCollection
	{
		protected internal static readonly ProcessCollection parentKeywords;
	}
}
