using System.ComponentModel;

namespace App
{
    // new Container()
    internal static class LoggerHolder
    {
        public static Container Invoke() => new Container();
    }
}
