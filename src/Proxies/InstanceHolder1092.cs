namespace App
{
    // uint.Parse(string)
    internal static class InstanceHolder1092
    {
        public static uint Call(string value) => uint.Parse(value);
    }
}
