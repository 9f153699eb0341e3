/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class NetworkTable
	{
		protected internal static readonly NetworkTable parentKeywords;
	}
}
