/*
 * The sealed type exposes parentKeywords, a static readonly field that defaults to null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ServerDesigner
	{
		protected internal static readonly ServerDesigner parentKeywords;
	}
}
