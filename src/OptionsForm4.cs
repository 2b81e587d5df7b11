/*
 * A Windows Forms options dialog whose checkboxes, numeric fields and labels are switched on or
 * off from a caller-supplied mask and from feature bits that BitMath reports. ApplyFlags must run
 * before the dialog is useful. It stores the mask and read-only state, then builds five default
 * values from Constants, the edition and the active handle. It passes each default through the
 * stored settings, then asks BitMath.ReadValues to fill them in place. It finally hands the
 * results to ShowValues. OnOkClick saves through SaveValues, clears the read-only state and closes
 * the dialog through the holder calls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace App
{
	public sealed partial class OptionsForm4 : Form
	{
		private bool mUpdating;
		/// <summary>
		/// Set by ApplyFlags and reset by OnOkClick, so it only holds the caller's choice until the
		/// dialog is confirmed.
		/// </summary>
		private bool mReadOnly;
		private IContainer components;
		private CheckBox cbToggle01;
		private Label lblOption01;
		private Label lblOption02;
		private NumericUpDown nudRange01;
		private CheckBox cbToggle02;
		private NumericUpDown nudRange02;
		private Label lblOption03;
		private NumericUpDown nudRange03;
		private Label lblOption04;
		private CheckBox cbToggle03;
		private CheckBox cbToggle04;
		private CheckBox cbToggle05;
		private CheckBox cbToggle06;
		private CheckBox cbToggle07;
		private CheckBox cbToggle08;
		private CheckBox cbToggle09;
		private Button btnOk;
		private Button btnReset;
		private Button btnCancel;
		private CheckBox cbToggle10;
		private CheckBox cbToggle11;
		private ToolTip toolTip;
		private CheckBox cbToggle12;
		private Label lblOption05;
		private Label lblOption06;
		private Label lblOption07;
		private Label lblOption08;
		private Label lblOption09;
		private Label lblOption10;
		private Label lblOption11;
		private Label lblOption12;
		private Label lblOption13;
		private Label lblOption14;
		private Label lblOption15;
		private Label lblOption16;
		private Label lblOption17;
		private CheckBox cbToggle13;
		private Label lblOption18;
		private CheckBox cbToggle14;
		private Label lblOption19;
		private CheckBox cbToggle15;
		private Label lblOption20;
		private NumericUpDown nudRange04;
		private Label lblOption21;
		private CheckBox cbToggle16;
		private Label lblOption22;
		private NumericUpDown nudRange05;
		private Label lblOption23;
		private CheckBox cbToggle17;
		private CheckBox cbToggle18;
		private CheckBox cbToggle19;
		private Label lblOption24;
		private Label lblOption25;
		private Label lblOption26;
		private GroupBox groupBox;
		/// <summary>
		/// Starts from a Constants entry and is replaced by every call to ApplyFlags.
		/// </summary>
		private uint mMask = (uint)Constants.GetInt(104336);

		public OptionsForm4()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Overload that takes its read-only state from whether a Constants entry is nonzero.
		/// </summary>
		public void ApplyFlags(uint mask)
		{
			this.ApplyFlags(mask, Constants.GetInt(101688) != 0);
		}

		/// <summary>
		/// Marked unsafe because it passes the addresses of its own locals to BitMath.ReadValues;
		/// being stack locals, they need no fixed block.
		/// </summary>
		public unsafe void ApplyFlags(uint mask, bool readOnly)
		{
			this.mMask = mask;
			this.mReadOnly = readOnly;
			// The reset button's state comes from comparing the read-only flag, as 0 or 1, against
			// a Constants entry.
			LunarLanternHolder.SetEnabled(this.btnReset, (this.mReadOnly ? 1 : 0) == Constants.GetInt(101692));
			// Derived once from the new mask; the control tests below use it, and ReadValues falls
			// back to it.
			uint availableMask = global::NativeMethods.BitMath.GetMask(this.mMask);
			// These five defaults apply unless the edition or active-handle checks below replace
			// some of them.
			float value1 = Constants.GetFloat(101696);
			float value2 = Constants.GetFloat(101700);
			float value3 = Constants.GetFloat(101704);
			float value4 = Constants.GetFloat(101708);
			float value5 = Constants.GetFloat(101712);
			// The edition override touches only the first, fourth and fifth values.
			if ((int)NativeMethods.FileStore.GetEdition() == Constants.GetInt(101716))
			{
				value1 = Constants.GetFloat(101720);
				value4 = Constants.GetFloat(101724);
				value5 = Constants.GetFloat(101728);
			}
			// This check runs after the edition check, so when both match, value1 ends with this
			// branch's number; it also replaces the second and third values.
			if (NativeMethods.ActiveHandle == Constants.GetInt(101732))
			{
				value1 = Constants.GetFloat(101736);
				value2 = Constants.GetFloat(101740);
				value3 = Constants.GetFloat(101744);
			}
			// Each default passes through GildedIslandHolder.Invoke and is cast to int before it
			// reaches ReadIntSetting as the fallback for the setting named by the StringTable key.
			// The returned int is stored back into the float.
			value1 = Program.ReadIntSetting(StringTable.GetString(153538), (int)GildedIslandHolder.Invoke(value1));
			value2 = Program.ReadIntSetting(StringTable.GetString(153571), (int)GildedIslandHolder.Invoke(value2));
			value3 = Program.ReadIntSetting(StringTable.GetString(153602), (int)GildedIslandHolder.Invoke(value3));
			value4 = Program.ReadIntSetting(StringTable.GetString(153633), (int)GildedIslandHolder.Invoke(value4));
			value5 = Program.ReadIntSetting(StringTable.GetString(153666), (int)GildedIslandHolder.Invoke(value5));
			// Seeded from a Constants entry, then possibly overwritten by ReadValues through its
			// pointer.
			uint storedMask = (uint)Constants.GetInt(101748);
			// ReadValues can rewrite the mask and all five values in place. When its result is
			// below the threshold, only the mask is reset to availableMask, and the values keep
			// whatever they now hold.
			if (global::NativeMethods.BitMath.ReadValues(&storedMask, &value1, &value2, &value3, &value4, &value5) < Constants.GetInt(101752))
			{
				storedMask = availableMask;
			}
			// Each feature test below ANDs this word with one Constants entry and compares the
			// result, as an unsigned number, against another. The booleans are kept so that
			// dependent controls further down follow the same test.
			uint features = global::NativeMethods.BitMath.GetFeatureFlags();
			bool feature01 = (features & (uint)Constants.GetInt(101756)) > (uint)Constants.GetInt(101760);
			LunarLanternHolder.SetEnabled(this.cbToggle01, feature01);
			LunarLanternHolder.SetEnabled(this.cbToggle18, (features & (uint)Constants.GetInt(101764)) > (uint)Constants.GetInt(101768));
			bool feature02 = (features & (uint)Constants.GetInt(101772)) > (uint)Constants.GetInt(101776);
			LunarLanternHolder.SetEnabled(this.cbToggle05, feature02);
			LunarLanternHolder.SetEnabled(this.cbToggle19, (features & (uint)Constants.GetInt(101780)) > (uint)Constants.GetInt(101784));
			bool feature03 = (features & (uint)Constants.GetInt(101788)) > (uint)Constants.GetInt(101792);
			LunarLanternHolder.SetEnabled(this.cbToggle06, feature03);
			bool feature04 = (features & (uint)Constants.GetInt(101796)) > (uint)Constants.GetInt(101800);
			LunarLanternHolder.SetEnabled(this.cbToggle13, feature04);
			bool feature05 = (features & (uint)Constants.GetInt(101804)) > (uint)Constants.GetInt(101808);
			LunarLanternHolder.SetEnabled(this.cbToggle07, feature05);
			bool feature06 = (features & (uint)Constants.GetInt(101812)) > (uint)Constants.GetInt(101816);
			LunarLanternHolder.SetEnabled(this.cbToggle08, feature06);
			bool feature07 = (features & (uint)Constants.GetInt(101820)) > (uint)Constants.GetInt(101824);
			LunarLanternHolder.SetEnabled(this.cbToggle09, feature07);
			bool feature08 = (features & (uint)Constants.GetInt(101828)) > (uint)Constants.GetInt(101832);
			LunarLanternHolder.SetEnabled(this.cbToggle10, feature08);
			bool feature09 = (features & (uint)Constants.GetInt(101836)) > (uint)Constants.GetInt(101840);
			LunarLanternHolder.SetEnabled(this.cbToggle02, feature09);
			bool feature10 = (features & (uint)Constants.GetInt(101844)) > (uint)Constants.GetInt(101848);
			LunarLanternHolder.SetEnabled(this.cbToggle12, feature10);
			bool feature11 = (features & (uint)Constants.GetInt(101852)) > (uint)Constants.GetInt(101856);
			LunarLanternHolder.SetEnabled(this.cbToggle03, feature11);
			bool feature12 = (features & (uint)Constants.GetInt(101860)) > (uint)Constants.GetInt(101864);
			LunarLanternHolder.SetEnabled(this.cbToggle04, feature12);
			bool feature13 = (features & (uint)Constants.GetInt(101868)) > (uint)Constants.GetInt(101872);
			LunarLanternHolder.SetEnabled(this.cbToggle14, feature13);
			bool feature14 = (features & (uint)Constants.GetInt(101876)) > (uint)Constants.GetInt(101880);
			LunarLanternHolder.SetEnabled(this.cbToggle15, feature14);
			bool feature15 = (features & (uint)Constants.GetInt(101884)) > (uint)Constants.GetInt(101888);
			LunarLanternHolder.SetEnabled(this.cbToggle16, feature15);
			bool feature16 = (features & (uint)Constants.GetInt(101892)) > (uint)Constants.GetInt(101896);
			LunarLanternHolder.SetEnabled(this.cbToggle17, feature16);
			// Numeric fields and their labels reuse their checkbox's feature flag. nudRange01
			// follows cbToggle01, nudRange02 and nudRange03 follow cbToggle02, lblOption05 follows
			// cbToggle12, nudRange04 follows cbToggle16, and nudRange05 follows cbToggle17.
			LunarLanternHolder.SetEnabled(this.nudRange01, feature01);
			LunarLanternHolder.SetEnabled(this.lblOption02, feature01);
			LunarLanternHolder.SetEnabled(this.nudRange02, feature09);
			LunarLanternHolder.SetEnabled(this.lblOption03, feature09);
			LunarLanternHolder.SetEnabled(this.nudRange03, feature09);
			LunarLanternHolder.SetEnabled(this.lblOption04, feature09);
			LunarLanternHolder.SetEnabled(this.lblOption05, feature10);
			LunarLanternHolder.SetEnabled(this.nudRange04, feature15);
			LunarLanternHolder.SetEnabled(this.lblOption21, feature15);
			LunarLanternHolder.SetEnabled(this.nudRange05, feature16);
			LunarLanternHolder.SetEnabled(this.lblOption23, feature16);
			// These bits come from availableMask, not from the feature word, so these labels
			// depend on both the caller's mask and the feature bits.
			bool maskFirst = (availableMask & (uint)Constants.GetInt(101900)) > (uint)Constants.GetInt(101904);
			bool maskSecond = (availableMask & (uint)Constants.GetInt(101908)) > (uint)Constants.GetInt(101912);
			bool maskThird = (availableMask & (uint)Constants.GetInt(101916)) > (uint)Constants.GetInt(101920);
			// The non-short-circuit & evaluates both sides; a label is enabled only when its mask
			// test matches and its feature flag is set.
			LunarLanternHolder.SetEnabled(this.lblOption12, (maskFirst ? 1 : 0) == Constants.GetInt(101924) & feature01);
			// lblOption24 and lblOption25 depend on the mask alone, with no feature flag.
			LunarLanternHolder.SetEnabled(this.lblOption24, (maskFirst ? 1 : 0) == Constants.GetInt(101928));
			LunarLanternHolder.SetEnabled(this.lblOption06, ((int)availableMask & Constants.GetInt(101932)) == Constants.GetInt(101936) & feature02);
			LunarLanternHolder.SetEnabled(this.lblOption25, ((int)availableMask & Constants.GetInt(101940)) == Constants.GetInt(101944));
			LunarLanternHolder.SetEnabled(this.lblOption07, ((int)availableMask & Constants.GetInt(101948)) == Constants.GetInt(101952) & feature03);
			LunarLanternHolder.SetEnabled(this.lblOption17, ((int)availableMask & Constants.GetInt(101956)) == Constants.GetInt(101960) & feature04);
			// One mask bit gates four labels, each paired with its own feature flag.
			bool maskFourth = (availableMask & (uint)Constants.GetInt(101964)) > (uint)Constants.GetInt(101968);
			LunarLanternHolder.SetEnabled(this.lblOption08, (maskFourth ? 1 : 0) == Constants.GetInt(101972) & feature05);
			LunarLanternHolder.SetEnabled(this.lblOption09, (maskFourth ? 1 : 0) == Constants.GetInt(101976) & feature06);
			LunarLanternHolder.SetEnabled(this.lblOption10, (maskFourth ? 1 : 0) == Constants.GetInt(101980) & feature07);
			LunarLanternHolder.SetEnabled(this.lblOption11, (maskFourth ? 1 : 0) == Constants.GetInt(101984) & feature08);
			LunarLanternHolder.SetEnabled(this.lblOption13, (maskSecond ? 1 : 0) == Constants.GetInt(101988) & feature09);
			LunarLanternHolder.SetEnabled(this.lblOption14, (maskSecond ? 1 : 0) == Constants.GetInt(101992) & feature10);
			// When maskThird is set, a Constants entry supplies the left operand. Otherwise the
			// operand is 1 if (maskFirst & maskSecond), as 0 or 1, equals another entry, and 0 if
			// not. The operand is bitwise-ANDed with feature11 as 0 or 1, and any nonzero result
			// enables the label.
			LunarLanternHolder.SetEnabled(this.lblOption15, ((maskThird ? Constants.GetInt(102000) : ((maskFirst & maskSecond ? 1 : 0) == Constants.GetInt(101996) ? 1 : 0)) & (feature11 ? 1 : 0)) != 0);
			LunarLanternHolder.SetEnabled(this.lblOption16, ((int)availableMask & Constants.GetInt(102004)) == Constants.GetInt(102008) & feature12);
			LunarLanternHolder.SetEnabled(this.lblOption18, ((int)availableMask & Constants.GetInt(102012)) == Constants.GetInt(102016) & feature13);
			LunarLanternHolder.SetEnabled(this.lblOption19, ((int)availableMask & Constants.GetInt(102020)) == Constants.GetInt(102024) & feature14);
			LunarLanternHolder.SetEnabled(this.lblOption20, ((int)availableMask & Constants.GetInt(102028)) == Constants.GetInt(102032) & feature15);
			LunarLanternHolder.SetEnabled(this.lblOption22, ((int)availableMask & Constants.GetInt(102036)) == Constants.GetInt(102040) & feature16);
			// Displays the mask that ReadValues produced, or the fallback, rather than mMask,
			// together with the five values as they now stand.
			this.ShowValues(storedMask, Constants.GetInt(102044) != 0, value1, value2, value3, value4, value5);
		}

		/// <summary>
		/// Saves before mReadOnly is reset and before the holder calls run, so SaveValues still
		/// sees the read-only state that ApplyFlags set.
		/// </summary>
		private void OnOkClick(object sender, EventArgs e)
		{
			this.SaveValues();
			this.mReadOnly = Constants.GetInt(102048) != 0;
			// The dialog result passed here is a Constants entry cast to DialogResult.
			InstanceHolder006.Invoke(this, (DialogResult)Constants.GetInt(102052));
			EagerDeltaHolder.Invoke(this);
		}
	}
}
