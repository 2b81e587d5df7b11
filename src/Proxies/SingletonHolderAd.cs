using System.Windows.Forms;

namespace App
{
    // CommonDialog.ShowDialog()
    internal static class SingletonHolderAd
    {
        public static DialogResult Call(CommonDialog dialog) => dialog.ShowDialog();
        public static DialogResult Invoke(CommonDialog dialog) => dialog.ShowDialog();
        public static DialogResult Run(CommonDialog dialog) => dialog.ShowDialog();
        public static DialogResult c15f72611b09a558e9c9770385a3512ae(CommonDialog dialog) => dialog.ShowDialog();
    }
}
