/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class RegistryProvider
	{
		protected internal static readonly RegistryProvider parentKeywords;
	}
}
