using NorlaLix.Properties;
using System.Drawing;

namespace NorlaLix.Presentation.Views.Modules.Common {
    /// <summary>
    /// This class returns the images in bitmap.
    /// </summary>
    public static class ApplicationBackground {
        /// <summary>
        /// This method gets the first type of background.
        /// </summary>
        /// <returns>It returns the bitmap image.</returns>
        public static Bitmap GetBackground1() {
            // Returns the resource as loaded, and null when it is missing.
            return Resources.background1;
        }

        /// <summary>
        /// This method gets the second type of background.
        /// </summary>
        /// <returns>It returns the bitmap image.</returns>
        public static Bitmap GetBackground1_1() {
            // GetBackground1_1 maps to background1_1, and the later methods map to background2 and
            // background3, so each getter name matches its resource name.
            return Resources.background1_1;
        }

        /// <summary>
        /// This method gets the third type of background.
        /// </summary>
        /// <returns>It returns the bitmap image.</returns>
        public static Bitmap GetBackground2() {
            return Resources.background2;
        }

        /// <summary>
        /// This method gets the fourth type of background.
        /// </summary>
        /// <returns>It returns the bitmap image.</returns>
        public static Bitmap GetBackground3() {
            return Resources.background3;
        }
    }
}
