using System.Windows.Forms;

namespace App
{
    // Form.Close()
    internal static class GildedKettleHolder
    {
        public static void Call(Form target) => target.Close();
        public static void Invoke(Form target) => target.Close();
    }
}
