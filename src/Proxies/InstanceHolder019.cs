using System.Reflection;
using System.Windows.Forms;

namespace App
{
    // Control.SetStyle(ControlStyles, bool) (protected: called through reflection)
    internal static class InstanceHolder019
    {
        public static void Invoke(Control target, ControlStyles flag, bool value) => typeof(Control).GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { flag, value });
        public static void SetControlStyle(Control target, ControlStyles flag, bool value) => typeof(Control).GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { flag, value });
        public static void SetStyle(Control target, ControlStyles flag, bool value) => typeof(Control).GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { flag, value });
    }
}
