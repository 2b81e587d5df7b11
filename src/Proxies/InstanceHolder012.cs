using System.ComponentModel;

namespace App
{
    // ISupportInitialize.BeginInit()
    internal static class InstanceHolder012
    {
        public static void Apply(ISupportInitialize target) => target.BeginInit();
        public static void Invoke(ISupportInitialize target) => target.BeginInit();
    }
}
