using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The placement panel of the properties inspector (every kind of display object but audio): the object's
    // place and size in percent of the project's video frame, centring, moving it step by step, and the crop of
    // the video it shows (MainForm11). Changes go to the object's scheme (Appearance.SetScheme), in pixels.
    public sealed partial class OptionsForm3 : Form
    {
        private readonly MainForm8 owner;
        // The display object the panel shows (0 = none).
        private uint sessionKey;
        private bool updating;

        public OptionsForm3(MainForm8 mainForm)
        {
            owner = mainForm;
            InitializeComponent();
            UpdateStatus(this, EventArgs.Empty);
        }

        // Shows the placement of the display object with this id (an id that names no object clears the panel).
        public void ProcessWindowMessage(uint id)
        {
            sessionKey = id;
            IntPtr pointer = id == 0 ? IntPtr.Zero : NativeMethods.Appearance.GetScheme(id);
            if (pointer == IntPtr.Zero)
            {
                sessionKey = 0;
                SetEditable(false);
                return;
            }
            NativeMethods.Appearance.ColorScheme scheme = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
            float frameWidth, frameHeight;
            GetFrameSize(out frameWidth, out frameHeight);
            updating = true;
            NativeMethods.SetNumericValue(maxRetriesUpDown, Percent(scheme.Width, frameWidth));
            NativeMethods.SetNumericValue(delayUpDown, Percent(scheme.Height, frameHeight));
            NativeMethods.SetNumericValue(valueBox, Percent(scheme.OffsetX, frameWidth));
            NativeMethods.SetNumericValue(heightUpDown, Percent(scheme.OffsetY, frameHeight));
            updating = false;
            SetEditable(true);
        }

        private static decimal Percent(float pixels, float frame)
        {
            return Math.Round((decimal)pixels * 100m / (decimal)frame, 4);
        }

        // The project's output frame in pixels (FileStore.GetChoice with an index outside the list).
        private static void GetFrameSize(out float width, out float height)
        {
            width = 1920f;
            height = 1080f;
            IntPtr pointer = NativeMethods.FileStore.GetChoice(-1);
            if (pointer == IntPtr.Zero)
            {
                return;
            }
            NativeMethods.FileStore.Choice choice = (NativeMethods.FileStore.Choice)Marshal.PtrToStructure(pointer, typeof(NativeMethods.FileStore.Choice));
            if (choice.Width > 0f && choice.Height > 0f)
            {
                width = choice.Width;
                height = choice.Height;
            }
        }

        private void SetEditable(bool editable)
        {
            foreach (Control control in Controls)
            {
                if (!(control is Label))
                {
                    control.Enabled = editable;
                }
            }
        }

        // notify: write the place and size the boxes show to the object (nothing when they already match it).
        private void UpdateControls(bool notify)
        {
            if (!notify || updating || sessionKey == 0)
            {
                return;
            }
            IntPtr pointer = NativeMethods.Appearance.GetScheme(sessionKey);
            if (pointer == IntPtr.Zero)
            {
                NativeMethods.Logger.ReportError();
                ProcessWindowMessage(0);
                return;
            }
            NativeMethods.Appearance.ColorScheme scheme = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(pointer, typeof(NativeMethods.Appearance.ColorScheme));
            float frameWidth, frameHeight;
            GetFrameSize(out frameWidth, out frameHeight);
            float x = (float)(valueBox.Value * (decimal)frameWidth / 100m);
            float y = (float)(heightUpDown.Value * (decimal)frameHeight / 100m);
            float width = (float)(maxRetriesUpDown.Value * (decimal)frameWidth / 100m);
            float height = (float)(delayUpDown.Value * (decimal)frameHeight / 100m);
            if (Math.Abs(x - scheme.OffsetX) < 0.01f && Math.Abs(y - scheme.OffsetY) < 0.01f &&
                Math.Abs(width - scheme.Width) < 0.01f && Math.Abs(height - scheme.Height) < 0.01f)
            {
                return;
            }
            scheme.OffsetX = x;
            scheme.OffsetY = y;
            scheme.Width = width;
            scheme.Height = height;
            NativeMethods.FileStore.Prepare();
            NativeMethods.Appearance.SetScheme(sessionKey, ref scheme);
            NativeMethods.Appearance.Invalidate(sessionKey);
            owner.IsLocked = true;
            owner.UpdateDisplay();
            // The other panels of the inspector (the first one shows the place in pixels) read the object again.
            MdiHostForm host = MdiParent as MdiHostForm;
            if (host != null)
            {
                host.ScalePanels();
            }
        }

        private void OnPlacementChanged(object sender, EventArgs e)
        {
            UpdateControls(true);
        }

        // One move step in percent of the frame width or height.
        private decimal StepPercent(bool horizontal)
        {
            float frameWidth, frameHeight;
            GetFrameSize(out frameWidth, out frameHeight);
            return countBox.Value * 100m / (decimal)(horizontal ? frameWidth : frameHeight);
        }

        // Moves the top edge by delta percent, keeping the object within reach of the frame (as ApplyValue does
        // for the left edge).
        private void MoveVertically(decimal delta)
        {
            if (delta == decimal.Zero)
            {
                return;
            }
            decimal newValue = heightUpDown.Value + delta;
            if (newValue + delayUpDown.Value < decimal.Zero)
            {
                newValue = decimal.Zero - delayUpDown.Value;
            }
            else if (newValue >= 100m)
            {
                newValue = 100m;
            }
            if (heightUpDown.Value != newValue)
            {
                NativeMethods.SetNumericValue(heightUpDown, newValue);
                UpdateControls(true);
            }
        }

        private void OnMoveLeftClick(object sender, EventArgs e)
        {
            ApplyValue(-StepPercent(true), true);
        }

        private void OnMoveRightClick(object sender, EventArgs e)
        {
            ApplyValue(StepPercent(true), true);
        }

        private void OnMoveUpClick(object sender, EventArgs e)
        {
            MoveVertically(-StepPercent(false));
        }

        private void OnMoveDownClick(object sender, EventArgs e)
        {
            MoveVertically(StepPercent(false));
        }
    }
}
