namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class DockingPaneAttribute
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		internal static readonly DockingPaneAttribute parentKeywords = new DockingPaneAttribute();
	}
}
