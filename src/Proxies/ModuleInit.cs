using System.Runtime.CompilerServices;

namespace App
{
    // RuntimeHelpers.RunModuleConstructor (module initialiser of the obfuscated build)
    internal static class ModuleInit
    {
        public static void Run() => RuntimeHelpers.RunModuleConstructor(typeof(ModuleInit).Module.ModuleHandle);
    }
}
