/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DirectorySerializer
	{
		protected internal static readonly DirectorySerializer parentKeywords;
	}
}
