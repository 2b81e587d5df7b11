namespace App
{
    // string == string
    internal static class InstanceHolder1310
    {
        public static bool Invoke(string left, string right) => left == right;
        public static bool Call(string left, string right) => left == right;
        public static bool Execute(string left, string right) => left == right;
        public static bool Run(string left, string right) => left == right;
        public static bool InvokeStatic(string left, string right) => left == right;
    }
}
