using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm8 : Form
    {
        // Brings the preview up to date after a change (a property panel, an undo, the timeline).
        public void UpdateDisplay()
        {
            UpdateDisplay(true, false);
        }

        public void UpdateDisplay(bool syncTimeline)
        {
            UpdateDisplay(syncTimeline, false);
        }

        // The timeline spans the project's length as it is now (its inputs and settings).
        // syncTimeline: move the timeline to CurrentValue (not while the timeline itself is being moved);
        // inputsChanged: the inputs or objects changed, so the whole preview area is redrawn.
        public void UpdateDisplay(bool syncTimeline, bool inputsChanged)
        {
            Limit = NativeMethods.FileStore.GetLength(0);
            if (syncTimeline && !isInitializing && Limit > 0 && scaleTrackBar != null)
            {
                bool old = isInitializing;
                isInitializing = true;
                int position = (int)Math.Round(CurrentValue / Limit * scaleTrackBar.Maximum);
                position = Math.Max(scaleTrackBar.Minimum, Math.Min(scaleTrackBar.Maximum, position));
                if (scaleTrackBar.Value != position)
                {
                    scaleTrackBar.Value = position;
                }
                isInitializing = old;
            }
            NativeMethods.AppHost.SetPosition(CurrentValue);
            NativeMethods.AppHost.CommitPending();
            if (previewPanel != null && !previewPanel.IsDisposed)
            {
                previewPanel.Invalidate(inputsChanged);
                pictureBox1.Invalidate();
            }
        }
    }
}
