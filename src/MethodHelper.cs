/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class MethodHelper
	{
		protected internal static readonly MethodHelper parentKeywords;
	}
}
