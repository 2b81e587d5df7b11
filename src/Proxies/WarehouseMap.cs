using System.Windows.Forms;

namespace App
{
    // ContainerControl.AutoScaleMode (set)
    internal static class WarehouseMap
    {
        public static void Invoke(ContainerControl target, AutoScaleMode value) => target.AutoScaleMode = value;
    }
}
