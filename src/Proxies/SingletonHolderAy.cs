using System.Drawing.Text;

namespace App
{
    // new InstalledFontCollection()
    internal static class SingletonHolderAy
    {
        public static InstalledFontCollection Invoke() => new InstalledFontCollection();
    }
}
