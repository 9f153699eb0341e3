/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class Solution
	{
		protected internal static readonly Solution parentKeywords;
	}
}
