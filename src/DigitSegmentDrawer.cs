/*
 * Draws whatever set of segment letters the caller supplies, so a symbol can be shown without a
 * class of its own.
 */
using System.Collections.Generic;
using System.Drawing;

namespace GUILibrary.Controls.Monitoring.DigitalDisplay.Strategy
{
    public class DigitSegmentDrawer : DefaultDigitDrawer
    {
        private IList<string> segments;

        public IList<string> Segments
        {
            get { return segments; }
            set { segments = value; }
        }

        public DigitSegmentDrawer(IList<string> segments, int segmentThickness, int segmentInactiveAlpha, int segmentSpaceWidth, DrawDigitMode drawMode, Color segmentColor)
            : base(segmentThickness, segmentInactiveAlpha, segmentSpaceWidth, drawMode, segmentColor)
        {
            // The list is stored by reference, not copied, so later changes the caller makes to it
            // appear in the next bitmap.
            this.segments = segments;
        }

        /// <summary>
        /// Reads the current Segments value on each call, so reassigning the property changes the
        /// next symbol.
        /// </summary>
        public override Bitmap GetBitmap()
        {
            return DrawCustom(segments);
        }
    }
}
