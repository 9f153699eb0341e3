/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class Editor
	{
		protected internal static readonly Editor parentKeywords;
	}
}
