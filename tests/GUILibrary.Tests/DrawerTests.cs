/*
 * Checks drawn bitmaps with xUnit by sampling one pixel at the centre of each segment box, with
 * the centres worked out for thickness 6 and space 2. AssertLit expects the exact test colour at
 * the listed letters and the inactive alpha everywhere else. The tests build each drawer by
 * reflection with the same five arguments and check that DigitSegmentDrawer reads its list at draw
 * time. They also probe pixels beside the A–B gap to tell the two modes apart.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using GUILibrary.Controls.Monitoring.DigitalDisplay.Strategy;
using Xunit;

namespace GUILibrary.Tests
{
    public class DrawerTests
    {
        private const int Thickness = 6, Alpha = 40, Space = 2;
        /// <summary>
        /// Alpha 255 lets a lit pixel be compared with ToArgb as one whole value.
        /// </summary>
        private static readonly Color Colour = Color.FromArgb(255, 200, 30, 10);

        // centres of the boxes A to G for the thickness and space above
        private static readonly int[,] Centres = { { 20, 3 }, { 37, 20 }, { 37, 54 }, { 20, 71 }, { 3, 54 }, { 3, 20 }, { 20, 37 } };

        /// <summary>
        /// Row i of Centres belongs to letter 'A' + i; lit letters must match Colour exactly, while
        /// unlit ones need only the inactive alpha.
        /// </summary>
        private static void AssertLit(string lit, Bitmap bitmap)
        {
            for (int i = 0; i < 7; i++)
            {
                Color pixel = bitmap.GetPixel(Centres[i, 0], Centres[i, 1]);
                if (lit.IndexOf((char)('A' + i)) >= 0)
                {
                    Assert.Equal(Colour.ToArgb(), pixel.ToArgb());
                }
                else
                {
                    Assert.Equal(Alpha, pixel.A);
                }
            }
        }

        [Theory]
        [InlineData(typeof(DefaultDigitDrawer), "")]
        [InlineData(typeof(DigitOneDrawer), "BC")]
        [InlineData(typeof(DigitSevenDrawer), "ABC")]
        [InlineData(typeof(DigitNineDrawer), "ABCDFG")]
        [InlineData(typeof(DigitMinusDrawer), "G")]
        public void DrawerLightsItsSegments(Type drawer, string lit)
        {
            // CreateInstance needs a public constructor taking these five values in this order, so
            // each listed type must offer DefaultDigitDrawer's parameters.
            var instance = (DefaultDigitDrawer)Activator.CreateInstance(drawer, Thickness, Alpha, Space, DrawDigitMode.Polygon, Colour);
            AssertLit(lit, instance.GetBitmap());
        }

        [Fact]
        public void MinusSignLightsG()
        {
            AssertLit("G", new DigitMinusDrawer(Thickness, Alpha, Space, DrawDigitMode.Rectangle, Colour).DrawMinusSign());
        }

        [Fact]
        public void SegmentDrawerDrawsItsListAsItIsNow()
        {
            // X has no box and lights nothing; adding D to this same list, and later replacing
            // Segments, both show up in the next bitmap.
            var segments = new List<string> { "A", "G", "X" };
            var drawer = new DigitSegmentDrawer(segments, Thickness, Alpha, Space, DrawDigitMode.Rectangle, Colour);
            AssertLit("AG", drawer.GetBitmap());
            segments.Add("D");
            AssertLit("ADG", drawer.GetBitmap());
            drawer.Segments = new List<string> { "E" };
            AssertLit("E", drawer.GetBitmap());
        }

        [Theory]
        [InlineData(DrawDigitMode.Rectangle, 255)]
        [InlineData(DrawDigitMode.Polygon, 0)]
        public void ModeShapesTheCornersAndSpaceSeparatesA_B(DrawDigitMode mode, int cornerAlpha)
        {
            // In Polygon mode the cut corners leave A's bottom-right pixel and B's top-left pixel
            // transparent, while Rectangle mode fills both at 255.
            Bitmap bitmap = new DigitSevenDrawer(Thickness, Alpha, Space, mode, Colour).GetBitmap();
            // 2·6+2·2+24 is 40 and 3·6+4·2+48 is 74.
            Assert.Equal(new Size(40, 74), bitmap.Size);
            // A's last column is x 31 and its last row y 5; B's first column is x 34 and its first row y 8
            Assert.Equal(cornerAlpha, bitmap.GetPixel(31, 5).A);
            Assert.Equal(cornerAlpha, bitmap.GetPixel(34, 8).A);
            // x 32 and y 7 fall in the 2-pixel space between A and B, so both stay transparent in
            // either mode.
            Assert.Equal(0, bitmap.GetPixel(32, 5).A);
            Assert.Equal(0, bitmap.GetPixel(34, 7).A);
        }
    }
}
