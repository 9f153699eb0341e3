/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class MemoryTable
	{
		protected internal static readonly MemoryTable parentKeywords;
	}
}
