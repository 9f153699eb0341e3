/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PackageSet
	{
		protected internal static readonly PackageSet parentKeywords;
	}
}
