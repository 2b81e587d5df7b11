/*
 * A fixed-layout block for marshaling to unmanaged code: sequential Unicode layout with Pack=8, so
 * field order alone sets every offset. It holds four 64-char buffers marshaled inline, mixed with
 * doubles, floats, uints, bytes and a ushort. Reordering fields or changing a SizeConst shifts
 * every later offset.
 */
namespace App
{
    public sealed partial class OptionsForm2 : global::System.Windows.Forms.Form
    {
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode, Pack=8)]
        public struct NativeBlock
        {
            /// <summary>
            /// With CharSet.Unicode each char takes 2 bytes, so each buffer is 128 bytes; arrays
            /// shorter than 64 elements fail to marshal.
            /// </summary>
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=64)]
            public char[] FirstCharBuffer;
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=64)]
            public char[] SecondCharBuffer;
            /// <summary>
            /// The first two buffers end at byte 256, so this double starts at 256 with no padding,
            /// and the five uints that follow end at 296.
            /// </summary>
            public double FirstDouble;
            public double SecondDouble;
            public float FirstFloat;
            public uint FirstUInt;
            public uint SecondUInt;
            public uint ThirdUInt;
            public uint FourthUInt;
            public uint FifthUInt;
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=64)]
            public char[] ThirdCharBuffer;
            public float SecondFloat;
            /// <summary>
            /// These four bytes fill 428 to 431, so SixthUInt starts aligned at 432 without
            /// padding.
            /// </summary>
            public byte FirstByte;
            public byte SecondByte;
            public byte ThirdByte;
            public byte FourthByte;
            public uint SixthUInt;
            public float ThirdFloat;
            public byte FifthByte;
            public byte SixthByte;
            public byte SeventhByte;
            public byte EighthByte;
            public uint SeventhUInt;
            public float FourthFloat;
            public float FifthFloat;
            public uint EighthUInt;
            public uint NinthUInt;
            public uint TenthUInt;
            public float SixthFloat;
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst=64)]
            public char[] FourthCharBuffer;
            /// <summary>
            /// FourthCharBuffer ends at 600, which is 8-aligned. The last fields end at 624, also a
            /// multiple of 8, so the struct totals 624 bytes.
            /// </summary>
            public double ThirdDouble;
            public double FourthDouble;
            public byte NinthByte;
            public byte TenthByte;
            public ushort FirstUShort;
            public uint EleventhUInt;
        }
    }
}
