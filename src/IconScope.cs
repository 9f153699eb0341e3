/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class IconScope
	{
		protected internal static readonly IconScope parentKeywords;
	}
}
