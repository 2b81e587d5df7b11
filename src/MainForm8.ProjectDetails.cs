using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm8 : Form
    {
        // The title bar shows the open project's name before the program's caption.
        public void UpdateTitle()
        {
            if (DefaultFileName == null || DefaultFileName.Length == 0)
            {
                Text = Caption;
                return;
            }
            if (Caption == null || Caption.Length == 0)
            {
                Text = DefaultFileName;
                return;
            }
            Text = DefaultFileName + " - " + Caption;
        }

        // After a new or reloaded project: the timeline spans the project's length again and its slider goes back
        // to the start. isInitializing keeps the slider's handler (UpdateScale) from moving the preview meanwhile.
        public void ResetView()
        {
            bool wasInitializing = isInitializing;
            isInitializing = true;
            Limit = NativeMethods.FileStore.GetLength(0);
            scaleTrackBar.Value = scaleTrackBar.Minimum;
            isInitializing = wasInitializing;
        }

        // The details of the open project (the output-format button of Project Settings): its name and file,
        // output format, length, what it holds and whether it has unsaved changes.
        public void ShowAboutDialog()
        {
            NativeMethods.FileStore.Choice format = (NativeMethods.FileStore.Choice)Marshal.PtrToStructure(
                NativeMethods.FileStore.GetChoice(-1), typeof(NativeMethods.FileStore.Choice));
            string name = DefaultFileName != null && DefaultFileName.Length > 0 ? DefaultFileName : "Untitled";
            string file = FilePath != null && FilePath.Length > 0 ? FilePath : "(not saved yet)";
            // Input and display-object ids run from 1 to GetCount() - 1.
            uint inputs = NativeMethods.DeviceApi2.GetCount() - 1;
            uint objects = NativeMethods.Appearance.GetCount() - 1;
            string text = "Project: " + name + Environment.NewLine
                + "File: " + file + Environment.NewLine
                + "Output format: " + NativeMethods.FieldToString(format.Name)
                + " (" + format.Width + " x " + format.Height + " pixels)" + Environment.NewLine
                + "Length: " + NativeMethods.FormatValue(NativeMethods.FileStore.GetValue(0)) + Environment.NewLine
                + "Inputs: " + inputs + Environment.NewLine
                + "Display objects: " + objects + Environment.NewLine
                + (IsLocked ? "It has changes that are not saved yet." : "It has no unsaved changes.");
            MessageBox.Show(text, "Project Details", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
