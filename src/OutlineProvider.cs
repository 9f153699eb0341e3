/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class OutlineProvider
	{
		protected internal static readonly OutlineProvider parentKeywords;
	}
}
