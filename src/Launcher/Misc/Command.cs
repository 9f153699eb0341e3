namespace AcrylicWiFiLauncher.Misc
{
    public static class Command
    {
        /// <summary>
        /// Starts the program with the arguments and returns without waiting for it to end.
        /// </summary>
        public static void ExecNoWait(string path, string args)
        {
            System.Diagnostics.Process.Start(path, args)?.Dispose();
        }
    }
}
