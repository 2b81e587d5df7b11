using System.Windows.Forms;

namespace App
{
    // ContainerControl.AutoScaleMode (set)
    internal static class FallowJuniperHolder
    {
        public static void Call(ContainerControl target, AutoScaleMode value) => target.AutoScaleMode = value;
        public static void Invoke(ContainerControl target, AutoScaleMode value) => target.AutoScaleMode = value;
    }
}
