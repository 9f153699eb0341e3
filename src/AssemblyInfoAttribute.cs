using System;

namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// Marker attribute. The constructor argument is not stored.
    /// </summary>
    internal class AssemblyInfoAttribute : Attribute
    {

        public AssemblyInfoAttribute(String str)
        {}
    }
}
