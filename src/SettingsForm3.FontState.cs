/*
 * Declares a fixed-layout record of numbers and fixed-length Unicode text, nested in the settings
 * form, so it can be copied to or from native memory as one block.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace App
{
    public sealed partial class SettingsForm3 : Form
    {
        #region Data Structures
        /// <summary>
        /// Fields stay in declared order and chars marshal as two bytes, so the struct is 808
        /// bytes, and Minimum falls at offset 784, already eight-aligned, so no padding is added.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
        public struct FontState
        {
            public uint Id;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
            public char[] Title;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public char[] ShortName;

            public float Ratio;
            public byte Mode;
            public byte Kind;
            public byte State;
            public byte Level;

            public byte Category;
            public byte Priority;
            public byte Option;
            public byte Tag;

            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
            public char[] Label;

            public double Minimum;
            public double Maximum;
            public float Scale;
            public uint Stamp;
        }
        #endregion
    }
}
