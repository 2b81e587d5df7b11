using System;

namespace App
{
    // typeof(ConfirmationDialog).TypeHandle (ldtoken of the dialog, for its ComponentResourceManager)
    internal static class AssemblySource
    {
        public static RuntimeTypeHandle GetHandle() => typeof(ConfirmationDialog).TypeHandle;
    }
}
