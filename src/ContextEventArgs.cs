using System.Windows.Forms;

namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class ContextEventArgs
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		internal static readonly ContextEventArgs parentKeywords = new ContextEventArgs();
	}
}
