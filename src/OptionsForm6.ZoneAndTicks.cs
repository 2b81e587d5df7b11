using System;
using System.Windows.Forms;

namespace App
{
  public sealed partial class OptionsForm6 : Form
  {
    private void OnThresholdChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      // Handlers that test this flag return early while extraFlagCheck is changed from code, so
      // the change does not run them.
      this.suppressEvents = Constants.Get(42156) != 0;
      SingletonHolderAq.Invoke(this.extraFlagCheck, Constants.Get(42160) != 0);
      this.suppressEvents = Constants.Get(42164) != 0;
      this.settings.ByteL = DuskyBeaconHolder.Run(DefaultHolder95.Invoke(this.depthNumeric));
      this.ApplyOptions();
    }

    private void OnRangeChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      this.settings.ByteM = DuskyBeaconHolder.Run(DefaultHolder95.Invoke(this.opacityNumeric));
      this.RefreshDependentInputs(Constants.Get(42168) != 0);
      this.ApplyOptions();
    }

    private void OnStepChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      this.settings.ByteN = DuskyBeaconHolder.Run(DefaultHolder95.Invoke(this.paddingNumeric));
      this.RefreshDependentInputs(Constants.Get(42172) != 0);
      this.ApplyOptions();
    }

    private void OnDelayEnabledChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      if (InstanceHolder77.Invoke(this.delayEnabledCheckBox))
      {
        KeenIslandHolder.Invoke(this.delayInput, Constants.Get(42176) != 0);
        // A null sender reuses OnDelayChanged to copy the input's current value into ByteW.
        // Unchecking instead stores a fixed value.
        this.OnDelayChanged((object) null, EventArgsHolder.DefaultEventArgs);
      }
      else
      {
        KeenIslandHolder.Invoke(this.delayInput, Constants.Get(42180) != 0);
        this.settings.ByteW = (byte) Constants.Get(42184);
        this.ApplyOptions();
      }
    }

    private void OnDelayChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      this.settings.ByteW = DuskyBeaconHolder.Run(DefaultHolder95.Invoke(this.delayInput));
      this.ApplyOptions();
    }

    private void OnCountEnabledChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      if (InstanceHolder77.Invoke(this.countEnabledCheckBox))
      {
        KeenIslandHolder.Invoke(this.countInput, Constants.Get(42188) != 0);
        // As with the delay, enabling copies the current count into ByteX and disabling stores a
        // fixed value.
        this.OnCountChanged((object) null, EventArgsHolder.DefaultEventArgs);
      }
      else
      {
        KeenIslandHolder.Invoke(this.countInput, Constants.Get(42192) != 0);
        this.settings.ByteX = (byte) Constants.Get(42196);
        this.ApplyOptions();
      }
    }

    private void OnCountChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      this.settings.ByteX = DuskyBeaconHolder.Run(DefaultHolder95.Invoke(this.countInput));
      this.ApplyOptions();
    }

    /// <summary>
    /// Saves and restores suppressEvents instead of clearing it, so callers that have already set
    /// it keep their state. Writing countInput or delayInput while suppressed keeps their change
    /// handlers from overwriting ByteX or ByteW. An input is only recomputed while its enable box
    /// is unchecked; otherwise the user's own value stands.
    /// </summary>
    private void RefreshDependentInputs(bool fromPadding)
    {
      bool flag = this.suppressEvents;
      this.suppressEvents = Constants.Get(42200) != 0;
      if (fromPadding)
      {
        if (!InstanceHolder77.Invoke(this.countEnabledCheckBox))
        {
          int num = InstanceHolder050.Run(DefaultHolder95.Invoke(this.paddingNumeric));
          // The count is the padding plus a fraction of it, which ties countInput to
          // paddingNumeric until the count is enabled.
          int val2 = num + InstanceHolder050.Run(DefaultHolder95.Invoke(this.paddingNumeric)) / Constants.Get(42204);
          NativeMethods.NumericValueSetter(this.countInput, InstanceHolder1222.Run(val2));
        }
      }
      else if (!InstanceHolder77.Invoke(this.delayEnabledCheckBox))
      {
        // The delay is scaled from opacityNumeric and then a further fraction of it is added, as
        // the padding is for the count.
        int val1 = InstanceHolder050.Run(DefaultHolder95.Invoke(this.opacityNumeric)) * Constants.Get(42208) / Constants.Get(42212);
        int val2 = val1 + InstanceHolder050.Run(DefaultHolder95.Invoke(this.opacityNumeric)) / Constants.Get(42216);
        NativeMethods.NumericValueSetter(this.delayInput, InstanceHolder1222.Run(val2));
      }
      this.suppressEvents = flag;
    }

    private void OnMaxChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      // SByteE and SByteF are converted through InstanceHolder1062, while the byte fields above go
      // through DuskyBeaconHolder.
      this.settings.SByteE = InstanceHolder1062.Run(DefaultHolder95.Invoke(this.maxInput));
      this.ApplyOptions();
    }

    private void OnLimitChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      this.settings.SByteF = InstanceHolder1062.Run(DefaultHolder95.Invoke(this.blinkRateNumeric));
      this.ApplyOptions();
    }

    private void OnModeChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      string teamName = string.Empty;
      // With no selection, teamName stays empty, no comparison below matches, and val1 keeps its
      // default.
      if (InstanceHolder1022.Invoke(this.languageCombo) != null)
        teamName = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(this.languageCombo));
      uint val1 = (uint) Constants.Get(42220);
      // Two different names map to the same value.
      if (InstanceHolder1310.Run(teamName, StringTable.Get(72688)) || InstanceHolder1310.Run(teamName, StringTable.Get(72723)))
        val1 = (uint) Constants.Get(42224);
      else if (InstanceHolder1310.Run(teamName, StringTable.Get(72701)))
        val1 = (uint) Constants.Get(42228);
      else if (InstanceHolder1310.Run(teamName, StringTable.Get(72714)))
        val1 = (uint) Constants.Get(42232);
      else if (InstanceHolder1310.Run(teamName, StringTable.Get(72660)))
        val1 = (uint) Constants.Get(42236);
      else if (InstanceHolder1310.Run(teamName, StringTable.Get(72675)))
        val1 = (uint) Constants.Get(42240);
      else if (InstanceHolder1310.Run(teamName, StringTable.Get(72653)))
        val1 = (uint) Constants.Get(42244);
      else if (InstanceHolder1310.Run(teamName, StringTable.Get(72644)))
        val1 = (uint) Constants.Get(42248);
      // The AND runs before the OR because an OR alone can only set bits, so bits from the
      // previous selection would otherwise remain in ByteK.
      ref byte local1 = ref this.settings.ByteK;
      local1 = (byte) ((uint) local1 & (uint) Constants.Get(42252));
      this.settings.ByteK |= (byte) val1;
      this.ApplyOptions();
    }

    private void OnChannelChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      string teamName = string.Empty;
      if (InstanceHolder1022.Invoke(this.channelComboBox) != null)
        teamName = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(this.channelComboBox));
      // Uses the same name list as OnModeChanged, but with its own set of values.
      uint val1 = (uint) Constants.Get(42256);
      if (InstanceHolder1310.Run(teamName, StringTable.Get(72688)) || InstanceHolder1310.Run(teamName, StringTable.Get(72723)))
        val1 = (uint) Constants.Get(42260);
      else if (InstanceHolder1310.Run(teamName, StringTable.Get(72701)))
        val1 = (uint) Constants.Get(42264);
      else if (InstanceHolder1310.Run(teamName, StringTable.Get(72714)))
        val1 = (uint) Constants.Get(42268);
      else if (InstanceHolder1310.Run(teamName, StringTable.Get(72660)))
        val1 = (uint) Constants.Get(42272);
      else if (InstanceHolder1310.Run(teamName, StringTable.Get(72675)))
        val1 = (uint) Constants.Get(42276);
      else if (InstanceHolder1310.Run(teamName, StringTable.Get(72653)))
        val1 = (uint) Constants.Get(42280);
      else if (InstanceHolder1310.Run(teamName, StringTable.Get(72644)))
        val1 = (uint) Constants.Get(42284);
      ref byte local1 = ref this.settings.ByteK;
      local1 = (byte) ((uint) local1 & (uint) Constants.Get(42288));
      // This field is shifted so it shares ByteK with the one written in OnModeChanged. The mask
      // and shift here must stay consistent with that handler, or each will overwrite the other's
      // bits.
      this.settings.ByteK |= (byte) (val1 << Constants.Get(42292));
      this.ApplyOptions();
    }

    private void OnSecondaryRadioChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      this.suppressEvents = Constants.Get(42296) != 0;
      // Mirrors largeSizeRadio into partialModeRadio under suppression so that handler does not
      // run again in the middle of this one.
      DuskyGroveHolder.Invoke(this.partialModeRadio, HollowEmberHolder.Invoke(this.largeSizeRadio));
      this.suppressEvents = Constants.Get(42300) != 0;
      if (HollowEmberHolder.Invoke(this.largeSizeRadio))
      {
        ref byte local = ref this.settings.ByteK;
        local = (byte) ((uint) local | (uint) Constants.Get(42304));
      }
      else
      {
        ref byte local = ref this.settings.ByteK;
        local = (byte) ((uint) local & (uint) Constants.Get(42308));
      }
      this.ApplyOptions();
    }

    private void OnPrimaryRadioClicked(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      this.suppressEvents = Constants.Get(42312) != 0;
      DuskyGroveHolder.Invoke(this.largeSizeRadio, HollowEmberHolder.Invoke(this.partialModeRadio));
      this.suppressEvents = Constants.Get(42316) != 0;
      // Mirrors the state the other way and then delegates, so the ByteK update lives only in
      // OnSecondaryRadioChanged.
      this.OnSecondaryRadioChanged((object) sender, e);
    }

    private void OnHighGainRadioChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      this.suppressEvents = Constants.Get(42320) != 0;
      DuskyGroveHolder.Invoke(this.fullModeRadio, HollowEmberHolder.Invoke(this.lowGainRadio));
      this.suppressEvents = Constants.Get(42324) != 0;
      if (!HollowEmberHolder.Invoke(this.lowGainRadio))
      {
        ref byte local = ref this.settings.ByteK;
        local = (byte) ((uint) local | (uint) Constants.Get(42328));
      }
      else
      {
        ref byte local = ref this.settings.ByteK;
        local = (byte) ((uint) local & (uint) Constants.Get(42332));
      }
      this.ApplyOptions();
    }

    private void OnLowGainRadioClicked(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      this.suppressEvents = Constants.Get(42336) != 0;
      DuskyGroveHolder.Invoke(this.lowGainRadio, HollowEmberHolder.Invoke(this.fullModeRadio));
      this.suppressEvents = Constants.Get(42340) != 0;
      // Same pattern as OnPrimaryRadioClicked: mirror the radio, then let OnHighGainRadioChanged
      // set or clear the ByteK bit.
      this.OnHighGainRadioChanged((object) sender, e);
    }

    private void OnOffsetInputChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      this.suppressEvents = Constants.Get(42344) != 0;
      RadioButton control1 = this.partialModeRadio;
      RadioButton control2 = this.largeSizeRadio;
      // Both radios get the same value taken from one constant.
      int num = Constants.Get(42348);
      bool val1 = num != 0;
      DuskyGroveHolder.Invoke(control2, num != 0);
      DuskyGroveHolder.Invoke(control1, val1);
      this.suppressEvents = Constants.Get(42352) != 0;
      // After the radios are reset, OnSecondaryRadioChanged recomputes the ByteK bit from them, so
      // the numeric entry and the radio bit stay in step.
      this.settings.ValueC = (double) InstanceHolder042.Run(DefaultHolder95.Invoke(this.marginNumeric));
      this.OnSecondaryRadioChanged((object) sender, e);
    }

    private void OnRatioInputChanged(object sender, EventArgs e)
    {
      if (this.suppressEvents)
        return;
      this.suppressEvents = Constants.Get(42356) != 0;
      RadioButton control1 = this.partialModeRadio;
      RadioButton control2 = this.largeSizeRadio;
      int num = Constants.Get(42360);
      bool val1 = num != 0;
      DuskyGroveHolder.Invoke(control2, num != 0);
      DuskyGroveHolder.Invoke(control1, val1);
      this.suppressEvents = Constants.Get(42364) != 0;
      // Same sequence as OnOffsetInputChanged, but it stores ValueD from ratioInput.
      this.settings.ValueD = (double) InstanceHolder042.Run(DefaultHolder95.Invoke(this.ratioInput));
      this.OnSecondaryRadioChanged((object) sender, e);
    }
  }
}
