using System;
using System.Drawing;

namespace App
{
    // The colour helper the grids use for skin colours.
    public static class ColorHelper
    {
        // Perceived brightness, 0 (black) to 1 (white).
        private static double Luminance(Color color)
        {
            return (0.299 * color.R + 0.587 * color.G + 0.114 * color.B) / 255.0;
        }

        public static bool IsDark(Color color)
        {
            return Luminance(color) < 0.5;
        }

        public static bool IsDarkColor(Color color)
        {
            return IsDark(color);
        }

        // Black on light backgrounds, white on dark ones.
        public static Color GetContrastColor(Color background)
        {
            return IsDark(background) ? Color.White : Color.Black;
        }

        public static Color Adjust(Color background)
        {
            return GetContrastColor(background);
        }

        public static Color Get(Color background)
        {
            return GetContrastColor(background);
        }

        // Lighter by a positive amount, darker by a negative one (-1 to 1).
        public static Color ChangeBrightness(Color color, double amount)
        {
            Func<int, int> change = value => (int)Math.Round(amount < 0 ? value * (1 + amount) : value + (255 - value) * amount);
            return Color.FromArgb(color.A, Clamp(change(color.R)), Clamp(change(color.G)), Clamp(change(color.B)));
        }

        // The text colour, or the contrast colour when it is too close to the background.
        public static Color EnsureContrast(Color foreground, Color background)
        {
            return Math.Abs(Luminance(foreground) - Luminance(background)) < 0.3 ? GetContrastColor(background) : foreground;
        }

        // A translucent colour laid over the background.
        public static Color Blend(Color color, Color background)
        {
            double alpha = color.A / 255.0;
            return Color.FromArgb(255,
                Clamp((int)Math.Round(color.R * alpha + background.R * (1 - alpha))),
                Clamp((int)Math.Round(color.G * alpha + background.G * (1 - alpha))),
                Clamp((int)Math.Round(color.B * alpha + background.B * (1 - alpha))));
        }

        public static Color Restore(Color color)
        {
            return Color.FromArgb(255, color);
        }

        public static Color Mix(Color color, double amount)
        {
            return ChangeBrightness(color, amount);
        }

        public static bool Check(Color color)
        {
            return IsDark(color);
        }

        private static int Clamp(int value)
        {
            return Math.Max(0, Math.Min(255, value));
        }
    }
}
