/*
 * Defines the notification kinds for download, merge, suite, UAC, installer, uncompression and
 * environment-check events, pairing each member with a Description attribute string from
 * System.ComponentModel. The attribute text differs from the member name and is the snake-case
 * form; for example, Start maps to "execution". Members take implicit integer values from 0 in
 * declaration order.
 */
using System.ComponentModel;

namespace Lantedex.Misc
{
    public enum NotificationType
    {
        /// <summary>
        /// Start has implicit value 0. Inserting or reordering members shifts every later value, so
        /// any stored numeric values would change meaning.
        /// </summary>
        [Description("execution")] Start,
        [Description("download_completed")] DownloadComplete,
        [Description("merge_completed")] MergeComplete,
        [Description("download_error")] DownloadError,
        [Description("download_cancelled")] DownloadCancelled,
        [Description("downloader_closed_on_cancelled")] DownloaderClosedOnCancelled,
        [Description("downloader_closed_on_download")] DownloaderClosedOnDownload,
        [Description("downloader_closed_on_merge")] DownloaderClosedOnMerge,
        [Description("execution_suite")] SuiteExecuted,
        [Description("execution_suite_with_admin")] SuiteExecutedWithAdmin,
        [Description("suite_shown")] SuiteShown,
        [Description("suite_about_to_install")] SuiteAboutToInstall,
        /// <summary>
        /// These two Description strings contain uppercase "UAC", unlike most others, so a
        /// case-sensitive match needs that exact casing.
        /// </summary>
        [Description("suite_about_to_UAC")] SuiteAboutToUAC,
        [Description("UAC_rejected")] UACRejected,
        [Description("suite_installing")] SuiteInstallingProduct,
        [Description("installing_launcher")] InstalllingLauncher,
        [Description("launcher_installed")] LauncherInstalled,
        [Description("launcher_installation_failure")] LauncherInstallationFailure,
        [Description("product_incompatible")] ProductIncompatible,
        [Description("executing_installer_error")] ExecutingInstallerError,
        [Description("product_installed")] ProductInstalled,
        [Description("product_installation_failed")] ProductInstallationFailed,
        [Description("product_installation_fatal_failed")] ProductInstallationFatalFailed,
        [Description("about_to_uncompress")] AboutToUncompressed,
        [Description("uncompression_successful")] UncompressionSuccessful,
        [Description("uncompression_error_retry_accepted")] UncompressionErrorRetryAccepted,
        [Description("uncompression_error_retry_rejected")] UncompressionErrorRetryRejected,
        /// <summary>
        /// The last three strings share the "suite_error_" prefix. ErrorWebView2Version, declared
        /// last, has implicit value 29.
        /// </summary>
        [Description("suite_error_netframework")] ErrorNetFrameworkVersion,
        [Description("suite_error_osversion")] ErrorOsVersion,
        [Description("suite_error_webview2")] ErrorWebView2Version

    }
}
