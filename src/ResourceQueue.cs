namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class ResourceQueue
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		protected internal static readonly ResourceQueue parentKeywords = new ResourceQueue();
	}
}
