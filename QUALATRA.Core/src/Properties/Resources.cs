/*
 * Hands Core's named icons to callers as static Bitmap properties, all built by one helper at
 * 16x16 pixels.
 */
using System.Drawing;

namespace QUALATRA.Core.Properties
{
    /// <summary>
    /// Core's images. The originals are not in the repository: each is a blank 16x16 placeholder.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Each call builds a new Bitmap, so every property read returns a separate object that the
        /// reader owns and may dispose without affecting other reads.
        /// </summary>
        private static Bitmap Blank() { return new Bitmap(16, 16); }

        internal static Bitmap save16 { get { return Blank(); } }
        internal static Bitmap pdf_16x16 { get { return Blank(); } }
        internal static Bitmap excel_16x16 { get { return Blank(); } }
        internal static Bitmap word_16x16 { get { return Blank(); } }
        internal static Bitmap xml_16x16 { get { return Blank(); } }
        internal static Bitmap html_16x16 { get { return Blank(); } }
        internal static Bitmap txt_16x16 { get { return Blank(); } }
        internal static Bitmap print16 { get { return Blank(); } }
        internal static Bitmap recursive_on { get { return Blank(); } }
        internal static Bitmap recursive_off { get { return Blank(); } }
    }
}
