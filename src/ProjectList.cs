/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ProjectList
	{
		protected internal static readonly ProjectList parentKeywords;
	}
}
