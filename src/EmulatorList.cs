/*
 * Holds a byte buffer. The constructor stores a reference to the caller's array, not a copy.
 */
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace AcrylicWiFiDownloader
{
	internal sealed class EmulatorList
	{
		internal EmulatorList(byte[] buffer)
		{
			this.parentKeywords = buffer;
		}

		internal byte[] parentKeywords;
	}
}
