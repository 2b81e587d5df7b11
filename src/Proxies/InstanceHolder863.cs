using System.Resources;

namespace App
{
    // ResourceManager.GetString(string)
    internal static class InstanceHolder863
    {
        public static string Apply(ResourceManager target, string name) => target.GetString(name);
        public static string Call(ResourceManager target, string name) => target.GetString(name);
        public static string Invoke(ResourceManager target, string name) => target.GetString(name);
    }
}
