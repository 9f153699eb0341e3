namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class OutlineResolver
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		internal static readonly OutlineResolver parentKeywords = new OutlineResolver();
	}
}
