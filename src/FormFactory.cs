/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class FormFactory
	{
		internal static readonly FormFactory parentKeywords;
	}
}
