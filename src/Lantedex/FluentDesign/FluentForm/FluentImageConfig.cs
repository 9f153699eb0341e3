/*
 * Settings for the form's image: visibility, the image itself, which starts null, and a padding
 * that by default puts it 10 from the left and 16 from the top.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Lantedex.FluentDesign.FluentForm
{
    public class FluentImageConfig
    {
        // Values
        [Description("If the  image is visible"), Category("Appearance"), DefaultValue(true)]
        public bool Visible { get; set; } = true;

        [Description("The Image"), Category("Appearance"), DefaultValue(null)]
        public Image Image { get; set; } = null;

        [Description("Image Padding (only Top and Left are used)"), Category("Appearance")]
        public Padding Padding { get; set; } = new Padding(10, 16, 0, 0);

        public override string ToString()
        {
            return "Image Properties";
        }
    }
}
