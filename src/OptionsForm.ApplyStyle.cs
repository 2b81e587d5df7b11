namespace App {

using System;
using System.Windows.Forms;

public sealed partial class OptionsForm : Form {

  public void ApplyStyle(uint code) {
    KeyCode = code;
    if ((int)KeyCode == Constants.Get(53676)) {
      return;
    }
    IntPtr configPointer = NativeMethods.Appearance.GetConfigPointer(KeyCode);
    if (InstanceHolder662.Invoke(configPointer, InstanceHolder114.Invoke(Constants.Get(53680)))) {
      NativeMethods.Logger.ReportError();
      return;
    }
    config = (DeviceConfig)CoralJuniperHolder.Invoke(configPointer, InstanceHolder66.Invoke(typeof(DeviceConfig).TypeHandle));
    IntPtr schemePointer = NativeMethods.Appearance.GetSchemePointer(KeyCode);
    if (InstanceHolder662.Invoke(schemePointer, InstanceHolder114.Invoke(Constants.Get(53684)))) {
      NativeMethods.Logger.ReportError();
      return;
    }
    configEntry = (NativeMethods.Appearance.ColorScheme)CoralJuniperHolder.Invoke(schemePointer, InstanceHolder66.Invoke(typeof(NativeMethods.Appearance.ColorScheme).TypeHandle));
    suppressEvents = Constants.Get(53688) != 0;
    uint flags = configEntry.Flags;
    ComboBox[] nameCombos = ComboBoxArrays.CreateComboBoxes(Constants.Get(53692));
    nameCombos[Constants.Get(53696)] = primaryCombo;
    nameCombos[Constants.Get(53700)] = secondaryCombo;
    ComboBox[] combos = nameCombos;
    
    int nameIndex = Constants.Get(53704);
    while ((int)ArrayLengthHolder.GetLength(combos) > nameIndex) {
      ComboBox combo = combos[nameIndex];
      InstanceHolder853.Execute(InstanceHolder99.Execute(combo));
      InstanceHolder1292.Execute(InstanceHolder99.Execute(combo), StringTable.GetString(1522));
      InstanceHolder1292.Execute(InstanceHolder99.Execute(combo), StringTable.GetString(1493));
      nameIndex += Constants.Get(53708);
    }
    if ((int)flags != Constants.Get(53712)) {
      for (uint bit = (uint)Constants.Get(53716); bit < (uint)Constants.Get(53740); bit += (uint)Constants.Get(53736)) {
        string label = NativeMethods.FormatValue(NativeMethods.BitField.Extract(flags, bit, (uint)Constants.Get(53720)));
        if (NativeMethods.Logger.GetLevel() < Constants.Get(53724)) {
          break;
        }
        if (!InstanceHolder1392.Invoke(label)) {
          combos = nameCombos;
          
          int labelIndex = Constants.Get(53728);
          while ((int)ArrayLengthHolder.GetLength(combos) > labelIndex) {
            InstanceHolder1292.Execute(InstanceHolder99.Execute(combos[labelIndex]), label);
            labelIndex += Constants.Get(53732);
          }
        }
      }
    }
    if (config.PrimaryName[Constants.Get(53744)] == 0) {
      InstanceHolder43.Execute(primaryCombo, StringTable.GetString(1522));
    } else {
      InstanceHolder43.Execute(primaryCombo, NativeMethods.BytesToString(config.PrimaryName));
    }
    if (config.SecondaryName[Constants.Get(53748)] == 0) {
      InstanceHolder43.Execute(secondaryCombo, StringTable.GetString(1522));
    } else {
      InstanceHolder43.Execute(secondaryCombo, NativeMethods.BytesToString(config.SecondaryName));
    }
    SingletonHolderAq.Execute(invertCheck, (config.Options & Constants.Get(53752)) > Constants.Get(53756));
    NativeMethods.SetNumericValue(scaleXUpDown, InstanceHolder029.Invoke(config.ScaleX));
    NativeMethods.SetNumericValue(heightInput, InstanceHolder029.Invoke(config.Height));
    SingletonHolderAq.Execute(autoSaveCheck, (config.Options & Constants.Get(53760)) > Constants.Get(53764));
    SingletonHolderAq.Execute(compactCheck, (config.Options & Constants.Get(53768)) > Constants.Get(53772));
    ComboBox[] layoutCombos = ComboBoxArrays.CreateComboBoxes(Constants.Get(53776));
    layoutCombos[Constants.Get(53780)] = alignComboBox;
    layoutCombos[Constants.Get(53784)] = modeComboBox;
    combos = layoutCombos;
    
    int layoutIndex = Constants.Get(53788);
    while ((int)ArrayLengthHolder.GetLength(combos) > layoutIndex) {
      ComboBox combo = combos[layoutIndex];
      InstanceHolder853.Execute(InstanceHolder99.Execute(combo));
      InstanceHolder1292.Execute(InstanceHolder99.Execute(combo), StringTable.GetString(83353));
      InstanceHolder1292.Execute(InstanceHolder99.Execute(combo), StringTable.GetString(83368));
      InstanceHolder1292.Execute(InstanceHolder99.Execute(combo), StringTable.GetString(83377));
      InstanceHolder1292.Execute(InstanceHolder99.Execute(combo), StringTable.GetString(83388));
      InstanceHolder1292.Execute(InstanceHolder99.Execute(combo), StringTable.GetString(83395));
      layoutIndex += Constants.Get(53792);
    }
    if (((int)config.FrameColor & Constants.Get(53796)) == Constants.Get(53800)) {
      SingletonHolderAq.Execute(enableCheck, Constants.Get(53804) != 0);
    } else {
      SingletonHolderAq.Execute(enableCheck, Constants.Get(53808) != 0);
    }
    InstanceHolder64.Execute(framePicture, FallowDeltaHolder.Invoke((int)config.FrameColor | Constants.Get(53812)));
    int align = config.Alignment & Constants.Get(53816);
    switch (align) {
      case 3: InstanceHolder43.Execute(alignComboBox, StringTable.GetString(83368)); break;
      case 4: InstanceHolder43.Execute(alignComboBox, StringTable.GetString(83377)); break;
      case 1: InstanceHolder43.Execute(alignComboBox, StringTable.GetString(83388)); break;
      case 2: InstanceHolder43.Execute(alignComboBox, StringTable.GetString(83395)); break;
      case 0: InstanceHolder43.Execute(alignComboBox, StringTable.GetString(83353)); break;
      default:
        InstanceHolder43.Execute(alignComboBox, StringTable.GetString(83353)); break;
    }
    if (((int)config.ThirdColor & Constants.Get(53820)) == Constants.Get(53824)) {
      SingletonHolderAq.Execute(compressCheck, Constants.Get(53828) != 0);
    } else {
      SingletonHolderAq.Execute(compressCheck, Constants.Get(53832) != 0);
    }
    InstanceHolder64.Execute(thirdColorBox, FallowDeltaHolder.Invoke((int)config.ThirdColor | Constants.Get(53836)));
    align = (config.Alignment & Constants.Get(53840)) >> Constants.Get(53844);
    switch (align) {
      case 3: InstanceHolder43.Execute(modeComboBox, StringTable.GetString(83368)); break;
      case 4: InstanceHolder43.Execute(modeComboBox, StringTable.GetString(83377)); break;
      case 1: InstanceHolder43.Execute(modeComboBox, StringTable.GetString(83388)); break;
      case 2: InstanceHolder43.Execute(modeComboBox, StringTable.GetString(83395)); break;
      case 0: InstanceHolder43.Execute(modeComboBox, StringTable.GetString(83353)); break;
      default:
        InstanceHolder43.Execute(modeComboBox, StringTable.GetString(83353)); break;
    }
    NativeMethods.SetNumericValue(countUpDown, InstanceHolder029.Invoke(config.Count));
    InstanceHolder64.Execute(firstSwatch, FallowDeltaHolder.Invoke((int)config.FirstSwatchColor | Constants.Get(53848)));
    NativeMethods.SetNumericValue(timeoutInput, InstanceHolder1112.Invoke(config.Timeout));
    if (((int)config.IconColor & Constants.Get(53852)) == Constants.Get(53856)) {
      SingletonHolderAq.Execute(hiddenCheck, Constants.Get(53860) != 0);
    } else {
      SingletonHolderAq.Execute(hiddenCheck, Constants.Get(53864) != 0);
    }
    NativeMethods.SetNumericValue(heightUpDown, InstanceHolder1112.Invoke(config.HeightLimit));
    InstanceHolder64.Execute(iconPicture, FallowDeltaHolder.Invoke((int)config.IconColor | Constants.Get(53868)));
    SingletonHolderAq.Execute(boldCheck, (uint)(config.TextStyle & Constants.Get(53872)) > (uint)Constants.Get(53876));
    SingletonHolderAq.Execute(italicCheck, (uint)(config.TextStyle & Constants.Get(53880)) > (uint)Constants.Get(53884));
    SingletonHolderAq.Execute(previewCheck, (uint)(config.TextStyle & Constants.Get(53888)) > (uint)Constants.Get(53892));
    if (((int)config.AccentColor & Constants.Get(53896)) == Constants.Get(53900)) {
      SingletonHolderAq.Execute(cacheCheck, Constants.Get(53904) != 0);
    } else {
      SingletonHolderAq.Execute(cacheCheck, Constants.Get(53908) != 0);
    }
    NativeMethods.SetNumericValue(limitInput, InstanceHolder1112.Invoke(config.Limit));
    InstanceHolder64.Execute(accentPicture, FallowDeltaHolder.Invoke((int)config.AccentColor | Constants.Get(53912)));
    if (((int)config.BannerColor & Constants.Get(53916)) == Constants.Get(53920)) {
      SingletonHolderAq.Execute(enabledCheck, Constants.Get(53924) != 0);
    } else {
      SingletonHolderAq.Execute(enabledCheck, Constants.Get(53928) != 0);
    }
    InstanceHolder64.Execute(bannerPicture, FallowDeltaHolder.Invoke((int)config.BannerColor | Constants.Get(53932)));
    if (((int)config.FourthColor & Constants.Get(53936)) == Constants.Get(53940)) {
      SingletonHolderAq.Execute(loggingCheck, Constants.Get(53944) != 0);
    } else {
      SingletonHolderAq.Execute(loggingCheck, Constants.Get(53948) != 0);
    }
    InstanceHolder64.Execute(fourthSwatch, FallowDeltaHolder.Invoke((int)config.FourthColor | Constants.Get(53952)));
    if (((int)config.FirstColor & Constants.Get(53956)) == Constants.Get(53960)) {
      SingletonHolderAq.Execute(lockCheck, Constants.Get(53964) != 0);
    } else {
      SingletonHolderAq.Execute(lockCheck, Constants.Get(53968) != 0);
    }
    InstanceHolder64.Execute(firstColorBox, FallowDeltaHolder.Invoke((int)config.FirstColor | Constants.Get(53972)));
    SingletonHolderAq.Execute(compactCheck2, config.CompactLevel == Constants.Get(53976));
    SingletonHolderAq.Execute(strictCheck, (config.Options & Constants.Get(53980)) > Constants.Get(53984));
    suppressEvents = Constants.Get(53988) != 0;
  }


}

}
