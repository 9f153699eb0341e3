/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DialogSerializer
	{
		internal static readonly DialogSerializer parentKeywords;
	}
}
