namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// Represents the method that handles the event.
	/// </summary>
	/// <param name="sender">The sender.</param>
	/// <param name="e">The e.</param>
	internal delegate void ParsedDataEventHandler(object sender, ParsedDataEventArgs e);
}
