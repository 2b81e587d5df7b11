using System.Drawing;

namespace App
{
    // Color.ToArgb()
    internal static class InstanceHolder1382
    {
        public static int Call(ref Color color) => color.ToArgb();
        public static int Apply(ref Color color) => color.ToArgb();
        public static int Convert(ref Color color) => color.ToArgb();
        public static int InvokeStatic(ref Color color) => color.ToArgb();
        public static int c6c7ea85c54df8debaa8c1a12b508a1d0(ref Color color) => color.ToArgb();
    }
}
