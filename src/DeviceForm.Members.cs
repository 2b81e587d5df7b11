using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // The inputs window's jobs. deviceId is the input shown, pageIds the input of each list entry, altDeviceId the
    // input chosen under "Linked to", featureEnabled whether an input is shown (the per-input jobs need one).
    public sealed partial class DeviceForm : Form
    {
        private bool filling;
        private string settingsPath;

        // Reads the project's inputs again. keepSelection: stay on the input shown (when it is still there);
        // otherwise show the first one.
        private void ApplyState(bool keepSelection)
        {
            filling = true;
            uint count = NativeMethods.DeviceApi2.GetCount();
            List<uint> ids = new List<uint>();
            for (uint id = 1; id < count && ids.Count < pageIds.Length; id++)
            {
                if (NativeMethods.DeviceApi2.GetState(id) != 0)
                {
                    ids.Add(id);
                }
            }
            if (comboTheme.SelectedIndex == 1)
            {
                ids.Sort(delegate(uint a, uint b) { return string.Compare(InputName(a), InputName(b), StringComparison.CurrentCultureIgnoreCase); });
            }
            else if (comboTheme.SelectedIndex == 2)
            {
                ids.Sort(delegate(uint a, uint b)
                {
                    int byKind = NativeMethods.DeviceApi2.GetKind(a).CompareTo(NativeMethods.DeviceApi2.GetKind(b));
                    return byKind != 0 ? byKind : a.CompareTo(b);
                });
            }
            Array.Clear(pageIds, 0, pageIds.Length);
            comboSort.Items.Clear();
            int selected = -1;
            for (int i = 0; i < ids.Count; i++)
            {
                pageIds[i] = ids[i];
                comboSort.Items.Add(InputName(ids[i]));
                if (keepSelection && ids[i] == deviceId)
                {
                    selected = i;
                }
            }
            if (selected < 0 && ids.Count > 0)
            {
                selected = 0;
            }
            comboSort.SelectedIndex = selected;
            deviceId = selected >= 0 ? pageIds[selected] : 0;
            filling = false;
            ShowInput();
        }

        private static string InputName(uint id)
        {
            return NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetName(id));
        }

        // The details of the input shown, its "leave out" state and the inputs it can be linked to.
        private void ShowInput()
        {
            filling = true;
            featureEnabled = deviceId != 0 && NativeMethods.DeviceApi2.GetState(deviceId) != 0;
            int index = comboSort.SelectedIndex;
            labelStatus.Text = featureEnabled
                ? string.Format(CultureInfo.CurrentCulture, "Input {0} of {1}", index + 1, comboSort.Items.Count)
                : "No inputs";
            altDeviceCombo.Items.Clear();
            altDeviceCombo.Items.Add("(none)");
            altDeviceCombo.SelectedIndex = 0;
            if (featureEnabled)
            {
                NativeMethods.DeviceApi2.DeviceRecord record = Record(deviceId);
                uint kind = NativeMethods.DeviceApi2.GetKind(deviceId);
                string key = kind < NativeMethods.DeviceApi2.KindImageKeys.Length ? NativeMethods.DeviceApi2.KindImageKeys[kind] : "";
                labelStatus.ImageKey = key;
                labelPreview.ImageKey = key;
                string[] states = { "not in the project", "active", "file missing", "left out of renders" };
                labelPreview.Text = string.Format(CultureInfo.CurrentCulture, "{0}\nKind: {1}, {2}\nLength: {3}\nStart offset: {4}   Sync offset: {5}",
                    InputName(deviceId),
                    NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetKindName(kind)),
                    record.State >= 0 && record.State < states.Length ? states[record.State] : "state " + record.State,
                    NativeMethods.FormatValue((float)NativeMethods.DeviceApi2.GetEndTime(deviceId, 0)),
                    NativeMethods.FormatValue(record.StartOffset),
                    NativeMethods.FormatValue(record.SyncOffset));
                checkAutoSave.Checked = record.State == 3;
                for (int i = 0; i < comboSort.Items.Count; i++)
                {
                    if (pageIds[i] != deviceId)
                    {
                        altDeviceCombo.Items.Add(comboSort.Items[i]);
                        if (pageIds[i] == altDeviceId)
                        {
                            altDeviceCombo.SelectedIndex = altDeviceCombo.Items.Count - 1;
                        }
                    }
                }
            }
            else
            {
                labelStatus.ImageKey = "";
                labelPreview.ImageKey = "";
                labelPreview.Text = "The project has no inputs. Import files to add some.";
                checkAutoSave.Checked = false;
            }
            altDeviceId = altDeviceCombo.SelectedIndex > 0 ? NativeMethods.DeviceApi2.FindByName(altDeviceCombo.SelectedItem.ToString()) : 0;
            foreach (Control control in groupOptions.Controls)
            {
                if (control != labelPreview && control != labelHint)
                {
                    control.Enabled = featureEnabled;
                }
            }
            buttonAdd.Enabled = featureEnabled;
            buttonExport.Enabled = featureEnabled;
            buttonOpen.Enabled = featureEnabled;
            buttonSave.Enabled = featureEnabled;
            buttonSaveAs.Enabled = featureEnabled;
            buttonPrevious.Enabled = index > 0;
            buttonNext.Enabled = index >= 0 && index < comboSort.Items.Count - 1;
            applyButton.Enabled = featureEnabled;
            buttonApply.Enabled = featureEnabled;
            filling = false;
        }

        private static NativeMethods.DeviceApi2.DeviceRecord Record(uint id)
        {
            IntPtr pointer = NativeMethods.DeviceApi2.GetRecord(id);
            if (pointer == IntPtr.Zero)
            {
                return new NativeMethods.DeviceApi2.DeviceRecord();
            }
            return (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.DeviceRecord));
        }

        // The project's inputs changed here: the project is modified and the main window's lists follow (and call
        // ReloadOptions back).
        private void InputsChanged()
        {
            if (presenter != null && !presenter.IsDisposed)
            {
                presenter.IsLocked = true;
                presenter.LoadItems2(0);
                presenter.UpdateDisplay(false, true);
            }
            ApplyState(true);
        }

        private string Caption
        {
            get { return presenter != null && !string.IsNullOrEmpty(presenter.Caption) ? presenter.Caption : Text; }
        }

        // ---- the input shown ----

        private void OnInputChosen(object sender, EventArgs e)
        {
            if (filling)
            {
                return;
            }
            int index = comboSort.SelectedIndex;
            deviceId = index >= 0 ? pageIds[index] : 0;
            ShowInput();
        }

        // The input chosen under "Linked to", for Link and Copy Timing.
        private void OnLinkedChosen(object sender, EventArgs e)
        {
            if (!filling)
            {
                altDeviceId = altDeviceCombo.SelectedIndex > 0 ? NativeMethods.DeviceApi2.FindByName(altDeviceCombo.SelectedItem.ToString()) : 0;
            }
        }

        private void OnPreviousClick(object sender, EventArgs e)
        {
            if (comboSort.SelectedIndex > 0)
            {
                comboSort.SelectedIndex--;
            }
        }

        private void OnNextClick(object sender, EventArgs e)
        {
            if (comboSort.SelectedIndex < comboSort.Items.Count - 1)
            {
                comboSort.SelectedIndex++;
            }
        }

        private void OnOrderChanged(object sender, EventArgs e)
        {
            if (!filling)
            {
                ApplyState(true);
            }
        }

        private void OnFindClick(object sender, EventArgs e)
        {
            using (InputDialog dialog = new InputDialog())
            {
                dialog.ShowPrompt("Part of the input's name:", "Find Input", "", "", InputDialog.InputKind.Text);
                if (dialog.ShowDialog(this) != DialogResult.OK || dialog.GetInput().Trim().Length == 0)
                {
                    return;
                }
                string text = dialog.GetInput().Trim();
                int count = comboSort.Items.Count;
                for (int step = 1; step <= count; step++)
                {
                    int i = (Math.Max(comboSort.SelectedIndex, 0) + step) % count;
                    if (comboSort.Items[i].ToString().IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        comboSort.SelectedIndex = i;
                        return;
                    }
                }
                MessageBox.Show(this, "No input's name holds \"" + text + "\".", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        // ---- leave out of renders ----

        private void OnLeaveOutChanged(object sender, EventArgs e)
        {
            if (!filling && autoSaveCheckBox.Checked)
            {
                ApplyLeaveOut();
            }
        }

        // Active (1) or left out of renders (3), as the check box says; a missing file stays missing.
        private void ApplyLeaveOut()
        {
            if (!featureEnabled)
            {
                return;
            }
            uint state = NativeMethods.DeviceApi2.GetState(deviceId);
            uint wanted = checkAutoSave.Checked ? 3u : 1u;
            if (state == wanted || state == 2)
            {
                return;
            }
            NativeMethods.FileStore.Checkpoint();
            NativeMethods.DeviceApi2.SetState(deviceId, wanted);
            InputsChanged();
        }

        private void OnApplyClick(object sender, EventArgs e)
        {
            ApplyLeaveOut();
        }

        private void OnApplyToAllClick(object sender, EventArgs e)
        {
            if (!featureEnabled)
            {
                return;
            }
            uint kind = NativeMethods.DeviceApi2.GetKind(deviceId);
            uint wanted = checkAutoSave.Checked ? 3u : 1u;
            NativeMethods.FileStore.Checkpoint();
            uint count = NativeMethods.DeviceApi2.GetCount();
            for (uint id = 1; id < count; id++)
            {
                uint state = NativeMethods.DeviceApi2.GetState(id);
                if (NativeMethods.DeviceApi2.GetKind(id) == kind && state != wanted && (state == 1 || state == 3))
                {
                    NativeMethods.DeviceApi2.SetState(id, wanted);
                }
            }
            InputsChanged();
        }

        private void OnUndoClick(object sender, EventArgs e)
        {
            ShowInput();
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            ApplyLeaveOut();
            Close();
        }

        private void OnCloseClick(object sender, EventArgs e)
        {
            Close();
        }

        // ---- jobs on the input ----

        private void OnLinkClick(object sender, EventArgs e)
        {
            if (!featureEnabled || altDeviceId == 0)
            {
                MessageBox.Show(this, "Choose the input to link to under \"Linked to\" first.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            NativeMethods.FileStore.Checkpoint();
            NativeMethods.DeviceApi2.Link(deviceId, altDeviceId);
            InputsChanged();
        }

        private void OnRenameClick(object sender, EventArgs e)
        {
            if (!featureEnabled)
            {
                return;
            }
            using (InputDialog dialog = new InputDialog())
            {
                string name = InputName(deviceId);
                dialog.ShowPrompt("New name of the input:", "Rename Input", "", name, InputDialog.InputKind.Text);
                if (dialog.ShowDialog(this) != DialogResult.OK || dialog.GetInput() == name)
                {
                    return;
                }
                NativeMethods.FileStore.Checkpoint();
                if (NativeMethods.DeviceApi2.Rename(deviceId, dialog.GetInput()) != 0)
                {
                    NativeMethods.Logger.ReportError();
                }
            }
            InputsChanged();
        }

        private void OnDeleteClick(object sender, EventArgs e)
        {
            if (!featureEnabled)
            {
                return;
            }
            if (MessageBox.Show(this, "Remove \"" + InputName(deviceId) + "\" from the project?", Caption,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            NativeMethods.FileStore.Checkpoint();
            NativeMethods.DeviceApi2.SetState(deviceId, 4u);
            InputsChanged();
        }

        // Moves the input in the project by one frame (its sync offset).
        private void ShiftInput(int frames)
        {
            if (!featureEnabled)
            {
                return;
            }
            NativeMethods.DeviceApi2.DeviceRecord record = Record(deviceId);
            float rate = NativeMethods.FileStore.GetValue(4u);
            NativeMethods.FileStore.Checkpoint();
            record.SyncOffset += frames / (rate > 0 ? rate : 30f);
            NativeMethods.DeviceApi2.SetRecord(deviceId, ref record);
            InputsChanged();
        }

        private void OnEarlierClick(object sender, EventArgs e)
        {
            ShiftInput(-1);
        }

        private void OnLaterClick(object sender, EventArgs e)
        {
            ShiftInput(1);
        }

        private void OnCopyTimingClick(object sender, EventArgs e)
        {
            if (!featureEnabled || altDeviceId == 0)
            {
                MessageBox.Show(this, "Choose the input to copy from under \"Linked to\" first.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            NativeMethods.DeviceApi2.DeviceRecord from = Record(altDeviceId);
            NativeMethods.DeviceApi2.DeviceRecord record = Record(deviceId);
            NativeMethods.FileStore.Checkpoint();
            record.StartOffset = from.StartOffset;
            record.SyncOffset = from.SyncOffset;
            NativeMethods.DeviceApi2.SetRecord(deviceId, ref record);
            InputsChanged();
        }

        private void OnResetTimingClick(object sender, EventArgs e)
        {
            if (!featureEnabled)
            {
                return;
            }
            NativeMethods.DeviceApi2.DeviceRecord record = Record(deviceId);
            NativeMethods.FileStore.Checkpoint();
            record.StartOffset = 0f;
            record.SyncOffset = 0f;
            NativeMethods.DeviceApi2.SetRecord(deviceId, ref record);
            InputsChanged();
        }

        private void OnSetLengthClick(object sender, EventArgs e)
        {
            if (!featureEnabled)
            {
                return;
            }
            NativeMethods.FileStore.SetSelectedId(deviceId);
            InputsChanged();
        }

        private void OnPreviewClick(object sender, EventArgs e)
        {
            if (featureEnabled && presenter != null && !presenter.IsDisposed)
            {
                presenter.ShowThumbnail(deviceId);
            }
        }

        // ---- files ----

        private void OnImportClick(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = NativeMethods.BuildOpenFilter(true);
                dialog.Multiselect = true;
                dialog.Title = "Import Files";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                NativeMethods.FileStore.Checkpoint();
                uint last = 0;
                foreach (string file in dialog.FileNames)
                {
                    uint id = NativeMethods.DeviceApi2.Import(file);
                    if (id != 0)
                    {
                        last = id;
                    }
                }
                NativeMethods.Logger.Report();
                deviceId = last != 0 ? last : deviceId;
            }
            InputsChanged();
        }

        // A group of the input's family (video, image or data) with the input in it.
        private void OnNewGroupClick(object sender, EventArgs e)
        {
            if (!featureEnabled)
            {
                return;
            }
            uint kind = NativeMethods.DeviceApi2.GetKind(deviceId);
            uint groupKind = kind == 0 ? 4u : kind == 1 ? 5u : kind == 3 ? 6u : 0u;
            if (groupKind == 0)
            {
                MessageBox.Show(this, "Only a video, an image or a data log can be put into a group.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            NativeMethods.FileStore.Checkpoint();
            uint group = NativeMethods.DeviceApi2.Create(groupKind);
            if (group == 0)
            {
                NativeMethods.Logger.ReportError();
                return;
            }
            NativeMethods.DeviceApi2.Assign(deviceId, (int)group);
            deviceId = group;
            InputsChanged();
        }

        private void OnSavePictureClick(object sender, EventArgs e)
        {
            if (!featureEnabled)
            {
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = NativeMethods.GetFileFilter(false);
                dialog.FileName = InputName(deviceId) + ".png";
                dialog.Title = "Save Picture";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                float time = presenter != null ? presenter.CurrentValue : 0f;
                if (NativeMethods.DeviceApi2.Export(deviceId, time, dialog.FileName) != 0)
                {
                    NativeMethods.Logger.ReportError();
                }
            }
        }

        private void OnLoadSettingsClick(object sender, EventArgs e)
        {
            if (!featureEnabled)
            {
                return;
            }
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Input settings (*.txt)|*.txt|All files (*.*)|*.*";
                dialog.Title = "Load Settings";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                NativeMethods.FileStore.Checkpoint();
                if (NativeMethods.DeviceApi2.LoadFile(deviceId, dialog.FileName) != 0)
                {
                    NativeMethods.Logger.ReportError();
                }
                else
                {
                    settingsPath = dialog.FileName;
                }
            }
            InputsChanged();
        }

        private void OnSaveSettingsClick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(settingsPath))
            {
                OnSaveSettingsAsClick(sender, e);
                return;
            }
            SaveSettings(settingsPath);
        }

        private void OnSaveSettingsAsClick(object sender, EventArgs e)
        {
            if (!featureEnabled)
            {
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Input settings (*.txt)|*.txt|All files (*.*)|*.*";
                dialog.FileName = InputName(deviceId) + " settings.txt";
                dialog.Title = "Save Settings";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SaveSettings(dialog.FileName);
                }
            }
        }

        private void SaveSettings(string path)
        {
            if (!featureEnabled)
            {
                return;
            }
            if (NativeMethods.DeviceApi2.SaveFile(deviceId, path) != 0)
            {
                NativeMethods.Logger.ReportError();
                return;
            }
            settingsPath = path;
            labelHint.Text = "Settings saved to " + Path.GetFileName(path) + ".";
        }
    }
}
