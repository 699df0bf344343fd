/*
 * Writes one PNG per pairing of drawer and DrawDigitMode into the folder named by the first
 * argument, and prints each path as it goes. Each pass over the modes builds a fresh set of six
 * drawers with the same sizes and colour, because a drawer's mode is fixed when it is constructed.
 * The arguments after the first become the segment list of the last drawer.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using GUILibrary.Controls.Monitoring.DigitalDisplay.Strategy;

namespace Example
{
    /// <summary>
    /// Saves each drawer in each mode as a PNG into the folder args[0]; args[1..] are segment names
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // args must hold at least the folder name; CreateDirectory does nothing if the folder
            // already exists.
            Directory.CreateDirectory(args[0]);
            Color color = Color.OrangeRed;
            foreach (DrawDigitMode mode in Enum.GetValues(typeof(DrawDigitMode)))
            {
                // Thickness 6 and space 2 make every image 40 by 74 pixels; with only the folder
                // given, the segment drawer gets an empty list.
                var drawers = new Dictionary<string, DefaultDigitDrawer>
                {
                    { "default", new DefaultDigitDrawer(6, 40, 2, mode, color) },
                    { "one", new DigitOneDrawer(6, 40, 2, mode, color) },
                    { "seven", new DigitSevenDrawer(6, 40, 2, mode, color) },
                    { "nine", new DigitNineDrawer(6, 40, 2, mode, color) },
                    { "minus", new DigitMinusDrawer(6, 40, 2, mode, color) },
                    { "segments", new DigitSegmentDrawer(args.Skip(1).ToList(), 6, 40, 2, mode, color) }
                };
                foreach (KeyValuePair<string, DefaultDigitDrawer> drawer in drawers)
                {
                    // The key and the enum name give names such as seven-Polygon.png, so the two
                    // modes never overwrite each other's files.
                    string path = Path.Combine(args[0], drawer.Key + "-" + mode + ".png");
                    drawer.Value.GetBitmap().Save(path, ImageFormat.Png);
                    Console.WriteLine(path);
                }
            }
        }
    }
}
