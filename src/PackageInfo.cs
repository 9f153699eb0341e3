/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PackageInfo
	{
		internal static readonly PackageInfo parentKeywords;
	}
}
