namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class MethodInfo
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		internal static readonly MethodInfo parentKeywords = new MethodInfo();
	}
}
