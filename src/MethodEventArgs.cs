/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class MethodEventArgs
	{
		protected internal static readonly MethodEventArgs parentKeywords;
	}
}
