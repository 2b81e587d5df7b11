namespace App
{
    // Convert.ToInt32(float)
    internal static class InstanceHolder193
    {
        public static int Invoke(float value) => System.Convert.ToInt32(value);
    }
}
