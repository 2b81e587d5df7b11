/*
 * Event handlers for an output-settings form copy each control's selection into form fields such
 * as dpiX, currentMode, currentDepth, currentLimit and colorMode. Most handlers return at once
 * while isLoaded is true. Otherwise they write a fixed string-table entry into lengthComboBox to
 * mark that the values no longer match a named preset, and then call UpdateControls.
 * LoadSelectedPreset works the other way round: it copies a whole PageRecord from presets into
 * those fields. Any handler that changes currentMode calls RefreshFlagState right after, so
 * isDirty is recomputed from the new mode.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
	public sealed partial class MainForm12 : Form
	{
		private void HandleFormLoad(object sender, EventArgs e)
		{
		}

		private void UpdateControls()
		{
			// Passes the overload a flag taken by comparing a constant with zero.
			UpdateControls(Constants.GetInt32(31460) != 0);
		}

		private void RefreshFlagState()
		{
			// isDirty becomes true only when the native flag count for currentMode is above a
			// fixed threshold.
			isDirty = (global::NativeMethods.Converters.GetFlagCount((int)currentMode) > (uint)Constants.GetInt32(32384));
		}

		private void HandleFormClosing(object sender, CancelEventArgs e)
		{
			// Runs on every closing event and never sets e.Cancel.
			Program.RestartProcess(StringTable.Get(60107));
		}

		private void SelectFirstMode(object sender, EventArgs e)
		{
			if (isLoaded)
			{
				return;
			}
			formatIndex = (uint)Constants.GetInt32(32388);
			UpdateControls();
		}

		private void SelectSecondMode(object sender, EventArgs e)
		{
			if (isLoaded)
			{
				return;
			}
			formatIndex = (uint)Constants.GetInt32(32392);
			UpdateControls();
		}

		private void SelectThirdMode(object sender, EventArgs e)
		{
			if (isLoaded)
			{
				return;
			}
			formatIndex = (uint)Constants.GetInt32(32396);
			UpdateControls();
		}

		/// <summary>
		/// Unlike the other handlers, this one has no isLoaded guard.
		/// </summary>
		private void LoadSelectedPreset(object sender, EventArgs e)
		{
			object selectedItem = lengthComboBox.SelectedItem;
			if (selectedItem == null)
			{
				return;
			}
			string text = selectedItem.ToString();
			// This is the same marker text the other handlers write into lengthComboBox. Choosing
			// it returns before UpdateControls, so no field changes.
			if (text == StringTable.Get(57297))
			{
				return;
			}
			PageRecord[] array = presets;
			for (int i = Constants.GetInt32(32400); i < array.Length; i += Constants.GetInt32(32404))
			{
				PageRecord record = array[i];
				// string.Compare with two arguments is a culture-sensitive, case-sensitive
				// comparison. Only the first preset whose label matches is applied.
				if (string.Compare(text, record.Label) == 0)
				{
					dpiX = record.Left;
					currentMode = record.Style;
					// Runs straight after currentMode changes so that isDirty follows the preset's
					// mode.
					RefreshFlagState();
					currentDepth = record.Top;
					columnCount = record.Height;
					currentLimit = record.Width;
					colorMode = record.Alignment;
					currentThreshold = record.Depth;
					currentScale = record.Scale;
					break;
				}
			}
			// Runs even when no preset label matched.
			UpdateControls();
		}

		private void ApplyModeFromText(object sender, EventArgs e)
		{
			if (isLoaded)
			{
				return;
			}
			object selectedItem = colorComboBox.SelectedItem;
			if (selectedItem == null)
			{
				return;
			}
			string text = selectedItem.ToString();
			// Two fixed substrings are removed so the text can equal a bare native choice name.
			text = text.Replace(StringTable.Get(57310), "");
			text = text.Replace(StringTable.Get(57337), "");
			int index = Constants.GetInt32(32408);
			while (true)
			{
				// Indices are walked until GetChoice returns the end pointer. If no name matches,
				// currentMode keeps its old value, but RefreshFlagState still runs.
				IntPtr choicePtr = global::NativeMethods.Converters.GetChoice(index);
				if (choicePtr == new IntPtr(Constants.GetInt32(32412)))
				{
					break;
				}
				// Copies the native structure into a managed Choice so its Name pointer can be
				// read.
				global::NativeMethods.Converters.Choice choice = (global::NativeMethods.Converters.Choice)Marshal.PtrToStructure(choicePtr, typeof(global::NativeMethods.Converters.Choice));
				string name = global::NativeMethods.GetString(choice.Name);
				if (text == name)
				{
					currentMode = (global::NativeMethods.Converters.FontInfo)index;
					break;
				}
				index += Constants.GetInt32(32416);
			}
			RefreshFlagState();
			lengthComboBox.Text = StringTable.Get(57297);
			UpdateControls();
		}

		private void ParseDepthText(object sender, EventArgs e)
		{
			if (isLoaded)
			{
				return;
			}
			object selectedItem = depthBox.SelectedItem;
			if (selectedItem == null)
			{
				return;
			}
			string text = selectedItem.ToString();
			// If the separator character is found, only the text before it is kept, because
			// Substring takes num characters.
			int num = text.IndexOf((char)Constants.GetInt32(32420));
			if (num >= Constants.GetInt32(32424))
			{
				text = text.Substring(Constants.GetInt32(32428), num);
			}
			try
			{
				// If parsing fails, the exception is swallowed and dpiX keeps its previous value.
				dpiX = uint.Parse(text);
			}
			catch (Exception)
			{
			}
			lengthComboBox.Text = StringTable.Get(57297);
			UpdateControls(Constants.GetInt32(32432) != 0);
		}

		private void ParseScaleText(object sender, EventArgs e)
		{
			if (isLoaded)
			{
				return;
			}
			object selectedItem = formatComboBox.SelectedItem;
			if (selectedItem == null)
			{
				return;
			}
			string text = selectedItem.ToString();
			text = text.Replace(StringTable.Get(57695), "");
			// This default is used when the text does not parse as a float.
			float num = Constants.GetSingle(32436);
			try
			{
				num = float.Parse(text);
			}
			catch (Exception)
			{
			}
			// Convert.ToUInt32 rounds to the nearest even integer, so 2.5 gives 2 and 3.5 gives 4.
			// It throws OverflowException if the product is negative or too large for uint.
			currentDepth = Convert.ToUInt32(num * Constants.GetSingle(32440));
			lengthComboBox.Text = StringTable.Get(57297);
			UpdateControls(Constants.GetInt32(32444) != 0);
		}

		private void HandleFlagChanged(object sender, EventArgs e)
		{
			if (isLoaded)
			{
				return;
			}
			isDirty = cropCheck.Checked;
			lengthComboBox.Text = StringTable.Get(57297);
			UpdateControls();
		}

		private void HandleScaleChanged(object sender, EventArgs e)
		{
			if (isLoaded)
			{
				return;
			}
			// The control's decimal Value is narrowed through double to float.
			currentScale = (float)Convert.ToDouble(scaleUpDown.Value);
			lengthComboBox.Text = StringTable.Get(57297);
			UpdateControls();
		}

		private void HandleKindChanged(object sender, EventArgs e)
		{
			if (isLoaded)
			{
				return;
			}
			object selectedItem = encodingComboBox.SelectedItem;
			if (selectedItem == null)
			{
				return;
			}
			string text = selectedItem.ToString();
			// Three known labels each map to their own alignment value, and any other label falls
			// to the last branch.
			if (text == StringTable.Get(57784))
			{
				colorMode = (global::NativeMethods.Alignment)(uint)Constants.GetInt32(32448);
			}
			else if (text == StringTable.Get(57805))
			{
				colorMode = (global::NativeMethods.Alignment)(uint)Constants.GetInt32(32452);
			}
			else if (text == StringTable.Get(57830))
			{
				colorMode = (global::NativeMethods.Alignment)(uint)Constants.GetInt32(32456);
			}
			else
			{
				colorMode = (global::NativeMethods.Alignment)(uint)Constants.GetInt32(32460);
			}
			lengthComboBox.Text = StringTable.Get(57297);
			UpdateControls();
		}

		private void ParseLimitText(object sender, EventArgs e)
		{
			if (isLoaded)
			{
				return;
			}
			object selectedItem = limitBox.SelectedItem;
			if (selectedItem == null)
			{
				return;
			}
			string text = selectedItem.ToString();
			text = text.Replace(StringTable.Get(60100), "");
			try
			{
				// Text that does not parse leaves currentLimit as it was.
				currentLimit = uint.Parse(text);
			}
			catch (Exception)
			{
			}
			lengthComboBox.Text = StringTable.Get(57297);
			UpdateControls();
		}

		private void HandleOffsetChanged(object sender, EventArgs e)
		{
			if (isLoaded)
			{
				return;
			}
			// Convert.ToUInt32 on a decimal rounds the same way and throws for a negative value.
			columnCount = Convert.ToUInt32(marginBottomInput.Value);
			lengthComboBox.Text = StringTable.Get(57297);
			UpdateControls();
		}

		private void HandleThresholdChanged(object sender, EventArgs e)
		{
			if (isLoaded)
			{
				return;
			}
			currentThreshold = Convert.ToUInt32(marginTopInput.Value);
			lengthComboBox.Text = StringTable.Get(57297);
			UpdateControls();
		}

		private void UpdateMaskFromCheck(object sender, EventArgs e)
		{
			if (isLoaded)
			{
				return;
			}
			// Unlike the other handlers, this one neither resets lengthComboBox nor calls
			// UpdateControls.
			if (includeMetaCheck.Checked)
			{
				mask = (uint)Constants.GetInt32(32464);
			}
			else
			{
				mask = (uint)Constants.GetInt32(32468);
			}
		}

		private void HandleConfirmClick(object sender, EventArgs e)
		{
			// The result is set before Close so the caller of ShowDialog sees it.
			DialogResult = (DialogResult)Constants.GetInt32(32472);
			Close();
		}
	}
}
