namespace App
{
    // null (ldnull) typed as the splash window TrayIcon
    internal static class CustomValueHolder5
    {
        public static TrayIcon Payload => null;
    }
}
