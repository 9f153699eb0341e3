/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class EditorLayout
	{
		protected internal static readonly EditorLayout parentKeywords;
	}
}
