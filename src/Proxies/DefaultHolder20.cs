using System.Drawing;

namespace App
{
    // Graphics.Dispose()
    internal static class DefaultHolder20
    {
        public static void Call(Graphics target) => target.Dispose();
    }
}
