/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ToolboxLoader
	{
		internal static readonly ToolboxLoader parentKeywords;
	}
}
