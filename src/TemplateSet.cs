namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// The type initializer creates this instance once, before its first access.
	/// </summary>
	internal sealed class TemplateSet
	{
		/// <summary>
		/// The shared instance.
		/// </summary>
		protected internal static readonly TemplateSet parentKeywords = new TemplateSet();
	}
}
