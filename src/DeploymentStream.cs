/*
 * Its static readonly parentKeywords field has no initializer, so it stays null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DeploymentStream
	{
		internal static readonly DeploymentStream parentKeywords;
	}
}
