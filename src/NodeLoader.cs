/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class NodeLoader
	{
		internal static readonly NodeLoader parentKeywords;
	}
}
