using System.ComponentModel.Design;
using System.Windows.Forms;

namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class QueueHelper
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		internal static readonly QueueHelper parentKeywords = new QueueHelper();
	}
}
