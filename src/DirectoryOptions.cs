/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DirectoryOptions
	{
		protected internal static readonly DirectoryOptions parentKeywords;
	}
}
