/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DeviceList
	{
		protected internal static readonly DeviceList parentKeywords;
	}
}
