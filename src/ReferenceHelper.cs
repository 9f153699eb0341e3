/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ReferenceHelper
	{
		protected internal static readonly ReferenceHelper parentKeywords;
	}
}
