/*
 * The sealed type exposes parentKeywords, a static readonly field that defaults to null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ProjectLayout
	{
		protected internal static readonly ProjectLayout parentKeywords;
	}
}
