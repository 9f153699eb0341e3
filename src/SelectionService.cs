/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class SelectionService
	{
		internal static readonly SelectionService parentKeywords;
	}
}
