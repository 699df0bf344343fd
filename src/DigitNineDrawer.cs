/*
 * Supplies the bitmap for the digit nine by naming its lit segments and handing them to the
 * inherited DrawCustom; all drawing settings go unchanged to the base constructor.
 */
using System.Collections.Generic;
using System.Drawing;

namespace GUILibrary.Controls.Monitoring.DigitalDisplay.Strategy
{
    public class DigitNineDrawer : DefaultDigitDrawer
    {
        public DigitNineDrawer(int segmentThickness, int segmentInactiveAlpha, int segmentSpaceWidth, DrawDigitMode drawMode, Color segmentColor)
            : base(segmentThickness, segmentInactiveAlpha, segmentSpaceWidth, drawMode, segmentColor)
        {
        }

        public override Bitmap GetBitmap()
        {
            return DrawNINE();
        }

        private Bitmap DrawNINE()
        {
            // A new list is built on every call, so no bitmap shares state with another; six
            // letters are lit and only E is left out.
            IList<string> segments = new List<string>();
            segments.Add("A");
            segments.Add("B");
            segments.Add("C");
            segments.Add("D");
            segments.Add("F");
            segments.Add("G");

            return DrawCustom(segments);
        }

    }
}
