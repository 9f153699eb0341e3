namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class ImageToken
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		internal static readonly ImageToken parentKeywords = new ImageToken();
	}
}
