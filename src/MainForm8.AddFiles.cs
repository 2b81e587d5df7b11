/*
 * Imports a batch of file paths. Each path goes to one of three loaders, chosen by a value derived
 * from the path, and device imports may prompt for an alternate import, recovery and repair. While
 * more than one path is processed, per-file error codes, sources, messages and paths are gathered
 * into four parallel arrays. These are then merged into one text that goes to ConfirmPrompt. After
 * every path, ClearAttributes runs on the import and repair results, and it ignores zero ids.
 */
using System;
using System.Windows.Forms;
namespace App
{
  public sealed partial class MainForm8 : Form
  {
    /// <summary>
    /// When cleanFirst is true, the warning prompt and its Repair step are skipped for every
    /// imported file; recovery handling still runs.
    /// </summary>
    public void ProcessFiles(string[] paths, bool cleanFirst = false)
    {
      // These are parallel arrays of 100 slots: code, source, message and path share an index. num
      // counts filled slots, and failures past the hundredth are not recorded.
      int[] array = IntArrays.CreateInts(100);
      string[] array2 = StringArrays.CreateStrings(100);
      string[] array3 = StringArrays.CreateStrings(100);
      string[] array4 = StringArrays.CreateStrings(100);
      uint num = 0u;
      uint num2 = 0u;
      uint num3 = 0u;
      // This is set only when the user accepts the recovery prompt for some file. It triggers
      // RefreshAll and UpdateDisplay once after the loop.
      bool fromJUMP = false;
      Cursor cursor = InstanceHolder402.Execute();
      InstanceHolder192.Execute(cursor);
      string[] array5 = paths;
      for (int i = 0; i < array5.Length; i++)
      {
        string text = array5[i];
        string text2 = text;
        string text3 = StringTable.Get(131961);
        // A negative result is clamped to 0 so that BriskHarborHolder always receives a
        // non-negative position.
        int num4 = InstanceHolder83.Invoke(text2, text3);
        if (num4 < 0)
        {
          num4 = 0;
        }
        string text4 = BriskHarborHolder.Invoke(text, num4);
        string text5 = InstanceHolder40.Invoke(text4);
        string text6 = StringTable.Get(131964);
        // The derived value is compared with two table strings in turn. A match on the first uses
        // Appearance.Load, a match on the second uses ReadValue, and anything else takes the
        // device import path.
        if (InstanceHolder1310.Execute(text5, text6))
        {
          int num5 = NativeMethods.Appearance.Load(1u, text, 2048u);
          // The log is flushed only for a single path. In a batch, the last log entry is read per
          // file after the branches instead.
          if (StringArrayLengths.GetLength(paths) == 1uL)
          {
            NativeMethods.Logger.Flush();
          }
        }
        else
        {
          string text7 = InstanceHolder40.Invoke(text4);
          string text8 = StringTable.Get(47967);
          if (InstanceHolder1310.Execute(text7, text8))
          {
            int num6 = ReadValue(text);
            if (StringArrayLengths.GetLength(paths) == 1uL)
            {
              NativeMethods.Logger.Flush();
            }
          }
          else
          {
            int num7 = 0;
            // Probe runs only for a single path. In a batch, num7 stays 0, so the plain Import is
            // always used.
            if (StringArrayLengths.GetLength(paths) == 1uL)
            {
              num7 = NativeMethods.DeviceApi2.Probe(text);
              // For example, if Probe returns 1 and the user answers No, num7 becomes 2 and
              // ImportAlternate is used. Answering Yes keeps 1, which selects Import.
              if (num7 == 1 && InstanceHolder95.Execute(StringTable.Get(49844), this.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
              {
                num7 = 2;
              }
            }
            InstanceHolder192.Execute(InstanceHolder402.Execute());
            if (num7 == 2)
            {
              num2 = NativeMethods.DeviceApi2.ImportAlternate(text);
            }
            else
            {
              num2 = NativeMethods.DeviceApi2.Import(text);
            }
            string text9 = StringTable.Get(24200);
            Program.WriteSetting(text9, KeenHarborHolder.Execute(text));
            Cursor cursor2 = InstanceHolder1043.Execute();
            InstanceHolder192.Execute(cursor2);
            if (StringArrayLengths.GetLength(paths) == 1uL)
            {
              NativeMethods.Logger.Flush();
            }
            if (num2 != 0u)
            {
              // The second setting is written only when FilePath is the empty string.
              if (InstanceHolder1310.Execute(this.FilePath, ""))
              {
                Program.WriteSetting(StringTable.Get(47615), KeenHarborHolder.Execute(text));
              }
              uint num9 = NativeMethods.Project.GetRecoveryState(num2);
              // The recovery prompt appears only when the import reports a nonzero recovery state
              // and the store flag reads zero.
              if (num9 != 0u && NativeMethods.FileStore.GetFlag(1048621u) == 0u)
              {
                string text10 = StringTable.Get(131973);
                DialogResult dialogResult = InstanceHolder95.Execute(text10, this.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                  if (Program.StartMinimized)
                  {
                    NativeMethods.FileStore.SetFlag((uint)LaunchMode.Minimized);
                  }
                  else
                  {
                    NativeMethods.FileStore.SetFlag((uint)LaunchMode.Normal);
                  }
                  fromJUMP = true;
                }
              }
              // The warning prompt below only runs when cleanFirst is false and the import result
              // was nonzero.
              if (!cleanFirst)
              {
                uint num10 = NativeMethods.Project.GetWarning(num2);
                if (num10 != 0u)
                {
                  string text11;
                  // A warning of 3 selects one text and any other nonzero warning selects another.
                  // A nonzero store status appends a further table string to either one.
                  if (num10 == 3u)
                  {
                    string text24 = StringTable.Get(50074);
                    text11 = text24;
                  }
                  else
                  {
                    string text25 = StringTable.Get(50450);
                    text11 = text25;
                  }
                  uint num11 = NativeMethods.FileStore.GetStatus();
                  if (num11 != 0u)
                  {
                    string text12 = text11;
                    string text26 = StringTable.Get(50714);
                    string text13 = InstanceHolder422.Execute(text12, text26);
                    text11 = text13;
                  }
                  // Only a No answer runs Repair. Its result is kept in num3 so that
                  // ClearAttributes handles the repaired id as well.
                  if (InstanceHolder95.Execute(text11, this.Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                  {
                    Cursor cursor3 = InstanceHolder402.Execute();
                    InstanceHolder192.Execute(cursor3);
                    uint num12 = NativeMethods.Project.Repair(num2);
                    num3 = num12;
                    Cursor cursor4 = InstanceHolder1043.Execute();
                    InstanceHolder192.Execute(cursor4);
                    if (StringArrayLengths.GetLength(paths) == 1uL)
                    {
                      NativeMethods.Logger.Flush();
                    }
                  }
                }
              }
            }
          }
        }
        // Records happen only in a batch and while slots remain. A file whose last log code is
        // zero takes no slot.
        if (StringArrayLengths.GetLength(paths) > 1uL && (ulong)num < IntArrayLengths.GetLength(array))
        {
          array[num] = NativeMethods.Logger.GetLastCode();
          if (array[num] != 0)
          {
            array2[num] = NativeMethods.PtrToString(NativeMethods.Logger.GetLastSource());
            array3[num] = NativeMethods.PtrToString(NativeMethods.Logger.GetLastMessage());
            array4[num] = text;
            num += 1u;
          }
        }
        ClearAttributes(num2);
        ClearAttributes(num3);
        // num3 is reset so that a repair id from this file is not cleared again on the next
        // iteration.
        num3 = 0u;
      }
      this.IsLocked = false;
      this.RunSearch(0u);
      if (fromJUMP)
      {
        RefreshAll();
        this.UpdateDisplay();
      }
      Cursor cursor5 = InstanceHolder1043.Execute();
      InstanceHolder192.Execute(cursor5);
      string text14 = "";
      // Each recorded failure adds a prefix chosen by the sign of its code, then its message, its
      // code and its path. For example, with num = 2, a separator follows entry 0 (0+1 < 2) but
      // not entry 1.
      for (int num13 = 0; num13 < num; num13++)
      {
        if (array[num13] != 0)
        {
          if (array[num13] < 0)
          {
            string text15 = text14;
            string text3 = StringTable.Get(4016);
            text14 = InstanceHolder422.Execute(text15, text3);
          }
          else
          {
            string text16 = text14;
            string text3 = StringTable.Get(132305);
            text14 = InstanceHolder422.Execute(text16, text3);
          }
          string text17 = text14;
          string text27 = StringTable.Get(32731);
          string text18 = InstanceHolder602.Execute(text17, text27, array3[num13], StringTable.Get(3227));
          text14 = text18;
          object[] array6 = ArrayFactory.CreateObjects(5);
          array6[0] = text14;
          array6[1] = StringTable.Get(132330);
          array6[2] = array[num13];
          array6[3] = StringTable.Get(3227);
          string text19 = SingletonHolderAe.Execute(array6);
          text14 = text19;
          string text30 = text14;
          string text28 = StringTable.Get(132357);
          string text20 = array4[num13];
          string text29 = StringTable.Get(132372);
          string text21 = InstanceHolder602.Execute(text30, text28, text20, text29);
          text14 = text21;
          if (num13 + 1 < (int)num)
          {
            string text22 = text14;
            string text3 = StringTable.Get(3227);
            text14 = InstanceHolder422.Execute(text22, text3);
          }
        }
      }
      // The summary is shown only when InstanceHolder592 returns a positive value for it, so an
      // empty batch of failures normally shows nothing.
      int num14 = InstanceHolder592.Invoke(text14);
      if (num14 > 0)
      {
        string text23 = StringTable.Get(132377);
        ConfirmPrompt(text23, text14, this.Caption);
      }
    }

    /// <summary>
    /// A zero id returns at once. For other ids, LoadItems2 runs first and then the device kind
    /// picks the handling. Kinds 0, 2 and 4 set mode 1, kinds 1 and 5 set mode 2, kinds 3 and 6 go
    /// on to the scan below, and any other kind does nothing more.
    /// </summary>
    private void ClearAttributes(uint id)
    {
      if (id != 0)
      {
        LoadItems2(id);
        uint num = NativeMethods.DeviceApi2.GetKind(id);
        switch (num)
        {
          case 0:
          case 2:
          case 4:
            // The cast keeps only the low byte of the id, so an id of 300 is passed as 44.
            NativeMethods.Appearance.SetMode(1u, (byte)id);
            return;
          case 1:
          case 5:
            uint num2 = NativeMethods.Appearance.SetMode(2u, (byte)id);
            return;
          case 3:
            break;
          case 6:
            break;
          default:
            return;
        }
        // The scan covers device indices 0 to GetCount()-1 and skips the id itself. It stops at
        // the first kind 4 or 6 device whose state is nonzero, and only then is QueryDevice called
        // for the id.
        bool flag = false;
        uint num3 = NativeMethods.DeviceApi2.GetCount();
        for (uint num4 = 0u; num4 < num3; num4 += 1u)
        {
          uint num5 = NativeMethods.DeviceApi2.GetKind(num4);
          if (num4 != id && (num5 == 4 || num5 == 6))
          {
            uint num6 = NativeMethods.Appearance.GetState(num4);
            if (num6 != 0)
            {
              flag = true;
              break;
            }
          }
        }
        if (flag)
        {
          int num7 = QueryDevice(0u, id);
        }
      }
    }


    /// <summary>
    /// A new OptionsDialog is built around this form and handed to four helper calls in a fixed
    /// order; the third of these is the one that returns a DialogResult.
    /// </summary>
    private void ShowOptionsDialog(object sender, EventArgs e)
    {
      OptionsDialog optionsDialog = new OptionsDialog(this);
      InstanceHolder123.Execute(this, optionsDialog);
      DialogResult result = InstanceHolder772.Invoke(optionsDialog);
      HollowGroveHolder.Execute(this, optionsDialog);
      InstanceHolder322.Invoke(optionsDialog);
    }
  }
}
