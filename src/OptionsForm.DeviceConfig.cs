using System.Runtime.InteropServices;

namespace App
{
    public sealed partial class OptionsForm
    {
        // The text object's settings block (the engine keeps it as the object's config, GetConfigPointer/Apply).
        // Each colour word holds 0xRRGGBB plus bit 24 (0x01000000): set = that colour is off or automatic.
        // The loading code (OptionsForm.ApplyStyle.cs) and the writing code (OptionsForm.ApplyConfig.cs) name some fields differently;
        // the properties below give the second names of the same fields.
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
        public struct DeviceConfig
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public char[] PrimaryName;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public char[] SecondaryName;
            public float ScaleX;
            public float Height;
            public byte Options;
            public byte Flags;
            public byte Count;
            public byte CompactLevel;
            public byte Timeout;
            public byte HeightLimit;
            public byte Limit;
            public byte TextStyle;
            public uint FirstSwatchColor;
            public uint FrameColor;
            public uint IconColor;
            public uint AccentColor;
            public uint BannerColor;
            public uint FourthColor;
            public uint FirstColor;
            public uint ThirdColor;

            public float ScaleY { get { return Height; } set { Height = value; } }
            public byte Alignment { get { return Flags; } set { Flags = value; } }
            public uint EnableFlags { get { return FrameColor; } set { FrameColor = value; } }
            public uint SecondColor { get { return IconColor; } set { IconColor = value; } }
            public uint CacheFlags { get { return AccentColor; } set { AccentColor = value; } }
            public uint DerivedColor { get { return FirstColor; } set { FirstColor = value; } }
            public uint CompressFlags { get { return ThirdColor; } set { ThirdColor = value; } }
        }
    }
}
