/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class FunctionTree
	{
		protected internal static readonly FunctionTree parentKeywords;
	}
}
