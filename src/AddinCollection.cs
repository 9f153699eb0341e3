using System.Text.RegularExpressions;

namespace AcrylicWiFiDownloader
{
    /// <summary>
    /// Reads a tag out of a source string by matching it against a pattern.
    /// </summary>
    internal sealed class AddinCollection
    {
        /// <summary>
        /// Returns an empty string when there is no match, so callers must treat empty as "no tag".
        /// </summary>
        public string GetTag()
        {
            string source = AspectInfo.AllocateDevice(FunctionInfo.AllocateDevice(TemplateType.AllocateDevice()));
            Match match = BuilderStack.AllocateDevice(ControlTree.AllocateDevice(AssemblyFactory.AllocateDevice(4721)), source);
            if (FormService.AllocateDevice(match))
            {
                // Takes the matched text from a fixed starting index, then passes it through one
                // more conversion.
                return TextFileConverter.AllocateDevice(NetworkTable.AllocateDevice(CommandToken.AllocateDevice(match), SelectionLoader.GetInt32(1000)));
            }
            return string.Empty;
        }
    }
}
