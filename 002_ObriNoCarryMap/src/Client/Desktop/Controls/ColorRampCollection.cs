/*
 * Defines named colour ramps as shared GradientStopCollection instances and lists them, with their
 * display keys, in Collection. Each ramp runs from offset 0 to 1. The two-stop ramps blend one
 * colour into white or black, while the longer ones interpolate through several fixed RGB stops.
 * Because every field is a single static instance, a change made to one of these collections is
 * seen by every user of it, including the matching entry in Collection.
 */
using System.Collections.Generic;
using System.Windows.Media;

namespace ObriNo.CarryMap.Client.Desktop.Controls
{
    public static class ColorRampCollection
    {
        /// <summary>
        /// Two stops only: 0 is black and 1 is white, so an offset of 0.5 renders a mid grey.
        /// </summary>
        public static GradientStopCollection BlackAndWhite = new GradientStopCollection
        {new GradientStop {Color = Colors.Black, Offset = 0.0}, new GradientStop {Color = Colors.White, Offset = 1.0}};

        public static GradientStopCollection Red = new GradientStopCollection
        {new GradientStop {Color = Colors.Red, Offset = 0.0}, new GradientStop {Color = Colors.White, Offset = 1.0}};

        /// <summary>
        /// Offsets written with the f suffix are float literals widened to double, so 0.17f is
        /// stored as the nearest float value rather than exactly 0.17. The stops still stay in
        /// increasing order.
        /// </summary>
        public static GradientStopCollection Rainbow = new GradientStopCollection
        {
            new GradientStop {Color = Colors.Red, Offset = 0.0},
            new GradientStop {Color = Colors.Orange, Offset = 0.17f},
            new GradientStop {Color = Colors.Yellow, Offset = 0.33f},
            new GradientStop {Color = Colors.Green, Offset = 0.5},
            new GradientStop {Color = Colors.Cyan, Offset = 0.67f},
            new GradientStop {Color = Colors.Blue, Offset = 0.83f},
            new GradientStop {Color = Colors.Black, Offset = 1.0}
        };

        /// <summary>
        /// Five evenly spaced stops, 0.25 apart, go from dark blue at 0 to almost white at 1.
        /// </summary>
        public static GradientStopCollection Blue = new GradientStopCollection
        {
            new GradientStop {Color = Color.FromRgb(8, 48, 107), Offset = 0.0},
            new GradientStop {Color = Color.FromRgb(33, 113, 181), Offset = 0.25},
            new GradientStop {Color = Color.FromRgb(107, 174, 214), Offset = 0.5},
            new GradientStop {Color = Color.FromRgb(198, 219, 239), Offset = 0.75},
            new GradientStop {Color = Color.FromRgb(247, 251, 255), Offset = 1.0}
        };



        /// <summary>
        /// A three-stop diverging ramp: brown at 0, white in the middle at 0.5, and teal-green at
        /// 1.
        /// </summary>
        public static GradientStopCollection BrownAndGreen = new GradientStopCollection
        {
            new GradientStop {Color = Color.FromRgb(166, 97, 26), Offset = 0.0},
            new GradientStop {Color = Colors.White, Offset = 0.5},
            new GradientStop {Color = Color.FromRgb(1, 133, 113), Offset = 1.0}
        };

        public static GradientStopCollection Green = new GradientStopCollection
        {new GradientStop {Color = Colors.Green, Offset = 0.0}, new GradientStop {Color = Colors.White, Offset = 1.0}};



        /// <summary>
        /// Eleven stops at steps of 0.1 run from near black through purples, reds and oranges to
        /// pale yellow at 1.
        /// </summary>
        public static GradientStopCollection Inferno = new GradientStopCollection
        {
            new GradientStop {Color = Color.FromRgb(0, 0, 4), Offset = 0.0},
            new GradientStop {Color = Color.FromRgb(22, 11, 57), Offset = 0.1f},
            new GradientStop {Color = Color.FromRgb(56, 9, 98), Offset = 0.2f},
            new GradientStop {Color = Color.FromRgb(97, 19, 110), Offset = 0.3f},
            new GradientStop {Color = Color.FromRgb(136, 34, 106), Offset = 0.4f},
            new GradientStop {Color = Color.FromRgb(176, 49, 91), Offset = 0.5},
            new GradientStop {Color = Color.FromRgb(211, 71, 67), Offset = 0.6f},
            new GradientStop {Color = Color.FromRgb(241, 113, 31), Offset = 0.7f},
            new GradientStop {Color = Color.FromRgb(252, 166, 12), Offset = 0.8f},
            new GradientStop {Color = Color.FromRgb(246, 215, 70), Offset = 0.9f},
            new GradientStop {Color = Color.FromRgb(252, 255, 164), Offset = 1.0}
        };

        public static GradientStopCollection Orange = new GradientStopCollection
        {
            new GradientStop {Color = Colors.Orange, Offset = 0.0},
            new GradientStop {Color = Colors.White, Offset = 1.0}
        };



        /// <summary>
        /// Same layout as Blue, five stops 0.25 apart, from deep purple to near white.
        /// </summary>
        public static GradientStopCollection Purple = new GradientStopCollection
        {
            new GradientStop {Color = Color.FromRgb(63, 0, 125), Offset = 0.0},
            new GradientStop {Color = Color.FromRgb(106, 81, 163), Offset = 0.25},
            new GradientStop {Color = Color.FromRgb(158, 154, 200), Offset = 0.5},
            new GradientStop {Color = Color.FromRgb(218, 218, 235), Offset = 0.75},
            new GradientStop {Color = Color.FromRgb(252, 251, 253), Offset = 1.0}
        };



        /// <summary>
        /// Pearl blends one purple-magenta colour at 0 into white at 1.
        /// </summary>
        public static GradientStopCollection Pearl = new GradientStopCollection
        {
            new GradientStop {Color = Color.FromRgb(122, 1, 119), Offset = 0.0},
            new GradientStop {Color = Colors.White, Offset = 1.0}
        };


        /// <summary>
        /// RedYellowBlue and RedYellowGreen share their first three stops (red, orange and pale
        /// yellow at 0.5) and differ only in the last two.
        /// </summary>
        public static GradientStopCollection RedYellowBlue = new GradientStopCollection
        {
            new GradientStop {Color = Color.FromRgb(215, 25, 28), Offset = 0.0},
            new GradientStop {Color = Color.FromRgb(253, 174, 97), Offset = 0.25},
            new GradientStop {Color = Color.FromRgb(255, 255, 191), Offset = 0.5},
            new GradientStop {Color = Color.FromRgb(171, 217, 233), Offset = 0.75},
            new GradientStop {Color = Color.FromRgb(44, 123, 182), Offset = 1.0}
        };

        public static GradientStopCollection RedYellowGreen = new GradientStopCollection
        {
            new GradientStop {Color = Color.FromRgb(215, 25, 28), Offset = 0.0},
            new GradientStop {Color = Color.FromRgb(253, 174, 97), Offset = 0.25},
            new GradientStop {Color = Color.FromRgb(255, 255, 191), Offset = 0.5},
            new GradientStop {Color = Color.FromRgb(166, 217, 106), Offset = 0.75},
            new GradientStop {Color = Color.FromRgb(26, 150, 65), Offset = 1.0}
        };

        /// <summary>
        /// Static field initialisers run in textual order, so Collection must stay below every
        /// ramp; if it were moved above them, each entry would capture null. The array stores the
        /// references at type initialisation, so reassigning a ramp field later leaves Collection
        /// pointing at the old instance. Keys follow no single pattern: some add a _Light suffix,
        /// while others are the field name via nameof.
        /// </summary>
        public static KeyValuePair<string, GradientStopCollection>[] Collection = new[]
        {
            new KeyValuePair<string, GradientStopCollection>("Rainbow_Light", Rainbow),
            new KeyValuePair<string, GradientStopCollection>("Red_Light", Red),
            new KeyValuePair<string, GradientStopCollection>("BlackAndWhite_Light", BlackAndWhite),
            new KeyValuePair<string, GradientStopCollection>(nameof(Blue), Blue),
            new KeyValuePair<string, GradientStopCollection>("BrownAndGreen_Light", BrownAndGreen),
            new KeyValuePair<string, GradientStopCollection>("Green_Light", Green),
            new KeyValuePair<string, GradientStopCollection>(nameof(Inferno), Inferno),
            new KeyValuePair<string, GradientStopCollection>(nameof(Orange), Orange),
            new KeyValuePair<string, GradientStopCollection>(nameof(Purple), Purple),
            new KeyValuePair<string, GradientStopCollection>(nameof(Pearl), Pearl),
            new KeyValuePair<string, GradientStopCollection>("RedYellowBlue_Light", RedYellowBlue),
            new KeyValuePair<string, GradientStopCollection>("RedYellowGreen_Light", RedYellowGreen)
        };
    }
}
