using System.ComponentModel.Design;

namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class ControlCollection
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		internal static readonly ControlCollection parentKeywords = new ControlCollection();
	}
}
