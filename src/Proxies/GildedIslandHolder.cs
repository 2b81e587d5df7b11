using System;

namespace App
{
    // Math.Round(double)
    internal static class GildedIslandHolder
    {
        public static double Call(double value) => Math.Round(value);
        public static double Invoke(double value) => Math.Round(value);
    }
}
