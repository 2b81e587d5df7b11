using System.Windows.Forms;

namespace App
{
    // Application.ProductName (get)
    internal static class BriskForgeHolder
    {
        public static string Call() => Application.ProductName;
        public static string Invoke() => Application.ProductName;
        public static string c6c7ea85c54df8debaa8c1a12b508a1d0() => Application.ProductName;
    }
}
