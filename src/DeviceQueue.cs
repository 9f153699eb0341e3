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
		Start,

		/// <summary>
		/// The download_completed string item value.
		/// </summary>
		[System.ComponentModel.Description("download_completed")]
		DownloadComplete,

		/// <summary>
		/// The merge_completed string item value.
		/// </summary>
		[System.ComponentModel.Description("merge_completed")]
		MergeComplete,

		/// <summary>
		/// The download_error string item value.
		/// </summary>
		[System.ComponentModel.Description("download_error")]
		DownloadError,

		/// <summary>
		/// The download_cancelled string item value.
		/// </summary>
		[System.ComponentModel.Description("download_cancelled")]
		DownloadCancelled,

		/// <summary>
		/// The downloader_closed_on_cancelled string item value.
		/// </summary>
		[System.ComponentModel.Description("downloader_closed_on_cancelled")]
		DownloaderClosedOnCancelled,

		/// <summary>
		/// The downloader_closed_on_download string item value.
		/// </summary>
		[System.ComponentModel.Description("downloader_closed_on_download")]
		DownloaderClosedOnDownload,

		/// <summary>
		/// The downloader_closed_on_merge string item value.
		/// </summary>
		[System.ComponentModel.Description("downloader_closed_on_merge")]
		DownloaderClosedOnMerge,

		/// <summary>
		/// The execution_suite string item value.
		/// </summary>
		[System.ComponentModel.Description("execution_suite")]
		SuiteExecuted,

		/// <summary>
		/// The execution_suite_with_admin string item value.
		/// </summary>
		[System.ComponentModel.Description("execution_suite_with_admin")]
		SuiteExecutedWithAdmin,

		/// <summary>
		/// The suite_shown string item value.
		/// </summary>
		[System.ComponentModel.Description("suite_shown")]
		SuiteShown,

		/// <summary>
		/// The suite_about_to_install string item value.
		/// </summary>
		[System.ComponentModel.Description("suite_about_to_install")]
		SuiteAboutToInstall,

		/// <summary>
		/// The suite_about_to_UAC string item value.
		/// </summary>
		[System.ComponentModel.Description("suite_about_to_UAC")]
		SuiteAboutToUAC,

		/// <summary>
		/// The UAC_rejected string item value.
		/// </summary>
		[System.ComponentModel.Description("UAC_rejected")]
		UACRejected,

		/// <summary>
		/// The suite_installing string item value.
		/// </summary>
		[System.ComponentModel.Description("suite_installing")]
		SuiteInstallingProduct,

		/// <summary>
		/// The installing_launcher string item value.
		/// </summary>
		[System.ComponentModel.Description("installing_launcher")]
		InstallingLauncher,

		/// <summary>
		/// The launcher_installed string item value.
		/// </summary>
		[System.ComponentModel.Description("launcher_installed")]
		LauncherInstalled,

		/// <summary>
		/// The launcher_installation_failure string item value.
		/// </summary>
		[System.ComponentModel.Description("launcher_installation_failure")]
		LauncherInstallationFailure,

		/// <summary>
		/// The product_incompatible string item value.
		/// </summary>
		[System.ComponentModel.Description("product_incompatible")]
		ProductIncompatible,

		/// <summary>
		/// The executing_installer_error string item value.
		/// </summary>
		[System.ComponentModel.Description("executing_installer_error")]
		ExecutingInstallerError,

		/// <summary>
		/// The product_installed string item value.
		/// </summary>
		[System.ComponentModel.Description("product_installed")]
		ProductInstalled,

		/// <summary>
		/// The product_installation_failed string item value.
		/// </summary>
		[System.ComponentModel.Description("product_installation_failed")]
		ProductInstallationFailed,

		/// <summary>
		/// The product_installation_fatal_failed string item value.
		/// </summary>
		[System.ComponentModel.Description("product_installation_fatal_failed")]
		ProductInstallationFatalFailed,

		/// <summary>
		/// The about_to_uncompress string item value.
		/// </summary>
		[System.ComponentModel.Description("about_to_uncompress")]
		AboutToUncompressed,

		/// <summary>
		/// The uncompression_successful string item value.
		/// </summary>
		[System.ComponentModel.Description("uncompression_successful")]
		UncompressionSuccessful,

		/// <summary>
		/// The uncompression_error_retry_accepted string item value.
		/// </summary>
		[System.ComponentModel.Description("uncompression_error_retry_accepted")]
		UncompressionErrorRetryAccepted,

		/// <summary>
		/// The uncompression_error_retry_rejected string item value.
		/// </summary>
		[System.ComponentModel.Description("uncompression_error_retry_rejected")]
		UncompressionErrorRetryRejected,

		/// <summary>
		/// The suite_error_netframework string item value.
		/// </summary>
		[System.ComponentModel.Description("suite_error_netframework")]
		ErrorNetFrameworkVersion,

		/// <summary>
		/// The suite_error_osversion string item value.
		/// </summary>
		[System.ComponentModel.Description("suite_error_osversion")]
		ErrorOsVersion
	}
}
