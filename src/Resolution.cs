using System;

namespace TSL.ConfigTool
{
    /// <summary>
    /// Represents a resolution pair, width and height.
    /// </summary>
    public class Resolution
    {
        /// <summary>
        /// Initializes a new instance of the Resolution class.
        /// </summary>
        public Resolution(int width, int height)
        {
            this.Width = width;
            this.Height = height;
        }

        /// <summary>
        /// Gets or sets the width.
        /// </summary>
        public int Width { get; set; }
        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// Returns a string representation of this instance.
        /// Format: WidthxHeight
        /// </summary>
        public override String ToString()
        {
            // For example, width 1280 and height 720 give "1280x720". Values are not checked, so
            // zero or negative sizes appear as given.
            return Width + "x" + Height;
        }
    }
}
