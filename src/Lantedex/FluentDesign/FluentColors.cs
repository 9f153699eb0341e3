/*
 * Holds a palette of named colours for the FluentDesign code. Default is a property and always
 * returns DodgerBlue. Every other member is a public static field that is neither readonly nor
 * constant, so an assignment anywhere changes the colour for all later readers. Colours built from
 * three components are fully opaque.
 */
using System.Drawing;

namespace Lantedex.FluentDesign
{
    public static class FluentColors
    {
        /// <summary>
        /// As a getter-only property it cannot be reassigned, unlike the fields below.
        /// </summary>
        public static Color Default { get => Color.DodgerBlue; }

        public static Color White = Color.White;

        /// <summary>
        /// Grey pair for disabled text and backgrounds; the background is the lighter of the two.
        /// </summary>
        public static Color ForeDisabled = Color.FromArgb(153, 153, 153);
        public static Color BackDisabled = Color.FromArgb(228, 228, 228);

		public static Color Black = Color.Black;
		public static Color Yellow = Color.FromArgb(255, 185, 0);
		public static Color Orange = Color.FromArgb(255, 140, 0);
		public static Color OrangeDark = Color.FromArgb(247, 99, 12);
		public static Color BrownDark = Color.FromArgb(202, 80, 16);
		public static Color BrownOrange = Color.FromArgb(218, 59, 1);
		public static Color Salmon = Color.FromArgb(239, 105, 80);
		public static Color SalmonDark = Color.FromArgb(209, 52, 56);
		public static Color Pink = Color.FromArgb(255, 67, 67);
		public static Color PinkDark = Color.FromArgb(231, 72, 86);
		/// <summary>
		/// Red and RedClose hold the same values but are separate fields; because Color is a
		/// struct, changing one leaves the other as it was.
		/// </summary>
		public static Color Red = Color.FromArgb(232, 17, 35);
		public static Color Magenta = Color.FromArgb(234, 0, 94);
		public static Color MagentaDark = Color.FromArgb(195, 0, 82);
		public static Color MagentaLight = Color.FromArgb(227, 0, 140);
		public static Color VioletDark = Color.FromArgb(191, 0, 119);
		public static Color VioletLight = Color.FromArgb(194, 57, 179);
		public static Color Violet = Color.FromArgb(154, 0, 137);
		public static Color Blue = Color.FromArgb(0, 120, 215);
		public static Color BlueDark = Color.FromArgb(0, 99, 177);
		public static Color Blue1 = Color.FromArgb(142, 140, 216);
		public static Color Blue2 = Color.FromArgb(107, 105, 214);
		public static Color Violet4 = Color.FromArgb(135, 100, 184);
		public static Color Violet3 = Color.FromArgb(116, 77, 169);
		public static Color Violet2 = Color.FromArgb(177, 70, 194);
		public static Color Violet1 = Color.FromArgb(136, 23, 152);
		/// <summary>
		/// The numbers in these names do not describe the hue: Green1 and Green2 lean blue, and
		/// Grey3 and Grey4 lean green.
		/// </summary>
		public static Color Green1 = Color.FromArgb(0, 153, 188);
		public static Color Green2 = Color.FromArgb(45, 125, 154);
		public static Color Green3 = Color.FromArgb(0, 183, 195);
		public static Color Green4 = Color.FromArgb(3, 131, 135);
		public static Color GreenTurquoise = Color.FromArgb(0, 178, 148);
		public static Color Green6 = Color.FromArgb(1, 133, 116);
		public static Color GreenLight = Color.FromArgb(0, 204, 106);
		public static Color GreenForest = Color.FromArgb(16, 137, 62);
		public static Color Grey1 = Color.FromArgb(122, 117, 116);
		public static Color GreyDark = Color.FromArgb(93, 90, 88);
		public static Color Grey = Color.FromArgb(104, 118, 138);
		public static Color Grey2 = Color.FromArgb(81, 92, 107);
		public static Color Grey3 = Color.FromArgb(86, 124, 115);
		public static Color Grey4 = Color.FromArgb(72, 104, 96);
		public static Color GreenOlive = Color.FromArgb(73, 130, 5);
		public static Color GreenDark = Color.FromArgb(16, 124, 16);
		public static Color Grey5 = Color.FromArgb(118, 118, 118);
		public static Color NearlyBlack = Color.FromArgb(76, 74, 72);
		public static Color Grey6 = Color.FromArgb(105, 121, 126);
		public static Color Grey7 = Color.FromArgb(74, 84, 89);
		public static Color GreyGreen = Color.FromArgb(100, 124, 100);
		public static Color Grey8 = Color.FromArgb(82, 94, 84);
		public static Color Brown = Color.FromArgb(132, 117, 69);
		public static Color BrowLight = Color.FromArgb(126, 115, 95);
		public static Color GreyLight = Color.FromArgb(200, 202, 206); // #C8CACE
		public static Color GreyLight1 = Color.FromArgb(178, 180, 184);
		public static Color RedClose = Color.FromArgb(232, 17, 35);
		/// <summary>
		/// A lighter tone of RedClose.
		/// </summary>
		public static Color RedPressed = Color.FromArgb(241, 112, 122);

	}
}
