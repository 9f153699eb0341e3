/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PackageProvider
	{
		protected internal static readonly PackageProvider parentKeywords;
	}
}
