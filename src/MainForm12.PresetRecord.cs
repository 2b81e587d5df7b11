/*
 * Declares a private struct nested in the form that groups a label, font style, position, size,
 * scale, alignment and depth.
 */
#pragma warning disable 0162
#pragma warning disable 0219
using System.Windows.Forms;
using static NativeMethods;
using static NativeMethods.Converters;
namespace App
{
	public sealed partial class MainForm12:Form
	{
		#region Private
		/// <summary>
		/// Being a struct, assigning or passing a PageRecord copies all its fields, so changing a
		/// copy leaves the original unchanged.
		/// </summary>
		private struct PageRecord
		{ // Fields
			public string Label;
			public FontInfo Style;
			public uint Left;
			public uint Top;
			public float Scale;
			public uint Width;
			public Alignment Alignment;
			public uint Height;
			public uint Depth;
		}
		#endregion
	}
}
#pragma warning restore 0162
#pragma warning restore 0219
