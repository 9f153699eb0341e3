/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ToolboxFactory
	{
		protected internal static readonly ToolboxFactory parentKeywords;
	}
}
