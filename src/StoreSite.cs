/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class StoreSite
	{
		internal static readonly StoreSite parentKeywords;
	}
}
