/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ReferenceToken
	{
		protected internal static readonly ReferenceToken parentKeywords;
	}
}
