/*
 * Supplies the bitmap for the digit one by listing its lit segments and rendering them through the
 * inherited DrawCustom.
 */
using System.Collections.Generic;
using System.Drawing;

namespace GUILibrary.Controls.Monitoring.DigitalDisplay.Strategy
{
    public class DigitOneDrawer : DefaultDigitDrawer
    {
        public DigitOneDrawer(int segmentThickness, int segmentInactiveAlpha, int segmentSpaceWidth, DrawDigitMode drawMode, Color segmentColor)
            : base(segmentThickness, segmentInactiveAlpha, segmentSpaceWidth, drawMode, segmentColor)
        {
        }

        public override Bitmap GetBitmap()
        {
            return DrawONE();
        }

        private Bitmap DrawONE()
        {
            // Only B and C are lit, and a new list is built per call so each bitmap is drawn
            // independently.
            IList<string> segments = new List<string>();
            segments.Add("B");
            segments.Add("C");

            return DrawCustom(segments);
        }

    }
}
