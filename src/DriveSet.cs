/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DriveSet
	{
		protected internal static readonly DriveSet parentKeywords;
	}
}
