using System;
using System.Windows.Forms;

namespace App
{
    // typeof(OptionsForm4).TypeHandle (the form whose resources OptionsForm4.Designer.cs reads)
    internal static class ResolvedTypeHandles5
    {
        public static RuntimeTypeHandle GetTypeHandle() => typeof(OptionsForm4).TypeHandle;
    }
}
