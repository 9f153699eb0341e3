namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class FunctionDictionary
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		internal static readonly FunctionDictionary parentKeywords = new FunctionDictionary();
	}
}
