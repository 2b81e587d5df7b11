using System.ComponentModel;

namespace App
{
    // ISupportInitialize.BeginInit()
    internal static class SingletonHolder049
    {
        public static void Apply(ISupportInitialize target) => target.BeginInit();
    }
}
