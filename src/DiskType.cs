/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DiskType
	{
		protected internal static readonly DiskType parentKeywords;
	}
}
