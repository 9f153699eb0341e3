using System.Windows.Forms;
using Microsoft.Win32;

namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// Holds two separate instances, so the two fields never refer to one object.
	/// </summary>
	internal sealed class StubStream
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		internal static readonly StubStream parentKeywords = new StubStream();

		/// <summary>
		/// The second shared instance.
		/// </summary>
		protected internal static readonly StubStream previousSyncObject = new StubStream();
	}
}
