/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ContextSettings
	{
		protected internal static readonly ContextSettings parentKeywords;
	}
}
