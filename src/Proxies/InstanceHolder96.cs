using System.Resources;

namespace App
{
    // ResourceManager.GetObject(string)
    internal static class InstanceHolder96
    {
        public static object Call(ResourceManager target, string name) => target.GetObject(name);
    }
}
