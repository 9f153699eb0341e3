/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ControlSerializer
	{
		protected internal static readonly ControlSerializer parentKeywords;
	}
}
