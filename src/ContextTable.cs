/*
 * Declares parentKeywords as a static readonly self-typed field that is left null.
 */
namespace AcrylicWiFiDownloader
{
	internal sealed class ContextTable
	{
		protected internal static readonly ContextTable parentKeywords;
	}
}
