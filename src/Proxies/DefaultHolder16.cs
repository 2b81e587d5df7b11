using System.ComponentModel;

namespace App
{
    // ISupportInitialize.EndInit()
    internal static class DefaultHolder16
    {
        public static void Apply(ISupportInitialize target) => target.EndInit();
        public static void Invoke(ISupportInitialize target) => target.EndInit();
    }
}
