/*
 * Supplies the bitmap for the digit seven by listing its lit segments and rendering them through
 * the inherited DrawCustom.
 */
using System.Collections.Generic;
using System.Drawing;

namespace GUILibrary.Controls.Monitoring.DigitalDisplay.Strategy
{
    public class DigitSevenDrawer : DefaultDigitDrawer
    {
        public DigitSevenDrawer(int segmentThickness, int segmentInactiveAlpha, int segmentSpaceWidth, DrawDigitMode drawMode, Color segmentColor)
            : base(segmentThickness, segmentInactiveAlpha, segmentSpaceWidth, drawMode, segmentColor)
        {
        }

        public override Bitmap GetBitmap()
        {
            return DrawSEVEN();
        }

        private Bitmap DrawSEVEN()
        {
            // Seven lights A, B and C, which is one's B and C plus A, and the list is rebuilt on
            // every call.
            IList<string> segments = new List<string>();
            segments.Add("A");
            segments.Add("B");
            segments.Add("C");

            return DrawCustom(segments);
        }

    }
}
