using System;

namespace App
{
    // EventArgs.Empty
    internal static class EventArgsHolder
    {
        public static EventArgs DefaultEventArgs => EventArgs.Empty;
    }
}
