/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ReferenceSite
	{
		internal static readonly ReferenceSite parentKeywords;
	}
}
