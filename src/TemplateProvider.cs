/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class TemplateProvider
	{
		protected internal static readonly TemplateProvider parentKeywords;
	}
}
