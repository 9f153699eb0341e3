/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PackageInvoker
	{
		protected internal static readonly PackageInvoker parentKeywords;
	}
}
