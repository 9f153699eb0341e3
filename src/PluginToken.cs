/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PluginToken
	{
		protected internal static readonly PluginToken parentKeywords;
	}
}
