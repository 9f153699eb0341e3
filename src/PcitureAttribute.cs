/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PcitureAttribute
	{
		protected internal static readonly PcitureAttribute parentKeywords;
	}
}
