/*
 * Renders a seven-segment digit into a new 32-bit ARGB bitmap whose size follows from the segment
 * thickness and the gap between segments. DrawCustom is the shared renderer: it is given the names
 * of the lit segments, and it uses Hexagon for the tapered outline in Polygon mode. GetBitmap
 * passes an empty list, so every segment gets the faded colour; because it is virtual, a derived
 * drawer can pass its own list. All settings are fixed at construction.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace GUILibrary.Controls.Monitoring.DigitalDisplay.Strategy
{
    /// <summary>
    /// Draws the seven segments A to G; on its own, a digit with none lit
    /// </summary>
    public class DefaultDigitDrawer
    {
        private readonly int segmentThickness;
        /// <summary>
        /// Alpha for unlit segments; Color.FromArgb throws if it is outside 0 to 255.
        /// </summary>
        private readonly int segmentInactiveAlpha;
        private readonly int segmentSpaceWidth;
        private readonly DrawDigitMode drawMode;
        private readonly Color segmentColor;

        public DefaultDigitDrawer(int segmentThickness, int segmentInactiveAlpha, int segmentSpaceWidth, DrawDigitMode drawMode, Color segmentColor)
        {
            this.segmentThickness = segmentThickness;
            this.segmentInactiveAlpha = segmentInactiveAlpha;
            this.segmentSpaceWidth = segmentSpaceWidth;
            this.drawMode = drawMode;
            this.segmentColor = segmentColor;
        }

        public virtual Bitmap GetBitmap()
        {
            return DrawCustom(new List<string>());
        }

        /// <summary>
        /// Draws the named segments in the segment colour and the others faded
        /// </summary>
        protected Bitmap DrawCustom(IList<string> segments)
        {
            // Segment length l is four thicknesses: with t 6 and s 2, l is 24, so A covers x 8 to
            // 31 and B starts at x 34, y 8, leaving a gap of s on each axis.
            int t = segmentThickness, s = segmentSpaceWidth, l = 4 * t;
            // Vertical boxes (B, C, E, F) are t wide and l tall, horizontal ones are l wide and t
            // tall; a segment name lights a box only when it equals one of these keys.
            IDictionary<string, Rectangle> boxes = new Dictionary<string, Rectangle>
            {
                { "A", new Rectangle(t + s, 0, l, t) },
                { "B", new Rectangle(t + 2 * s + l, t + s, t, l) },
                { "C", new Rectangle(t + 2 * s + l, 2 * t + 3 * s + l, t, l) },
                { "D", new Rectangle(t + s, 2 * t + 4 * s + 2 * l, l, t) },
                { "E", new Rectangle(0, 2 * t + 3 * s + l, t, l) },
                { "F", new Rectangle(0, t + s, t, l) },
                { "G", new Rectangle(t + s, t + 2 * s + l, l, t) }
            };
            // The bitmap is 2t+2s+l wide and 3t+4s+2l tall, which is 40 by 74 for t 6 and s 2;
            // pixels outside every box stay transparent.
            Bitmap bitmap = new Bitmap(2 * t + 2 * s + l, 3 * t + 4 * s + 2 * l, PixelFormat.Format32bppArgb);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                foreach (KeyValuePair<string, Rectangle> box in boxes)
                {
                    // Unlit segments keep the colour's RGB but take the inactive alpha, so 40
                    // shows them at about 16 percent opacity.
                    Color color = segments.Contains(box.Key) ? segmentColor : Color.FromArgb(segmentInactiveAlpha, segmentColor);
                    using (Brush brush = new SolidBrush(color))
                    {
                        // Any mode other than Polygon is drawn as plain rectangles.
                        if (drawMode == DrawDigitMode.Polygon)
                        {
                            graphics.FillPolygon(brush, Hexagon(box.Value));
                        }
                        else
                        {
                            graphics.FillRectangle(brush, box.Value);
                        }
                    }
                }
            }
            return bitmap;
        }

        /// <summary>
        /// The box with its corners cut at 45°, so a segment's two ends come to a point
        /// </summary>
        private static PointF[] Hexagon(Rectangle box)
        {
            // d is half the short side: for A at 24 by 6, d is 3, giving (8,3), (11,0), (29,0),
            // (32,3) twice, (29,6), (11,6), (8,3). Both ends therefore come to a point at
            // mid-height, and the repeated points make it a hexagon.
            float d = Math.Min(box.Width, box.Height) / 2f, x = box.X, y = box.Y, r = box.Right, b = box.Bottom;
            return new[] { new PointF(x, y + d), new PointF(x + d, y), new PointF(r - d, y), new PointF(r, y + d), new PointF(r, b - d), new PointF(r - d, b), new PointF(x + d, b), new PointF(x, b - d) };
        }
    }
}
