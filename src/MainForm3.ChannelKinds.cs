/*
 * Translates between the ten LabelKind values and their display strings in both directions,
 * fetching each string from StringTable by a numeric id. GetLabel maps a kind to its string.
 * ParseLabelKind compares text against the same ids in the same order. The id-to-kind pairs in
 * both methods must stay identical, or a round trip will not return the original kind.
 */
using System.Windows.Forms;
using LabelKind = NativeMethods.Interop.LabelKind;

namespace App
{
    public sealed partial class MainForm3 : Form
    {
		
		/// <summary>
		/// Any kind outside Kind1 to Kind10, including None, falls to the default id, so every
		/// input yields a string.
		/// </summary>
		private string GetLabel(LabelKind kind)
        {
        	// The empty string is never returned, because every case, including default,
        	// overwrites it.
        	string result = "";
            switch (kind)
            {
            	case LabelKind.Kind1:
	                result = StringTable.Get(110401);
	                break;
	            case LabelKind.Kind2:
	                result = StringTable.Get(110418);
	                break;
	            case LabelKind.Kind3:
	                result = StringTable.Get(110435);
	                break;
	            case LabelKind.Kind4:
	                result = StringTable.Get(110448);
	                break;
	            case LabelKind.Kind5:
	                result = StringTable.Get(110463);
	                break;
	            case LabelKind.Kind6:
	                result = StringTable.Get(93566);
	                break;
	            case LabelKind.Kind7:
	                result = StringTable.Get(110478);
	                break;
	            case LabelKind.Kind8:
	                result = StringTable.Get(110501);
	                break;
	            case LabelKind.Kind9:
	                result = StringTable.Get(110524);
	                break;
	            case LabelKind.Kind10:
	                result = StringTable.Get(110547);
	                break;
	            default:
	                result = StringTable.Get(44741);
	                break;
            }
            return result;
        }
        
        /// <summary>
        /// String equality here is ordinal and case-sensitive, and the first matching check wins,
        /// so if two ids resolve to the same text, the earlier kind is returned.
        /// </summary>
        private LabelKind ParseLabelKind(string text)
        {
            if (text == StringTable.Get(110401))
            {
                return LabelKind.Kind1;
            }
            if (text == StringTable.Get(110418))
            {
                return LabelKind.Kind2;
            }
            if (text == StringTable.Get(110435))
            {
                return LabelKind.Kind3;
            }
            if (text == StringTable.Get(110448))
            {
                return LabelKind.Kind4;
            }
            if (text == StringTable.Get(110463))
            {
                return LabelKind.Kind5;
            }
            if (text == StringTable.Get(93566))
            {
                return LabelKind.Kind6;
            }
            if (text == StringTable.Get(110478))
            {
                return LabelKind.Kind7;
            }
            if (text == StringTable.Get(110501))
            {
                return LabelKind.Kind8;
            }
            if (text == StringTable.Get(110524))
            {
                return LabelKind.Kind9;
            }
            if (text == StringTable.Get(110547))
            {
                return LabelKind.Kind10;
            }
            // Text matching none of the ten strings yields None, which also covers the default
            // label from GetLabel unless it equals one of them.
            return LabelKind.None;
        }
    }
}
