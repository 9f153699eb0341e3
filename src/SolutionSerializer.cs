/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class SolutionSerializer
	{
		protected internal static readonly SolutionSerializer parentKeywords;
	}
}
