using System;

// typeof(MainForm11).TypeHandle (the form whose resources CyveVex-64/Program.cs reads)
internal static class ResourceTypeProvider
{
    public static RuntimeTypeHandle GetTypeHandle() => typeof(App.MainForm11).TypeHandle;
}
