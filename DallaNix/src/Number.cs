/*
 * Clamp and linear-interpolation helpers in int, float and double forms.
 */
using System;

namespace DallaNix
{
    public static class Number
    {
        public static int Clamp(int value, int min, int max)
        {
            // If min exceeds max, the outer Math.Max wins and min is returned.
            return Math.Max(min, Math.Min(value, max));
        }

        public static float Clamp(float value, float min, float max)
        {
            return Math.Max(min, Math.Min(value, max));
        }

        public static double Clamp(double value, double min, double max)
        {
            return Math.Max(min, Math.Min(value, max));
        }

        public static int Lerp(int a, int b, int progress)
        {
            // Progress is an integer here, so only 0 and 1 land on the ends; Lerp(10, 20, 2)
            // extrapolates to 30, and the float forms likewise extrapolate outside 0 to 1.
            return a * (1 - progress) + (b * progress);
        }

        public static float Lerp(float a, float b, float progress)
        {
            return a * (1.0f - progress) + (b * progress);
        }

        public static double Lerp(double a, double b, double progress)
        {
            return a * (1.0 - progress) + (b * progress);
        }
    }
}
