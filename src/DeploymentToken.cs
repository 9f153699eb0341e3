/*
 * Nothing assigns the static readonly parentKeywords field here, so it holds null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class DeploymentToken
	{
		protected internal static readonly DeploymentToken parentKeywords;
	}
}
