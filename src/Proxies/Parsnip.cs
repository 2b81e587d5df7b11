using System.ComponentModel;

namespace App
{
    // ISupportInitialize.EndInit()
    internal static class Parsnip
    {
        public static void Apply(ISupportInitialize target) => target.EndInit();
    }
}
