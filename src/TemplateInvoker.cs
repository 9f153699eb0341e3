namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class TemplateInvoker
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		internal static readonly TemplateInvoker parentKeywords = new TemplateInvoker();
	}
}
