using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The compare and sync window's state and the members its code calls that no first-commit file declares.
    // The input (canvasWidth) shows its own time = project time - contrast + brightness, run at the speed gamma and
    // held between brightness and speedStep (see UpdateLayout); contrast is where the input starts in the project,
    // brightness how much of its start is skipped. Those three are the values kept on the input (LoadPreview).
    public sealed partial class MainForm6 : Form
    {
        // What the window's code needs of the main window: the caption of its message boxes and the frame rate
        // of the playback clock.
        private sealed class PlayerSettings
        {
            public string Caption;
            public double Rate;
        }

        private readonly MainForm8 owner;
        private PlayerSettings appMessages;

        private bool isInitialized;          // true while the code itself changes controls
        private bool isPlaying;
        private bool isActive;               // players are open and have not been released yet
        private bool isLinked;               // the input follows the project time
        private bool isDragging;
        private uint canvasWidth;            // the input's id
        private uint canvasHeight;           // the compared input's id
        private uint leftAltHandle;          // kind of the input
        private uint lastFrame;              // kind of the compared input
        private uint leftHandle;             // player of the input
        private uint rightHandle;            // player of the compared input
        private uint languageCode;           // how the players draw a data log (formatCombo)
        private double playStartTime;
        private double positionStep;         // project length (s): the project time line's end
        private double speedStep;            // the input's end (s): its own time line's end
        private double brightness;           // skipped start of the input (s)
        private double contrast;             // the input's start in the project (s)
        private double gamma;                // playback speed of the input
        private double gainStep;             // start typed in commentTextBox (s)
        private string currentFileName;      // the input's name
        private string lastError;            // the compared input's name

        public MainForm6(MainForm8 owner)
        {
            InitializeComponent();
            this.owner = owner;
            appMessages = new PlayerSettings();
            appMessages.Caption = owner != null && !string.IsNullOrEmpty(owner.Caption) ? owner.Caption : Text;
            appMessages.Rate = 30.0;
            isLinked = true;
            UpdateToggleLabel();
        }

        // Shown: the first active input that has a time line (not an image) against the project, and the
        // compared input found by ApplyState.
        private void OnPlayerLoad(object sender, EventArgs e)
        {
            double rate = NativeMethods.FileStore.GetValue(4u);
            appMessages.Rate = rate > 0 ? rate : 30.0;
            uint primaryId = 0;
            uint count = NativeMethods.DeviceApi2.GetCount();
            for (uint id = 1; id < count; id++)
            {
                if (NativeMethods.DeviceApi2.GetState(id) == 1 && NativeMethods.DeviceApi2.GetKind(id) != 1)
                {
                    primaryId = id;
                    break;
                }
            }
            ApplyState(primaryId, 0, PlaybackMode.Idle);
        }

        // Closing: changed sync values are kept or dropped as the user says (Cancel keeps the window open); then
        // playback stops and the players close.
        private void OnPlayerClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && !ConfirmReplace(true))
            {
                e.Cancel = true;
                return;
            }
            ResetHandles();
            playbackTimer.Enabled = false;
        }

        // Keeps the window's sync values (start offset, start in the project, speed) on the input; the project is modified.
        private void LoadPreview()
        {
            IntPtr pointer = NativeMethods.DeviceApi2.GetRecord(canvasWidth);
            if (pointer == IntPtr.Zero)
            {
                return;
            }
            NativeMethods.DeviceApi2.DeviceRecord record = (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.DeviceRecord));
            NativeMethods.FileStore.Checkpoint();
            record.Brightness = brightness;
            record.Contrast = contrast;
            record.Gamma = gamma;
            NativeMethods.DeviceApi2.SetRecord(canvasWidth, ref record);
            if (owner != null && !owner.IsDisposed)
            {
                owner.IsLocked = true;
                owner.UpdateDisplay(false, true);
            }
        }
    }
}
