/*
 * Decides whether code is running inside a designer host rather than in the finished application.
 * IsDesignMode is true when any of five checks holds: the executable path contains devenv.exe, the
 * process name is exactly devenv, the product name contains Visual Studio, LicenseManager reports
 * design time, or Util found a listed designer process name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace Lantedex.FluentDesign
{
    static class Designer
    {
        public static bool IsDesignMode =>
            Application.ExecutablePath.IndexOf("devenv.exe", StringComparison.OrdinalIgnoreCase) > -1 ||
            Util.ProcessName == "devenv" ||
            Application.ProductName.Contains("Visual Studio") ||
            LicenseManager.UsageMode == LicenseUsageMode.Designtime ||
            Util.DesignMode;

        static bool IsInRuntimeMode(IComponent component) => !IsInDesignMode(component);

        /// <summary>
        /// Walks up the Parent chain until a control has a Site and returns that site's DesignMode.
        /// A null component, or a chain that ends without a site, gives false.
        /// </summary>
        static bool IsInDesignMode(IComponent component)
        {
            bool isInDesignMode = false;
            if (component != null)
            {
                ISite componentSite = component.Site;
                if (componentSite != null)
                    isInDesignMode = componentSite.DesignMode;
                else if (component is Control control)
                    isInDesignMode = IsInDesignMode(control.Parent);
            }
            return isInDesignMode;
        }

        static class Util
        {
            static bool _designMode;
            /// <summary>
            /// The process name, read once in the static constructor.
            /// </summary>
            public static string ProcessName { get; private set; }
            static Util()
            {
                List<string> designerProcesses = new List<string>()
                {
                    "devenv", "vcsexpress", "vbexpress", "vcexpress", "sharpdevelop"
                };
                // The Process object is disposed right after its name is read; being in the static
                // constructor, this check runs only once.
                using (Process process = Process.GetCurrentProcess())
                {
                    ProcessName = process.ProcessName;
                    // The name is lowercased so the list comparison ignores case, while
                    // ProcessName keeps the original case, which leaves the devenv check in
                    // IsDesignMode case-sensitive.
                    var currentProcess = process.ProcessName.ToLower();
                    _designMode = designerProcesses.Contains(currentProcess);
                }
            }

            public static bool DesignMode
            {
                get { return _designMode; }
            }
        }
    }
}
