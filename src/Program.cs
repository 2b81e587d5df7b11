/*
 * Program is the static entry point and helper hub of a Windows Forms app. Main sets the log path,
 * registers two exception handlers, shows a tray icon with progress text and loads font names. It
 * then checks a native startup value and the OS version to set three option flags, and ends by
 * passing a MainForm8, built with an optional file argument, to a final call. The remaining
 * helpers are independent: registry settings under the current user, a data folder, process
 * launch, a keyed character shift, autostart detection, conflict confirmation and control redraw
 * messages. trayIcon and trayActive are shared by Main, SetTrayText and Deactivate.
 */
using App;
using System;
using System.IO;
using System.Drawing;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing.Text;
using Microsoft.Win32;
namespace App
{
  internal static class Program
  {
    /// <summary>
    /// SetTrayText acts only when trayActive is true and trayIcon is non-null. Text sent before
    /// Main sets both, or after Deactivate clears them, is silently dropped.
    /// </summary>
    private static TrayIcon trayIcon = CustomValueHolder5.Payload;
    private static bool trayActive = (int) Constants.Get(104776) != 0;
    private static string logFilePath = "";
    /// <summary>
    /// These three initial values are overwritten unconditionally in Main, after the native startup
    /// check.
    /// </summary>
    public static bool StartWithWindows = (int) Constants.Get(104780) != 0;
    public static bool MinimizeToTray = (int) Constants.Get(104784) != 0;
    public static bool StartMinimized = (int) Constants.Get(104788) != 0;
    /// <summary>
    /// Nothing in this class writes the window geometry fields; they keep zero unless other code
    /// sets them.
    /// </summary>
    public static double WindowLeft = 0;
    public static double WindowTop = 0;
    public static double WindowWidth = 0;
    public static double WindowHeight = 0;
    /// <summary>
    /// LoadFontNames rewrites both fields. When it falls back to NamesHolder18.Names, FontCount
    /// keeps the number it counted, which need not equal FontNames.Length.
    /// </summary>
    public static int FontCount = (int) Constants.Get(104792);
    public static string[] FontNames = NamesHolder18.Names;
    
    /// <summary>
    /// Win32 SetThreadExecutionState returns the previous flags, or zero on failure; the request
    /// applies to the calling thread.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "SetThreadExecutionState")]
    private static extern ExecutionState SetThreadExecutionState(ExecutionState flags);
    
    /// <summary>
    /// The members match the Win32 ES_* flags. With Continuous set, the requested state persists
    /// until the next call on that thread.
    /// </summary>
    [Flags]
    private enum ExecutionState : uint
    {
      SystemRequired = 1u,
      DisplayRequired = 2u,
      UserPresent = 4u,
      AwayModeRequired = 64u,
      Continuous = 2147483648u,
    }
    
    [STAThread]
    private static void Main(string[] args)
    {
      ModuleInit.Run();
      RuntimeInit.Run();
      int processId = DuskyForgeHolder.Call(InstanceHolder146.Invoke());
      // logFilePath is assigned before either handler is registered below, so both handlers always
      // write to this path rather than the empty initial value.
      logFilePath = SingletonHolderC.Invoke(InstanceHolder313.Invoke(), CoralCedarHolder.Invoke(StringTable.Get(157282), InstanceHolder912.Invoke(ref processId), StringTable.Get(157301)));
      // A failure in the check or in the follow-up call on the existing log path is swallowed, so
      // startup always continues.
      try
      {
        if (InstanceHolder1242.Invoke(logFilePath))
        {
          SingletonHolderAn.Invoke(logFilePath);
        }
      }
      catch (Exception)
      {
      }
      // Each handler registered here removes itself before rethrowing, so a second fault is not
      // logged by the same handler.
      DefaultHolder96.Call(InstanceHolder34.Invoke(), OnUnhandledException);
      SingletonHolderU.Invoke(OnThreadException);
      InstanceHolder129.Invoke();
      DuskyLanternHolder.Invoke((int) Constants.Get(104340) != 0);
      InstanceHolder192.Invoke(SingletonHolderBg.Invoke());
      trayIcon = new TrayIcon();
      // trayActive must be set before any SetTrayText call, or that text would be ignored.
      trayActive = (int) Constants.Get(104344) != 0;
      InstanceHolder057.Call(trayIcon);
      InstanceHolder1303.Invoke();
      // The two text updates bracket LoadFontNames, so the tray shows a distinct stage before and
      // after the font scan.
      trayIcon.SetText(StringTable.Get(157310));
      LoadFontNames();
      trayIcon.SetText(StringTable.Get(157333));
      // When the native startup value is at or below the threshold, Deactivate removes the tray
      // icon, a message is shown and Main returns without creating the main form.
      if (NativeMethods.Startup() <= (int) Constants.Get(104348))
      {
        Deactivate();
        InstanceHolder552.Invoke(StringTable.Get(157356), BriskForgeHolder.Invoke());
        return;
      }
      uint version = NativeMethods.GetVersion();
      // The packed version is split into major (shifted and masked) and minor (masked) before the
      // threshold checks.
      uint major = version >> (int) Constants.Get(104352) & (uint) (int) Constants.Get(104356);
      uint minor = version & (uint) (int) Constants.Get(104360);
      // All three flags start from the same value and are then unlocked by nesting.
      // StartWithWindows needs the first version bound, MinimizeToTray also needs the second, and
      // StartMinimized also needs major at or above a third. A version failing the first bound
      // leaves all three at the initial value.
      int initial = (int) Constants.Get(104364);
      StartMinimized = initial != 0;
      MinimizeToTray = initial != 0;
      StartWithWindows = initial != 0;
      if (major > (uint) (int) Constants.Get(104368) || (int) major == (int) Constants.Get(104372) && minor >= (uint) (int) Constants.Get(104376))
      {
        StartWithWindows = (int) Constants.Get(104380) != 0;
        if (major > (uint) (int) Constants.Get(104384) || (int) major == (int) Constants.Get(104388) && minor >= (uint) (int) Constants.Get(104392))
        {
          MinimizeToTray = (int) Constants.Get(104396) != 0;
          if (major >= (uint) (int) Constants.Get(104400))
          {
            StartMinimized = (int) Constants.Get(104404) != 0;
          }
        }
      }
      string startFile = "";
      // startFile stays empty when args is shorter than the required length, so MainForm8 always
      // receives a non-null string.
      if ((int) StringArrayLengths.GetLength(args) >= (int) Constants.Get(104408))
      {
        startFile = args[(int) Constants.Get(104412)];
      }
      trayIcon.SetText(StringTable.Get(157524));
      InstanceHolder63.Invoke(new MainForm8(startFile));
    }
    
    /// <summary>
    /// A five-part record is built: a fixed label, one exception property, a separator, a second
    /// property and a trailer. It is joined and written to logFilePath. Any failure while logging
    /// is swallowed, so the rethrow below always happens. The handler then unregisters itself from
    /// the object it was attached to in Main and rethrows the extracted exception.
    /// </summary>
    private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
      Exception exception = ExceptionCasts.AsException(DefaultHolder115.Call(e));
      try
      {
        StreamWriter writer = InstanceHolder100.Invoke(logFilePath, (int) Constants.Get(104416) != 0);
        if (writer != null)
        {
          StreamWriter target = writer;
          string[] parts = StringArrays.CreateStrings((int) Constants.Get(104420));
          parts[(int) Constants.Get(104424)] = StringTable.Get(157557);
          parts[(int) Constants.Get(104428)] = InstanceHolder02.Call(exception);
          parts[(int) Constants.Get(104432)] = StringTable.Get(157610);
          parts[(int) Constants.Get(104436)] = InstanceHolder55.Call(exception);
          parts[(int) Constants.Get(104440)] = StringTable.Get(157651);
          InstanceHolder56.Call(target, FallowCedarHolder.Invoke(parts));
          InstanceHolder014.Call(writer);
        }
      }
      catch (Exception)
      {
      }
      InstanceHolder074.Call(InstanceHolder34.Invoke(), OnUnhandledException);
      throw exception;
    }
    
    /// <summary>
    /// This mirrors OnUnhandledException and reuses its separator and trailer strings. Only the
    /// leading label differs, so the two sources can be told apart in the log. It then removes
    /// itself through a different call than the one that added it, and rethrows.
    /// </summary>
    private static void OnThreadException(object sender, ThreadExceptionEventArgs e)
    {
      Exception exception = InstanceHolder075.Call(e);
      try
      {
        StreamWriter writer = InstanceHolder100.Invoke(logFilePath, (int) Constants.Get(104444) != 0);
        if (writer != null)
        {
          StreamWriter target = writer;
          string[] parts = StringArrays.CreateStrings((int) Constants.Get(104448));
          parts[(int) Constants.Get(104452)] = StringTable.Get(157694);
          parts[(int) Constants.Get(104456)] = InstanceHolder02.Call(exception);
          parts[(int) Constants.Get(104460)] = StringTable.Get(157610);
          parts[(int) Constants.Get(104464)] = InstanceHolder55.Call(exception);
          parts[(int) Constants.Get(104468)] = StringTable.Get(157651);
          InstanceHolder56.Call(target, FallowCedarHolder.Invoke(parts));
          InstanceHolder014.Call(writer);
        }
      }
      catch (Exception)
      {
      }
      InstanceHolder542.Invoke(OnThreadException);
      throw exception;
    }
    
    /// <summary>
    /// The icon is released only when trayActive is true and the icon exists. It is then reset to
    /// the same placeholder the field starts with. trayActive and the closing call run either way,
    /// so Deactivate is safe to call twice. The closing call goes through InstanceHolder192, the
    /// same method Main calls at startup, with a different argument.
    /// </summary>
    public static void Deactivate()
    {
      if (trayActive)
      {
        if (trayIcon != null)
        {
          GildedKettleHolder.Call(trayIcon);
          InstanceHolder322.Call(trayIcon);
          trayIcon = CustomValueHolder5.Payload;
        }
      }
      trayActive = (int) Constants.Get(104472) != 0;
      InstanceHolder192.Invoke(InstanceHolder1043.Invoke());
    }
    
    /// <summary>
    /// Callers may use this at any time; it has no effect outside the window in which the tray is
    /// active.
    /// </summary>
    public static void SetTrayText(string text)
    {
      if (trayActive)
      {
        if (trayIcon != null)
        {
          trayIcon.SetText(text);
        }
      }
    }
    
    /// <summary>
    /// The base flags come from a constant, and keepDisplayOn ORs in one more flag. The previous
    /// state returned by the API is discarded, so there is no way to restore it here.
    /// </summary>
    public static void SetKeepAwake(bool keepDisplayOn)
    {
      ExecutionState state = (ExecutionState) (uint) (int) Constants.Get(104476);
      if (keepDisplayOn)
      {
        state = (ExecutionState) (uint) ((int) (uint) state | (int) Constants.Get(104480));
      }
      ExecutionState previous = SetThreadExecutionState(state);
    }
    
    /// <summary>
    /// The names are built in three passes. The first keeps each installed family that passes a
    /// style test. The second appends names from the native source that are not already present.
    /// The third copies only the filled slots out. The working array has one slot per installed
    /// family plus a fixed number of extra slots for the second pass.
    /// </summary>
    public static void LoadFontNames()
    {
      FontCount = (int) Constants.Get(104484);
      uint index;
      InstalledFontCollection fonts = SingletonHolderAy.Invoke();
      uint familyCount = (uint) (int) FontFamilyArrayLengths.GetLength(InstanceHolder1142.Call(fonts));
      string[] names = StringArrays.CreateStrings((int) familyCount + (int) Constants.Get(104488));
      index = (uint) (int) Constants.Get(104492);
      for (; index < familyCount; index += (uint) (int) Constants.Get(104504))
      {
        // FontCount is the next free slot; each kept name is written there and then the count
        // advances.
        if (InstanceHolder302.Call(InstanceHolder1142.Call(fonts)[(int) index], (FontStyle) Constants.Get(104496)))
        {
          string[] list = names;
          int slot = (int) FontCount;
          FontCount = (int) ((int) slot + (int) Constants.Get(104500));
          list[(int) slot] = IvoryKettleHolder.Call(InstanceHolder1142.Call(fonts)[(int) index]);
        }
      }
      index = (uint) (int) Constants.Get(104508);
      // The native lookup at index zero uses a different style argument than later indices. The
      // loop ends early on the first name that fails the same test GetDataFilePath applies to
      // subFolder.
      for (; index < (uint) (int) Constants.Get(104536); index += (uint) (int) Constants.Get(104532))
      {
        uint style = (uint) (int) Constants.Get(104512);
        if (index == 0)
        {
          style = (uint) (int) Constants.Get(104516);
        }
        string fontName = NativeMethods.PtrToString(NativeMethods.GetFontName(index, style));
        if (InstanceHolder1392.Invoke(fontName))
        {
          break;
        }
        uint existing = (uint) (int) Constants.Get(104520);
        // A linear duplicate scan compares against every name stored so far. Example: stored
        // ["A","B","C"] with native "B" stops at existing 1, which is below 3, so nothing is
        // added. Native "D" reaches existing 3, which is not below FontCount 3, so "D" goes into
        // slot 3.
        for (; (long) (ulong) existing < FontCount; existing += (uint) (int) Constants.Get(104524))
        {
          if (InstanceHolder1310.Invoke(names[(int) existing], fontName))
          {
            break;
          }
        }
        if ((long) (ulong) existing >= FontCount)
        {
          string[] list = names;
          int slot = (int) FontCount;
          FontCount = (int) ((int) slot + (int) Constants.Get(104528));
          list[(int) slot] = fontName;
        }
      }
      // The copy makes FontNames exactly FontCount long. Below the threshold, the fixed fallback
      // list is used instead.
      if (FontCount > (int) Constants.Get(104540))
      {
        FontNames = StringArrays.CreateStrings(FontCount);
        index = (uint) (int) Constants.Get(104544);
        for (; (long) (ulong) index < FontCount; index += (uint) (int) Constants.Get(104548))
        {
          FontNames[(int) index] = names[(int) index];
        }
      }
      else
      {
        FontNames = NamesHolder18.Names;
      }
    }
    
    /// <summary>
    /// The folder name depends on NativeMethods.ActiveHandle and is combined with a special-folder
    /// path. Creation failures are swallowed, so the returned path may not exist. subFolder is
    /// appended only when it fails the same test that ends the native font loop.
    /// </summary>
    public static string GetDataFilePath(string subFolder)
    {
      string folderName = StringTable.Get(157747);
      if (NativeMethods.ActiveHandle == (int) Constants.Get(104552))
      {
        folderName = StringTable.Get(157772);
      }
      else if (NativeMethods.ActiveHandle == (int) Constants.Get(104556))
      {
        folderName = StringTable.Get(157799);
      }
      string path = SingletonHolderC.Invoke(InstanceHolder902.Invoke((Environment.SpecialFolder) (int) Constants.Get(104560)), folderName);
      if (!AmberEmberHolder.Invoke(path))
      {
        try
        {
          DirectoryInfo created = InstanceHolder89.Invoke(path);
        }
        catch (Exception)
        {
        }
      }
      if (!InstanceHolder1392.Invoke(subFolder))
      {
        path = SingletonHolderC.Invoke(path, subFolder);
        if (!AmberEmberHolder.Invoke(path))
        {
          try
          {
            InstanceHolder89.Invoke(path);
          }
          catch (Exception)
          {
          }
        }
      }
      return path;
    }
    
    /// <summary>
    /// The given name is tried first, then three fallback names in a fixed order, and the first
    /// non-empty result wins. Each result is kept only if it passes the same test GetDataFilePath
    /// applies to a path before creating it; otherwise it becomes empty. If nothing qualifies, the
    /// result is the empty string.
    /// </summary>
    public static string ReadSetting(string name)
    {
      string value = ReadStringSetting(name, "");
      if (!AmberEmberHolder.Invoke(value))
      {
        value = "";
      }
      if (InstanceHolder1310.Invoke(value, ""))
      {
        value = ReadStringSetting(StringTable.Get(47615), "");
        if (!AmberEmberHolder.Invoke(value))
        {
          value = "";
        }
      }
      if (InstanceHolder1310.Invoke(value, ""))
      {
        value = ReadStringSetting(StringTable.Get(24200), "");
        if (!AmberEmberHolder.Invoke(value))
        {
          value = "";
        }
      }
      if (InstanceHolder1310.Invoke(value, ""))
      {
        value = ReadStringSetting(StringTable.Get(31391), "");
        if (!AmberEmberHolder.Invoke(value))
        {
          value = "";
        }
      }
      return value;
    }
    
    /// <summary>
    /// Writes go only to the given name, never to the fallback names ReadSetting consults.
    /// </summary>
    public static void WriteSetting(string name, string value)
    {
      WriteStringSetting(name, value);
    }
    
    /// <summary>
    /// This uses the same three-way choice on ActiveHandle as GetDataFilePath, so both settings and
    /// data follow one mode.
    /// </summary>
    private static string GetRegistryKeyPath()
    {
      string keyPath = StringTable.Get(157826);
      if (NativeMethods.ActiveHandle == (int) Constants.Get(104564))
      {
        keyPath = StringTable.Get(157869);
      }
      else if (NativeMethods.ActiveHandle == (int) Constants.Get(104568))
      {
        keyPath = StringTable.Get(157914);
      }
      return keyPath;
    }
    
    /// <summary>
    /// The value is read only when its registry kind matches the expected constant. A kind
    /// mismatch, or any exception such as a missing key, returns defaultValue.
    /// </summary>
    public static int ReadIntSetting(string name, int defaultValue)
    {
      int value = defaultValue;
      try
      {
        RegistryKey key = DefaultHolder103.Call(Registry.CurrentUser, GetRegistryKeyPath(), (int) Constants.Get(104572) != 0);
        if ((int) DefaultHolder80.Call(key, name) == (int) Constants.Get(104576))
        {
          value = InstanceHolder573.Invoke(IvoryLanternHolder.Call(key, name, (object) defaultValue));
        }
        BriskBeaconHolder.Call(key);
      }
      catch (Exception)
      {
      }
      return value;
    }
    
    /// <summary>
    /// The key is created or opened under the current user and written with an explicit value kind.
    /// All failures are swallowed, so callers cannot tell whether the write succeeded.
    /// </summary>
    public static void WriteIntSetting(string name, int value)
    {
      try
      {
        RegistryKey key = DefaultHolder113.Call(Registry.CurrentUser, GetRegistryKeyPath());
        InstanceHolder782.Call(key, name, (object) value, (RegistryValueKind) (int) Constants.Get(104580));
        BriskBeaconHolder.Call(key);
      }
      catch (Exception)
      {
      }
    }
    
    /// <summary>
    /// This has the same structure as ReadIntSetting but expects a string kind; on a mismatch or
    /// any failure it returns defaultValue.
    /// </summary>
    public static string ReadStringSetting(string name, string defaultValue)
    {
      string value = defaultValue;
      try
      {
        RegistryKey key = DefaultHolder103.Call(Registry.CurrentUser, GetRegistryKeyPath(), (int) Constants.Get(104584) != 0);
        if ((int) DefaultHolder80.Call(key, name) == (int) Constants.Get(104588))
        {
          value = SingletonHolderQ.Invoke(IvoryLanternHolder.Call(key, name, defaultValue));
        }
        BriskBeaconHolder.Call(key);
      }
      catch (Exception)
      {
      }
      return value;
    }
    
    /// <summary>
    /// Failures are swallowed as in WriteIntSetting.
    /// </summary>
    public static void WriteStringSetting(string name, string value)
    {
      try
      {
        RegistryKey key = DefaultHolder113.Call(Registry.CurrentUser, GetRegistryKeyPath());
        InstanceHolder782.Call(key, name, value, (RegistryValueKind) (int) Constants.Get(104592));
        BriskBeaconHolder.Call(key);
      }
      catch (Exception)
      {
      }
    }
    
    /// <summary>
    /// Supplies the default caption from the string table.
    /// </summary>
    public static void RestartProcess(string fileName)
    {
      RestartProcess(fileName, StringTable.Get(128150));
    }
    
    public static void RestartProcess(string fileName, string caption)
    {
      string path = fileName;
      try
      {
        // When fileName passes the comparison against the table string, it is combined with a
        // folder obtained from the nested calls. Otherwise it is used as given.
        if (DefaultHolder54.Call(fileName, StringTable.Get(157959), (System.StringComparison) (int) Constants.Get(104596)))
        {
          path = SingletonHolderC.Invoke(KeenHarborHolder.Invoke(DuskyHarborHolder.Invoke()), fileName);
        }
        Process process = InstanceHolder1172.Invoke();
        // One start-info flag and the file name are set before starting. The start result is
        // discarded.
        InstanceHolder36.Call(DefaultHolder39.Call(process), (int) Constants.Get(104600) != 0);
        SingletonHolderI.Call(DefaultHolder39.Call(process), path);
        bool started = InstanceHolder059.Call(process);
      }
      catch (Exception exception)
      {
        // The only feedback on failure is a message box showing the path and the exception text
        // under the given caption.
        DialogResult result = InstanceHolder95.Invoke(InstanceHolder602.Invoke(StringTable.Get(157968), path, StringTable.Get(24443), InstanceHolder02.Call(exception)), caption, (MessageBoxButtons) (int) Constants.Get(104604), (MessageBoxIcon) (int) Constants.Get(104608));
      }
    }
    
    /// <summary>
    /// Processing stops at the first NUL character or at the end of the text. At each position the
    /// code adds the key character cycled by position, plus the position itself, and wraps values
    /// above the limit. Example: key char 'k' (107) at position 2 turns 'A' (65) into 174, unless
    /// that exceeds the limit. key must be non-empty, because an empty key makes the modulo throw
    /// DivideByZeroException.
    /// </summary>
    public static string ShiftForward(string text, string key)
    {
      char[] chars = InstanceHolder070.Call(text);
      char[] keyChars = InstanceHolder070.Call(key);
      long code;
      int position = (int) Constants.Get(104612);
      while (position < (int) CharArrayLengths.GetLength(chars))
      {
        if (chars[position] == 0)
        {
          break;
        }
        code = chars[position];
        code += keyChars[position % (int) CharArrayLengths.GetLength(keyChars)] + position;
        if (code > (int) Constants.Get(104616))
        {
          code -= (int) Constants.Get(104620);
        }
        chars[position] = (char) code;
        position += (int) Constants.Get(104624);
      }
      return KeenEmberHolder.Invoke(chars);
    }
    
    /// <summary>
    /// This is the inverse of ShiftForward with the same key: subtract instead of add, and wrap
    /// values below the lower bound. Example: 174 at position 2 with 'k' gives 174 - 107 - 2 = 65.
    /// </summary>
    public static string ShiftBackward(string text, string key)
    {
      char[] chars = InstanceHolder070.Call(text);
      char[] keyChars = InstanceHolder070.Call(key);
      long code;
      int position = (int) Constants.Get(104628);
      while (position < (int) CharArrayLengths.GetLength(chars))
      {
        if (chars[position] == 0)
        {
          break;
        }
        code = chars[position];
        code -= keyChars[position % (int) CharArrayLengths.GetLength(keyChars)] + position;
        if (code < (int) Constants.Get(104632))
        {
          code += (int) Constants.Get(104636);
        }
        chars[position] = (char) code;
        position += (int) Constants.Get(104640);
      }
      return KeenEmberHolder.Invoke(chars);
    }
    
    /// <summary>
    /// Which special folders are searched depends on the first test. The second branch may also
    /// search a folder derived from the first, using a table string and an empty string. Two fixed
    /// table folders are checked last. Each hit returns its own constant-derived result, and
    /// falling through every check returns another.
    /// </summary>
    public static bool IsAutoStartEnabled(string fileName)
    {
      if (InstanceHolder05.Invoke())
      {
        string folder = InstanceHolder902.Invoke((Environment.SpecialFolder) (int) Constants.Get(104644));
        if (FolderContains(fileName, folder))
        {
          return (int) Constants.Get(104648) != 0;
        }
        folder = InstanceHolder902.Invoke((Environment.SpecialFolder) (int) Constants.Get(104652));
        if (FolderContains(fileName, folder))
        {
          return (int) Constants.Get(104656) != 0;
        }
      }
      else
      {
        string folder = InstanceHolder902.Invoke((Environment.SpecialFolder) (int) Constants.Get(104660));
        if (FolderContains(fileName, folder))
        {
          return (int) Constants.Get(104664) != 0;
        }
        if (InstanceHolder612.Invoke())
        {
          folder = SingletonHolderX.Call(folder, StringTable.Get(158001), "");
          if (FolderContains(fileName, folder))
          {
            return (int) Constants.Get(104668) != 0;
          }
        }
      }
      if (FolderContains(fileName, StringTable.Get(158014)))
      {
        return (int) Constants.Get(104672) != 0;
      }
      if (FolderContains(fileName, StringTable.Get(158047)))
      {
        return (int) Constants.Get(104676) != 0;
      }
      return (int) Constants.Get(104680) != 0;
    }
    
    /// <summary>
    /// Either argument failing the initial test, or a null listing, returns early. Both fileName
    /// and every listed entry are normalized through the same call before comparing, so matching is
    /// between normalized forms.
    /// </summary>
    private static bool FolderContains(string fileName, string folder)
    {
      if (GildedDeltaHolder.Invoke(fileName) || GildedDeltaHolder.Invoke(folder))
      {
        return (int) Constants.Get(104684) != 0;
      }
      fileName = InstanceHolder40.Call(fileName);
      string[] files = InstanceHolder073.Invoke(folder);
      if (files == null)
      {
        return (int) Constants.Get(104688) != 0;
      }
      string[] entries = files;
      int index = (int) Constants.Get(104692);
      while (index < (int) StringArrayLengths.GetLength(entries))
      {
        if (InstanceHolder1102.Call(InstanceHolder40.Call(entries[index]), fileName))
        {
          return (int) Constants.Get(104696) != 0;
        }
        index += (int) Constants.Get(104700);
      }
      return (int) Constants.Get(104704) != 0;
    }
    
    /// <summary>
    /// This is a fixed-name shortcut for IsAutoStartEnabled.
    /// </summary>
    public static bool IsAppStartupEnabled()
    {
      return IsAutoStartEnabled(StringTable.Get(158092));
    }
    
    /// <summary>
    /// A prompt appears only when FindConflict returns something other than the sentinel. The
    /// message alternates fixed text with the requested and conflicting entry names. Any dialog
    /// answer other than the expected one returns one result. No conflict, or the expected answer,
    /// returns the other.
    /// </summary>
    public static bool ConfirmAction(uint id)
    {
      uint conflict = NativeMethods.DeviceApi2.FindConflict(id);
      if ((int) conflict != (int) Constants.Get(104708))
      {
        string requestedName = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetNamePtr(NativeMethods.DeviceApi2.GetEntry(id)));
        string conflictName = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetNamePtr(NativeMethods.DeviceApi2.GetEntry(conflict)));
        string[] parts = StringArrays.CreateStrings((int) Constants.Get(104712));
        parts[(int) Constants.Get(104716)] = StringTable.Get(158123);
        parts[(int) Constants.Get(104720)] = requestedName;
        parts[(int) Constants.Get(104724)] = StringTable.Get(158134);
        parts[(int) Constants.Get(104728)] = conflictName;
        parts[(int) Constants.Get(104732)] = StringTable.Get(158251);
        parts[(int) Constants.Get(104736)] = conflictName;
        parts[(int) Constants.Get(104740)] = StringTable.Get(158403);
        parts[(int) Constants.Get(104744)] = requestedName;
        parts[(int) Constants.Get(104748)] = StringTable.Get(158516);
        parts[(int) Constants.Get(104752)] = requestedName;
        parts[(int) Constants.Get(104756)] = StringTable.Get(158682);
        if ((int) InstanceHolder28.Invoke(FallowCedarHolder.Invoke(parts), BriskForgeHolder.Invoke(), (MessageBoxButtons) (int) Constants.Get(104760)) != (int) Constants.Get(104764))
        {
          return (int) Constants.Get(104768) != 0;
        }
      }
      return (int) Constants.Get(104772) != 0;
    }
    
    /// <summary>
    /// SuspendRedraw and ResumeRedraw send messages to the control's window handle and should be
    /// used in pairs. Resume also makes one more call on the control after sending its message.
    /// </summary>
    public static class WindowMessenger
    {
      private static int state;
      
      [DllImport("user32.dll", EntryPoint = "SendMessage")]
      public static extern int SendMessage(nint windowHandle, int message, bool wParam, int lParam);
      
      public static void SuspendRedraw(Control control)
      {
        int result = SendMessage(HollowJuniperHolder.Call(control), (int) Constants.Get(104912), (int) Constants.Get(104916) != 0, (int) Constants.Get(104920));
      }
      
      public static void ResumeRedraw(Control control)
      {
        SendMessage(HollowJuniperHolder.Call(control), (int) Constants.Get(104924), (int) Constants.Get(104928) != 0, (int) Constants.Get(104932));
        InstanceHolder58.Call(control);
      }
    }
  }
}
