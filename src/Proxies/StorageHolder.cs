using System.Windows.Forms;

namespace App
{
    // null form reference (SharedState.PendingTransfer is cleared after use)
    internal static class StorageHolder
    {
        public static MainForm12 Storage => null;
    }
}
