using System.Drawing;

namespace App
{
    // Graphics.Flush()
    internal static class BriskKettleHolder
    {
        public static void Call(Graphics target) => target.Flush();
    }
}
