using System;

// typeof(MainForm11).TypeHandle (the form whose resources MainForm11.Designer.cs reads)
internal static class ResourceTypeProvider
{
    public static RuntimeTypeHandle GetTypeHandle() => typeof(App.MainForm11).TypeHandle;
}
