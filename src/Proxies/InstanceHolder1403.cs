using System.ComponentModel;

namespace App
{
    // new Container()
    internal static class InstanceHolder1403
    {
        public static Container Invoke() => new Container();
        public static Container Call() => new Container();
    }
}
