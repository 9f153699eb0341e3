namespace AcrylicWiFiDownloader
{
	/// <summary>
	/// Names the events reported while downloading and installing.
	/// </summary>
	public enum DeviceQueue
	{
		/// <summary>
		/// The execution string item value.
		/// </summary>
		[System.ComponentModel.Description("execution")]
		parentKeywords,

		/// <summary>
		/// The download_completed string item value.
		/// </summary>
		[System.ComponentModel.Description("download_completed")]
		previousSyncObject,

		/// <summary>
		/// The merge_completed string item value.
		/// </summary>
		[System.ComponentModel.Description("merge_completed")]
		currentWindow,

		/// <summary>
		/// The download_error string item value.
		/// </summary>
		[System.ComponentModel.Description("download_error")]
		namesPosition,

		/// <summary>
		/// The download_cancelled string item value.
		/// </summary>
		[System.ComponentModel.Description("download_cancelled")]
		generatorDisposed,

		/// <summary>
		/// The downloader_closed_on_cancelled string item value.
		/// </summary>
		[System.ComponentModel.Description("downloader_closed_on_cancelled")]
		propStoreInitialized,

		/// <summary>
		/// The downloader_closed_on_download string item value.
		/// </summary>
		[System.ComponentModel.Description("downloader_closed_on_download")]
		childCaption,

		/// <summary>
		/// The downloader_closed_on_merge string item value.
		/// </summary>
		[System.ComponentModel.Description("downloader_closed_on_merge")]
		versionID,

		/// <summary>
		/// The execution_suite string item value.
		/// </summary>
		[System.ComponentModel.Description("execution_suite")]
		urlPosition,

		/// <summary>
		/// The execution_suite_with_admin string item value.
		/// </summary>
		[System.ComponentModel.Description("execution_suite_with_admin")]
		handlerPosition,

		/// <summary>
		/// The suite_shown string item value.
		/// </summary>
		[System.ComponentModel.Description("suite_shown")]
		font,

		/// <summary>
		/// The suite_about_to_install string item value.
		/// </summary>
		[System.ComponentModel.Description("suite_about_to_install")]
		rootUri,

		/// <summary>
		/// The suite_about_to_UAC string item value.
		/// </summary>
		[System.ComponentModel.Description("suite_about_to_UAC")]
		query,

		/// <summary>
		/// The UAC_rejected string item value.
		/// </summary>
		[System.ComponentModel.Description("UAC_rejected")]
		variableHeader,

		/// <summary>
		/// The suite_installing string item value.
		/// </summary>
		[System.ComponentModel.Description("suite_installing")]
		activePath,

		/// <summary>
		/// The installing_launcher string item value.
		/// </summary>
		[System.ComponentModel.Description("installing_launcher")]
		log,

		/// <summary>
		/// The launcher_installed string item value.
		/// </summary>
		[System.ComponentModel.Description("launcher_installed")]
		optionsInitialized,

		/// <summary>
		/// The launcher_installation_failure string item value.
		/// </summary>
		[System.ComponentModel.Description("launcher_installation_failure")]
		captionID,

		/// <summary>
		/// The product_incompatible string item value.
		/// </summary>
		[System.ComponentModel.Description("product_incompatible")]
		childCategory,

		/// <summary>
		/// The executing_installer_error string item value.
		/// </summary>
		[System.ComponentModel.Description("executing_installer_error")]
		childUserData,

		/// <summary>
		/// The product_installed string item value.
		/// </summary>
		[System.ComponentModel.Description("product_installed")]
		sessionHandle,

		/// <summary>
		/// The product_installation_failed string item value.
		/// </summary>
		[System.ComponentModel.Description("product_installation_failed")]
		firstLog,

		/// <summary>
		/// The product_installation_fatal_failed string item value.
		/// </summary>
		[System.ComponentModel.Description("product_installation_fatal_failed")]
		rootVariable,

		/// <summary>
		/// The about_to_uncompress string item value.
		/// </summary>
		[System.ComponentModel.Description("about_to_uncompress")]
		uriInstance,

		/// <summary>
		/// The uncompression_successful string item value.
		/// </summary>
		[System.ComponentModel.Description("uncompression_successful")]
		childWindow,

		/// <summary>
		/// The uncompression_error_retry_accepted string item value.
		/// </summary>
		[System.ComponentModel.Description("uncompression_error_retry_accepted")]
		dataSet,

		/// <summary>
		/// The uncompression_error_retry_rejected string item value.
		/// </summary>
		[System.ComponentModel.Description("uncompression_error_retry_rejected")]
		nameCount,

		/// <summary>
		/// The suite_error_netframework string item value.
		/// </summary>
		[System.ComponentModel.Description("suite_error_netframework")]
		parentPropStore,

		/// <summary>
		/// The suite_error_osversion string item value.
		/// </summary>
		[System.ComponentModel.Description("suite_error_osversion")]
		currentVersion
	}
}
