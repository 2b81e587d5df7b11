/*
 * Declares a native-layout record nested in ColorOptionsForm, with two enums beside it. The struct
 * is laid out for marshaling, so field order, types and array sizes fix its byte image; the enums
 * have explicit values.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ColorOptionsForm : Form
    {
        /// <summary>
        /// Sequential layout keeps declaration order, Unicode makes each char two bytes, and Pack 8
        /// aligns doubles to 8. This sum gives a 712-byte struct with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
        public struct ColorStyle
        {
            /// <summary>
            /// Marshaled inline as 64 UTF-16 chars, 128 bytes, so TextBufferB starts at offset 128.
            /// An array of a different length does not match the declared size when marshaled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public char[] TextBufferA;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public char[] TextBufferB;

            /// <summary>
            /// ValueA sits at offset 256, after the two text buffers. That offset is a multiple of
            /// 8, so no padding comes before it.
            /// </summary>
            public double ValueA;

            public double ValueB;

            public double ValueC;

            public double ValueD;

            public double ValueE;

            public ushort ShortA;

            public ushort ShortB;

            public uint WordA;

            public uint WordB;

            public uint WordC;

            public uint WordD;

            public uint WordE;

            public uint WordF;

            public uint WordG;

            public uint WordH;

            public uint WordI;

            public uint WordJ;

            public ushort ShortC;

            public ushort ShortD;

            public ushort ShortE;

            public ushort ShortF;

            public ushort ShortG;

            public ushort ShortH;

            /// <summary>
            /// TextBufferC starts at offset 352 and TextBufferD at 480. Adding, removing or
            /// reordering any field before them shifts every later offset.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public char[] TextBufferC;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public char[] TextBufferD;

            public float SingleA;

            public float SingleB;

            public byte ByteA;

            public byte ByteB;

            public byte ByteC;

            public byte ByteD;

            public byte ByteE;

            public byte ByteF;

            public byte ByteG;

            public byte ByteH;

            public byte ByteI;

            public sbyte SByteA;

            public byte ByteJ;

            public byte ByteK;

            public byte ByteL;

            public byte ByteM;

            public byte ByteN;

            public byte ByteO;

            public byte ByteP;

            public byte ByteQ;

            public byte ByteR;

            public byte ByteS;

            public uint WordK;

            public double ValueF;

            public double ValueG;

            public ushort ShortI;

            public byte ByteT;

            public sbyte SByteB;

            public uint WordL;

            public float SingleC;

            public sbyte SByteC;

            public byte ByteU;

            public byte ByteV;

            public sbyte SByteD;

            /// <summary>
            /// ValueH lands at offset 672, already 8-aligned.
            /// </summary>
            public double ValueH;

            public uint WordM;

            public uint WordN;

            public byte ByteW;

            public byte ByteX;

            public sbyte SByteE;

            public sbyte SByteF;

            public uint WordO;

            public uint WordP;

            public uint WordQ;

            public uint WordR;

            public byte ByteY;

            public byte ByteZ;

            /// <summary>
            /// ShortJ occupies offsets 710 to 711, which ends the struct at exactly 712 bytes.
            /// </summary>
            public ushort ShortJ;
        }

        /// <summary>
        /// A default-initialized DisplayMode is Normal, because Normal is 0.
        /// </summary>
        public enum DisplayMode
        {
            Normal = 0,

            Compact = 1,

            Expanded = 2
        }

        public enum StatusCode
        {
            Success = 0,

            Pending = 1,

            Failure = 2,

            Cancelled = 3,

            /// <summary>
            /// StatusCode has no member with the value 4. Casting 4 gives an unnamed value, and
            /// Enum.IsDefined returns false for it.
            /// </summary>
            Timeout = 5,

            Overflow = 6,

            Invalid = 7
        }
    }
}
