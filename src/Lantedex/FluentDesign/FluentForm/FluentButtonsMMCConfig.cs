/*
 * Groups the configs of the minimize, maximize and close buttons with the padding used to place
 * them. Each button config is created with the group and has a private setter, so callers change
 * it in place rather than replace it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Lantedex.FluentDesign.FluentForm
{
    public class FluentButtonsMMCConfig
    {
        [Description("Minimize Button")]
        [Category("Appearance")]
        public FluentButtonConfig Minimize { get; private set; } = new FluentButtonConfig();

        [Description("Maximize Button")]
        [Category("Appearance")]
        public FluentButtonConfig Maximize { get; private set; } = new FluentButtonConfig();

        [Description("Close Button")]
        [Category("Appearance")]
        public FluentButtonConfig Close { get; private set; } = new FluentButtonConfig();

        /// <summary>
        /// The default places the buttons 8 from the top edge and 1 from the right.
        /// </summary>
        [Description("Padding (only Top and Right are used)")]
        [Category("Appearance")]
        public Padding Padding { get; set; } = new Padding(0, 8, 1, 0);

        public override string ToString()
        {
            return "Min|Max|Close Buttons Properties";
        }
    }
}
