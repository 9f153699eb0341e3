/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class IconContext
	{
		protected internal static readonly IconContext parentKeywords;
	}
}
