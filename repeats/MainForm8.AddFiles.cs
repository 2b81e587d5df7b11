/*
 * Adds a batch of files to the form. For each file, the lowercased extension decides whether it
 * goes to Operations.Import, to LoadProjectFile, or is added as an item through Items.Add or
 * Items.AddAlternate. Adding an item can lead to prompts that change a control mode or convert the
 * item. Every iteration ends with ApplyItemState on the added and converted ids. Error codes and
 * texts read from Status during the loop are joined into one report that is shown after the loop.
 * OnShowDialogClicked separately opens an OptionsDialog built with this form.
 */
using System;
using System.Windows.Forms;

namespace App
{
  public sealed partial class MainForm : Form
  {
    public void ProcessFiles(string[] files, bool quiet = false)
    {
      // These four arrays are parallel and all are indexed by errorCount, holding the code, text,
      // detail and file name of each failure. Their sizes come from stored values, and only the
      // length of errorCodes bounds the writes.
      int[] errorCodes = BoundsArrayFactory.Create(ResourceReader.ReadInt32(92848));
      string[] errorTexts = StringArrayFactory.Create(ResourceReader.ReadInt32(92852));
      string[] errorDetails = StringArrayFactory.Create(ResourceReader.ReadInt32(92856));
      string[] errorFiles = StringArrayFactory.Create(ResourceReader.ReadInt32(92860));
      // convertedId is reset to this same starting value at the end of every iteration.
      uint errorCount = (uint) ResourceReader.ReadInt32(92864);
      uint itemId = (uint) ResourceReader.ReadInt32(92868);
      uint convertedId = (uint) ResourceReader.ReadInt32(92872);
      // The reload is deferred so that ReloadSettings and UpdateMenus run once after the whole
      // batch instead of once per file.
      bool reloadSettings = (byte) ResourceReader.ReadInt32(92876) != 0;
      Cursor waitCursor = Kale.GetWaitCursor();
      Summit.SetCurrent(waitCursor);
      for (int fileIndex = ResourceReader.ReadInt32(92880); fileIndex < (int) StringArrayInfo.GetLength(files); fileIndex += ResourceReader.ReadInt32(93008))
      {
        string fileName = files[fileIndex];
        // The extension is the tail of the name starting at the last match of a marker string. A
        // match position below a stored threshold is replaced with a fallback start.
        int extensionStart = SingletonHolder036.LastIndexOf(fileName, StringTable.GetString(131858));
        if (extensionStart < ResourceReader.ReadInt32(92884))
          extensionStart = ResourceReader.ReadInt32(92888);
        string extension = SingletonHolder143.Substring(fileName, extensionStart);
        // Lowercasing the extension first makes the match independent of its case.
        if (Holder080.AreEqual(SingletonHolder095.ToLower(extension), StringTable.GetString(131861)))
        {
          ControlEnums.Operations.Import((uint) ResourceReader.ReadInt32(92892), fileName, (uint) ResourceReader.ReadInt32(92896));
          // Status.Refresh runs per file only when the batch size equals a stored count, and the
          // same check recurs in each branch below.
          if ((int) StringArrayInfo.GetLength(files) == ResourceReader.ReadInt32(92900))
            ControlEnums.Status.Refresh();
        }
        else if (Holder080.AreEqual(SingletonHolder095.ToLower(extension), StringTable.GetString(47961)))
        {
          int loadResult = this.LoadProjectFile(fileName);
          if ((int) StringArrayInfo.GetLength(files) == ResourceReader.ReadInt32(92904))
            ControlEnums.Status.Refresh();
        }
        else
        {
          // Kind detection and its confirmation prompt happen only for that same batch size.
          // Otherwise the default kind chosen here decides between AddAlternate and Add.
          int kind = ResourceReader.ReadInt32(92908);
          if ((int) StringArrayInfo.GetLength(files) == ResourceReader.ReadInt32(92912))
          {
            kind = ControlEnums.Items.DetectKind(fileName);
            // When the detected kind matches a stored value and the prompt's answer differs from
            // the expected one, the kind is overridden.
            if (kind == ResourceReader.ReadInt32(92916) && (int) Mallow.Show(StringTable.GetString(49838), this.Caption, (MessageBoxButtons) ResourceReader.ReadInt32(92920), (MessageBoxIcon) ResourceReader.ReadInt32(92924)) != ResourceReader.ReadInt32(92928))
              kind = ResourceReader.ReadInt32(92932);
          }
          // The wait cursor covers only the add itself. The default cursor is restored before any
          // prompt appears.
          Cursor addCursor = Kale.GetWaitCursor();
          Summit.SetCurrent(addCursor);
          if (kind == ResourceReader.ReadInt32(92936))
            itemId = ControlEnums.Items.AddAlternate(fileName);
          else
            itemId = ControlEnums.Items.Add(fileName);
          // The file's folder is saved under a settings key.
          SettingsStore.SetValue(StringTable.GetString(24194), SingletonHolder041.GetFolder(fileName));
          Cursor defaultCursor = SingletonHolder137.GetDefaultCursor();
          Summit.SetCurrent(defaultCursor);
          if ((int) StringArrayInfo.GetLength(files) == ResourceReader.ReadInt32(92940))
            ControlEnums.Status.Refresh();
          // The follow-up steps run only when the returned id differs from a stored value.
          if ((int) itemId != ResourceReader.ReadInt32(92944))
          {
            if (Holder080.AreEqual(this.FilePath, ""))
              SettingsStore.SetValue(StringTable.GetString(47609), SingletonHolder041.GetFolder(fileName));
            // The prompt appears only when the item reports the feature and the control option is
            // still zero. Accepting it sets a mode that depends on SettingsStore.IsEnabled and
            // flags the deferred reload.
            if (ControlEnums.Media.HasFeature(itemId) != 0U && ControlEnums.ControlTypes.GetOption(ResourceReader.ReadInt32(92948)) == 0U)
            {
              if ((int) Mallow.Show(StringTable.GetString(131870), this.Caption, (MessageBoxButtons) ResourceReader.ReadInt32(92952), (MessageBoxIcon) ResourceReader.ReadInt32(92956)) == ResourceReader.ReadInt32(92960))
              {
                if (SettingsStore.IsEnabled)
                  ControlEnums.ControlTypes.SetMode((uint) ResourceReader.ReadInt32(92964));
                else
                  ControlEnums.ControlTypes.SetMode((uint) ResourceReader.ReadInt32(92968));
                reloadSettings = (byte) ResourceReader.ReadInt32(92972) != 0;
              }
            }
            // In quiet mode the warning and conversion prompt is skipped entirely, so convertedId
            // keeps its reset value.
            if (!quiet)
            {
              uint warning = ControlEnums.Media.GetWarning(itemId);
              if (warning != 0U)
              {
                string message;
                // One warning value selects the first message text and every other nonzero warning
                // selects the second. An extra sentence is appended unless the control level
                // equals a stored value.
                if ((int) warning == ResourceReader.ReadInt32(92976))
                  message = StringTable.GetString(50068);
                else
                  message = StringTable.GetString(50444);
                if ((int) ControlEnums.ControlTypes.GetLevel() != ResourceReader.ReadInt32(92980))
                  message = Pine.Concat(message, StringTable.GetString(50708));
                if ((int) Mallow.Show(message, this.Caption, (MessageBoxButtons) ResourceReader.ReadInt32(92984), (MessageBoxIcon) ResourceReader.ReadInt32(92988)) == ResourceReader.ReadInt32(92992))
                {
                  Cursor convertCursor = Kale.GetWaitCursor();
                  Summit.SetCurrent(convertCursor);
                  // The converted item's id is kept so that ApplyItemState at the end of the
                  // iteration handles it as well.
                  convertedId = ControlEnums.Media.ConvertItem(itemId);
                  Summit.SetCurrent(SingletonHolder137.GetDefaultCursor());
                  if ((int) StringArrayInfo.GetLength(files) == ResourceReader.ReadInt32(92996))
                    ControlEnums.Status.Refresh();
                }
              }
            }
          }
        }
        // Errors are collected only for batches larger than a stored size, and at most as many
        // errors as errorCodes can hold.
        if ((int) StringArrayInfo.GetLength(files) > ResourceReader.ReadInt32(93000))
        {
          if ((long) errorCount < (int) IntArrayInfo.GetLength(errorCodes))
          {
            // A zero code leaves errorCount unchanged, so the next file's code overwrites this
            // slot.
            errorCodes[(int) errorCount] = ControlEnums.Status.GetLastError();
            if (errorCodes[(int) errorCount] != 0)
            {
              errorTexts[(int) errorCount] = ControlEnums.PtrToString(ControlEnums.Status.GetErrorText());
              errorDetails[(int) errorCount] = ControlEnums.PtrToString(ControlEnums.Status.GetErrorDetail());
              errorFiles[(int) errorCount] = fileName;
              errorCount += (uint) ResourceReader.ReadInt32(93004);
            }
          }
        }
        // Both calls return at once when given the ignored id, which is what makes the reset below
        // effective.
        this.ApplyItemState(itemId);
        this.ApplyItemState(convertedId);
        convertedId = (uint) ResourceReader.ReadInt32(92872);
      }
      this.IsModified = ResourceReader.ReadInt32(93012) != 0;
      this.RefreshView((uint) ResourceReader.ReadInt32(93016));
      if (reloadSettings)
      {
        this.ReloadSettings();
        this.UpdateMenus();
      }
      Cursor finalCursor = SingletonHolder137.GetDefaultCursor();
      Summit.SetCurrent(finalCursor);
      string report = "";
      // Each recorded error appends a prefix to the report. The prefix is chosen by comparing the
      // code with a stored threshold.
      for (int index = ResourceReader.ReadInt32(93020); (long) index < (long) errorCount; index += ResourceReader.ReadInt32(93052))
      {
        if (errorCodes[index] != 0)
        {
          if (errorCodes[index] < ResourceReader.ReadInt32(93024))
            report = Pine.Concat(report, StringTable.GetString(4010));
          else
            report = Pine.Concat(report, StringTable.GetString(132202));
          // Together with the two steps that follow, this appends the error detail, then the
          // numeric code, then the file name.
          report = SingletonHolder145.Concat(report, StringTable.GetString(32725), errorDetails[index], StringTable.GetString(3221));
          object[] parts = ObjectArrayFactory.Create(ResourceReader.ReadInt32(93028));
          parts[ResourceReader.ReadInt32(93032)] = report;
          parts[ResourceReader.ReadInt32(93036)] = StringTable.GetString(132227);
          parts[ResourceReader.ReadInt32(93040)] = (object) errorCodes[index];
          parts[ResourceReader.ReadInt32(93044)] = StringTable.GetString(3221);
          report = Holder013.Concat(parts);
          report = SingletonHolder145.Concat(report, StringTable.GetString(132254), errorFiles[index], StringTable.GetString(132269));
          // A separator is added only while index plus a stored offset is still below errorCount.
          if (index + ResourceReader.ReadInt32(93048) < (long) errorCount)
            report = Pine.Concat(report, StringTable.GetString(3221));
        }
      }
      // The report is shown only when its length exceeds a stored minimum.
      if (CalendarModel.Length(report) > ResourceReader.ReadInt32(93056))
        this.ShowMessage(StringTable.GetString(132274), report, this.Caption);
    }

    /// <summary>
    /// Returns early for a stored sentinel id. Otherwise it selects the item and configures it by
    /// type, possibly attaching it through AttachItem.
    /// </summary>
    private void ApplyItemState(uint itemId)
    {
      if ((int) itemId == ResourceReader.ReadInt32(93060))
        return;
      this.SelectItem(itemId);
      uint itemType = ControlEnums.Items.GetItemType(itemId);
      // The item type is shifted by a stored base value. For example, a type equal to base+4 hits
      // case 4 and gets the first Configure setting, while base+3 and base+6 go on to the scan
      // below.
      switch ((int) itemType - ResourceReader.ReadInt32(93064))
      {
        case 0:
        case 2:
        case 4:
          ControlEnums.Operations.Configure((uint) ResourceReader.ReadInt32(93068), (byte) itemId);
          return;
        case 1:
        case 5:
          ControlEnums.Operations.Configure((uint) ResourceReader.ReadInt32(93072), (byte) itemId);
          return;
        case 3:
        case 6:
          break;
        default:
          return;
      }
      // attach keeps its starting value unless the scan finds another item of one of the two
      // listed types whose state differs from a stored value. The first such item ends the scan.
      bool attach = (byte) ResourceReader.ReadInt32(93076) != 0;
      uint count = ControlEnums.Items.GetCount();
      for (uint index = (uint) ResourceReader.ReadInt32(93080); index < count; index += (uint) ResourceReader.ReadInt32(93100))
      {
        uint otherType = ControlEnums.Items.GetItemType(index);
        if (index != itemId && ((int) otherType == ResourceReader.ReadInt32(93084) || (int) otherType == ResourceReader.ReadInt32(93088)) && (int) ControlEnums.Operations.GetState(index) != ResourceReader.ReadInt32(93092))
        {
          attach = (byte) ResourceReader.ReadInt32(93096) != 0;
          break;
        }
      }
      if (attach)
        this.AttachItem((uint) ResourceReader.ReadInt32(93104), itemId);
    }

    /// <summary>
    /// The dialog is passed to the attach call before it is shown, and to the detach and release
    /// calls after ShowDialog returns, in that order.
    /// </summary>
    private void OnShowDialogClicked(object sender, EventArgs e)
    {
      OptionsDialog dialog = new OptionsDialog(this);
      SingletonHolder089.Attach(this, dialog);
      Glimmer.ShowDialog(dialog);
      ReminderService.Detach(this, dialog);
      TaskHolder.Release(dialog);
    }
  }
}
