/*
 * The enum members take the values 0 to 3, then generatorDisposed is set explicitly to 255.
 */
namespace AcrylicWiFiDownloader
{
	public enum GroupOptions
	{
		parentKeywords,

		previousSyncObject,

		currentWindow,

		namesPosition,

		generatorDisposed = 255,
	}
}
