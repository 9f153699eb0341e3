/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ControlTree
	{
		internal static readonly ControlTree parentKeywords;
	}
}
