using System.Runtime.CompilerServices;

namespace App
{
    // RuntimeHelpers.EnsureSufficientExecutionStack() (runtime initialiser of the obfuscated build)
    internal static class RuntimeInit
    {
        public static void Run() => RuntimeHelpers.EnsureSufficientExecutionStack();
    }
}
