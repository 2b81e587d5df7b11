/*
 * Defines a private three-value state enum nested inside the partial form.
 */
namespace App {
    public sealed partial class MainForm6 : System.Windows.Forms.Form {
        private enum PlaybackMode : int {
            /// <summary>
            /// Being zero, Idle is the default value of any unassigned field of this type.
            /// </summary>
            Idle = 0,
            Running,
            Finished,
        }
    }
}
