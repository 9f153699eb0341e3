/*
 * The sealed type exposes parentKeywords, a static readonly field that defaults to null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DriveProvider
	{
		internal static readonly DriveProvider parentKeywords;
	}
}
