namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class ImageTree
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		protected internal static readonly ImageTree parentKeywords = new ImageTree();
	}
}
