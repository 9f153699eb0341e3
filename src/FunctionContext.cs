/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class FunctionContext
	{
		protected internal static readonly FunctionContext parentKeywords;
	}
}
