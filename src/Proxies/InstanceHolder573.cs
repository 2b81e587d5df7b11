namespace App
{
    // Convert.ToInt32(object)
    internal static class InstanceHolder573
    {
        public static int Invoke(object value) => System.Convert.ToInt32(value);
    }
}
