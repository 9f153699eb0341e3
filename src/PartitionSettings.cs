/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PartitionSettings
	{
		protected internal static readonly PartitionSettings parentKeywords;
	}
}
