/*
 * Declares a fixed-layout record nested in MainForm4 for marshaling to and from native memory. Its
 * fields keep declaration order with at most 8-byte alignment, and its four text fields are inline
 * UTF-16 buffers, not pointers.
 */
namespace App {
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;

    public sealed partial class MainForm4 : Form {
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
        public struct LegacyRecord {
            /// <summary>
            /// With CharSet.Unicode each 64-element char buffer takes 128 bytes, so Title spans
            /// bytes 0–127 and Subject 128–255.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]

            public char[] Title;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]

            public char[] Subject;

            /// <summary>
            /// Weight starts at offset 256, which is already 8-aligned, so the doubles and tick
            /// fields need no padding and the UInt32 block begins at 304.
            /// </summary>
            public double Weight;

            public double Height;

            public double Depth;

            public UInt64 CreatedTicks;

            public UInt64 ModifiedTicks;

            public UInt64 AccessedTicks;


            public UInt32 Flags;

            public UInt32 Version;

            public UInt32 Revision;

            public UInt32 Serial;

            public UInt32 Checksum;

            public UInt32 Index;

            public UInt32 Offset;

            public UInt32 Length;

            public UInt32 Capacity;

            /// <summary>
            /// The four color bytes fill 340–343, so Category lands on a 4-byte boundary at 344.
            /// </summary>
            public Byte ColorRed;

            public Byte ColorGreen;

            public Byte ColorBlue;

            public Byte ColorAlpha;

            public UInt32 Category;

            public Single Scale;

            /// <summary>
            /// Author starts at 352 and Comment at 480, and each takes 128 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]

            public char[] Author;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]

            public char[] Comment;

            public Single OffsetX;

            public Single OffsetY;

            /// <summary>
            /// These flags are Byte, not bool, so each one marshals as a single byte, and the eight
            /// of them fill 616–623.
            /// </summary>
            public Byte IsVisible;

            public Byte IsLocked;

            public Byte IsHidden;

            public Byte IsReadOnly;

            public Byte IsSystem;

            public Byte IsArchived;

            public Byte IsTemplate;

            public Byte IsDirty;

            public UInt32 Tag;

            public Single Ratio;

            public UInt32 Sequence;

            /// <summary>
            /// Signature ends at byte 640, a multiple of 8, so the marshaled size is 640 bytes with
            /// no trailing padding.
            /// </summary>
            public UInt32 Signature;
        }
    }
}
