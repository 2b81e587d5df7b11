using System;
using System.Windows.Forms;

namespace App
{
    // typeof(SettingsForm).TypeHandle (the form whose resources SettingsForm.cs reads)
    internal static class SettingsTypeHandles
    {
        public static RuntimeTypeHandle GetTypeHandle() => typeof(SettingsForm).TypeHandle;
    }
}
