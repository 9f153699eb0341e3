/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class EmulatorSet
	{
		protected internal static readonly EmulatorSet parentKeywords;
	}
}
