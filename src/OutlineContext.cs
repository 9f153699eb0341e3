/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class OutlineContext
	{
		protected internal static readonly OutlineContext parentKeywords;
	}
}
