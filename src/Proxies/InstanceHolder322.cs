using System.ComponentModel;

namespace App
{
    // Component.Dispose()
    internal static class InstanceHolder322
    {
        public static void Invoke(Component component) => component.Dispose();
        public static void Call(Component component) => component.Dispose();
        public static void Run(Component component) => component.Dispose();
    }
}
