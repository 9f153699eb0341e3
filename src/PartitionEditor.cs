/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class PartitionEditor
	{
		protected internal static readonly PartitionEditor parentKeywords;
	}
}
