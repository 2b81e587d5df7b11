// Stand-in for the engine's licence and platform queries (NativeMethods.Platform). This copy is unregistered:
// every licence, edition, level and version query answers the unregistered/base values, and Activate always
// refuses. Nothing (name, code, setting, date, environment) changes that. GetOsLevel and OsNames describe the
// operating system for the "unsupported system" notice.
using System;

public partial class NativeMethods
{
    public static class Platform
    {
        internal const string LicenceText = "Unregistered copy.";
        internal const string RefusalText = "Activation is not available: this copy stays unregistered.";
        public const int Refused = -10;

        public static readonly string[] OsNames = { "an unknown system", "Windows XP", "Windows Vista", "Windows 7", "Windows 8", "Windows 10 or later", "Linux or another Unix", "macOS" };

        // Always refused (Refused = -10), whatever the name, code and checksum.
        public static int Activate(string name, string code, uint checksum)
        {
            return Logger.Fail(Refused, "Licence", RefusalText);
        }

        // 1 = unregistered (the only answer; 2 and 3 would be registered standard and pro).
        public static int GetLevel() => 1;

        // 0 = no registration (registration mode, licence status, edition, revision, licensed version, capacity).
        public static int GetMode() => 0;
        public static int GetLicenseStatus() => 0;
        public static int GetEdition() => 0;
        public static int GetRevision() => 0;
        public static uint GetVersion() => 0;
        public static int Query() => 0;

        // Licence flags: bit 0 = unregistered copy (GetInfo then has the note to show).
        public static uint GetFlags() => 1;

        public static IntPtr GetInfo() => NativeString(LicenceText);

        // The program's build number (its assembly version's build).
        public static int GetBuildNumber()
        {
            Version v = typeof(Platform).Assembly.GetName().Version;
            return v == null ? 0 : v.Build;
        }

        // Index into OsNames for the running system.
        public static int GetOsLevel()
        {
            OperatingSystem os = Environment.OSVersion;
            if (os.Platform == PlatformID.Unix)
                return 6;
            if (os.Platform == PlatformID.MacOSX)
                return 7;
            if (os.Platform != PlatformID.Win32NT)
                return 0;
            Version v = os.Version;
            if (v.Major == 5)
                return 1;
            if (v.Major == 6 && v.Minor == 0)
                return 2;
            if (v.Major == 6 && v.Minor == 1)
                return 3;
            if (v.Major == 6)
                return 4;
            return v.Major >= 10 ? 5 : 0;
        }
    }
}
