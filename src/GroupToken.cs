namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class GroupToken
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		internal static readonly GroupToken parentKeywords = new GroupToken();
	}
}
