/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class GroupEventArgs
	{
		protected internal static readonly GroupEventArgs parentKeywords;
	}
}
