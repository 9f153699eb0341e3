/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class FormProvider
	{
		protected internal static readonly FormProvider parentKeywords;
	}
}
