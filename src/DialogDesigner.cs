/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DialogDesigner
	{
		protected internal static readonly DialogDesigner parentKeywords;
	}
}
