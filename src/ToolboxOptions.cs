namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class ToolboxOptions
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		protected internal static readonly ToolboxOptions parentKeywords = new ToolboxOptions();
	}
}
