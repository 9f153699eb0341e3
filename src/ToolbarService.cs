/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ToolbarService
	{
		protected internal static readonly ToolbarService parentKeywords;
	}
}
