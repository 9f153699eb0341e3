/*
 * The sealed type exposes parentKeywords, a static readonly field that defaults to null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PluginLayout
	{
		protected internal static readonly PluginLayout parentKeywords;
	}
}
