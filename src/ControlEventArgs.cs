/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ControlEventArgs
	{
		protected internal static readonly ControlEventArgs parentKeywords;
	}
}
