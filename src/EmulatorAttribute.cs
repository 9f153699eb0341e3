/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class EmulatorAttribute
	{
		internal static readonly EmulatorAttribute parentKeywords;
	}
}
