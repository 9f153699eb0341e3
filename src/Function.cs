/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class Function
	{
		protected internal static readonly Function parentKeywords;
	}
}
