using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// Strongly typed access to the embedded resources. Each property looks up its resource by name
    /// on every call.
    /// </summary>
    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    internal sealed class SelectionScope
    {
        private static ResourceManager resourceMan;

        internal SelectionScope()
        {
        }

        /// <summary>
        /// The resource manager is created on first use and then cached. Two threads arriving at
        /// the same moment could each create one, and the second would replace the first.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                ResourceManager result;
                if (SelectionScope.resourceMan == null)
                {
                    ResourceManager resourceManager = EmulatorAttribute.AllocateDevice(AssemblyFactory.AllocateDevice(4752), StoreLayout.AllocateDevice(ClientSet.AllocateDevice(TemplateDictionary.AllocateDevice())));
                    SelectionScope.resourceMan = resourceManager;
                    result = resourceManager;
                }
                else
                {
                    result = SelectionScope.resourceMan;
                }
                return result;
            }
        }

        /// <summary>
        /// When this is null, lookups use the current UI culture of the thread.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Each call returns the result of a new lookup, so callers should keep the value if they
        /// need it more than once.
        /// </summary>
        internal static Icon AcrylicIcon
        {
            get
            {
                return RegistryType.AllocateDevice(MethodEventArgs.AllocateDevice(SelectionScope.ResourceManager, AssemblyFactory.AllocateDevice(4825), SelectionScope.Culture));
            }
        }

        internal static Bitmap LogoDownloader
        {
            get
            {
                return WindowType.AllocateDevice(MethodEventArgs.AllocateDevice(SelectionScope.ResourceManager, AssemblyFactory.AllocateDevice(4848), SelectionScope.Culture));
            }
        }
    }
}
