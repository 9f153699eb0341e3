/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PackageType
	{
		protected internal static readonly PackageType parentKeywords;
	}
}
