/*
 * Holds seven static string fields, none readonly and none initialized here, so each starts null;
 * only currentWindow is public.
 */
using System.Xml.Serialization;

namespace AcrylicWiFiDownloader
{
	internal static class PathContext
	{
		internal static string parentKeywords;

		internal static string previousSyncObject;

		public static string currentWindow;

		internal static string namesPosition;

		internal static string generatorDisposed;

		internal static string propStoreInitialized;

		internal static string childCaption;
	}
}
