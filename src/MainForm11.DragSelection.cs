/*
 * Tracks the pointer over the preview box, or over the form near it, and shows its position in
 * caption units on captionLabel. The position is made relative to the preview with the vertical
 * axis pointing up, divided by itemWidth and itemHeight, and clamped. In the isAutoStart mode the
 * values stay fractional; in the other mode they are whole units bounded by anchor. While the
 * mouse button matching a configured value is held, the handler builds a rectangle from
 * currentPage and pageSize to the pointer. It writes the rectangle's four edges into leftInput,
 * bottomInput, bottomUpDown and fourthNumeric, then calls ResetPageSafely.
 */
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm11 : Form
    {
        private void OnSelectionMouseMove(object sender, MouseEventArgs e)
        {
            // Only while isLocked, and only if InstanceHolder046.Invoke(this) returns true, both
            // isLocked and autoRefresh are reassigned from configured values before the pointer is
            // handled.
            if (isLocked)
            {
                if (InstanceHolder046.Invoke(this))
                {
                    isLocked = Constants.Value(71692) != 0;
                    autoRefresh = Constants.Value(71696) != 0;
                }
            }

            // These defaults are overwritten in each branch that continues, so the final values
            // depend on which control raised the event.
            int mouseX = e.X;
            int mouseY = e.Y;

            if (sender == previewBox)
            {
                mouseX = e.X;
                mouseY = e.Y;
            }
            else if (sender == this)
            {
                // translate form coordinates into preview coordinates
                mouseX = e.X - previewBox.Left;
                mouseY = e.Y - previewBox.Top;
                // Form events outside the preview box, widened or narrowed by configured margins,
                // are ignored; for example with previewBox.Left 10 a form X of 15 becomes preview
                // X 5 before this test.
                if (mouseX < Constants.Value(71700) || mouseX > previewBox.Width + Constants.Value(71704) ||
                    mouseY < Constants.Value(71708) || mouseY > previewBox.Height + Constants.Value(71712))
                {
                    return;
                }
            }
            else
            {
                // Events from any sender other than previewBox or the form itself are ignored.
                return;
            }

            // the vertical axis starts at the bottom of the preview
            mouseY = previewBox.Height - Constants.Value(71716) - mouseY;

            // Decimal division keeps the fraction, so with itemWidth 4 a pointer X of 10 gives
            // posX 2.5; a zero item size makes this throw.
            decimal posX = (decimal)mouseX / itemWidth;
            decimal posY = (decimal)mouseY / itemHeight;

            // The two modes differ in their clamp bounds and in the format string used for the
            // caption.
            if (isAutoStart)
            {
                if (posX < new decimal(Constants.Value(71720), Constants.Value(71724), Constants.Value(71728), Constants.Value(71732) != 0, (byte)Constants.Value(71736)))
                {
                    posX = new decimal(Constants.Value(71740), Constants.Value(71744), Constants.Value(71748), Constants.Value(71752) != 0, (byte)Constants.Value(71756));
                }
                else if (posX > new decimal(Constants.Value(71760), Constants.Value(71764), Constants.Value(71768), Constants.Value(71772) != 0, (byte)Constants.Value(71776)))
                {
                    posX = new decimal(Constants.Value(71780), Constants.Value(71784), Constants.Value(71788), Constants.Value(71792) != 0, (byte)Constants.Value(71796));
                }

                if (posY < new decimal(Constants.Value(71800), Constants.Value(71804), Constants.Value(71808), Constants.Value(71812) != 0, (byte)Constants.Value(71816)))
                {
                    posY = new decimal(Constants.Value(71820), Constants.Value(71824), Constants.Value(71828), Constants.Value(71832) != 0, (byte)Constants.Value(71836));
                }
                else if (posY > new decimal(Constants.Value(71840), Constants.Value(71844), Constants.Value(71848), Constants.Value(71852) != 0, (byte)Constants.Value(71856)))
                {
                    posY = new decimal(Constants.Value(71860), Constants.Value(71864), Constants.Value(71868), Constants.Value(71872) != 0, (byte)Constants.Value(71876));
                }

                // The caption shows the clamped posX and posY, while the rectangle below is built
                // from the unclamped pixel values mouseX and mouseY.
                captionLabel.Text = string.Concat(StringTable.Get(105149), posX.ToString(StringTable.Get(23847)), StringTable.Get(59962), posY.ToString(StringTable.Get(23847)));
            }
            else
            {
                if (posX < new decimal(Constants.Value(71880), Constants.Value(71884), Constants.Value(71888), Constants.Value(71892) != 0, (byte)Constants.Value(71896)))
                {
                    posX = new decimal(Constants.Value(71900), Constants.Value(71904), Constants.Value(71908), Constants.Value(71912) != 0, (byte)Constants.Value(71916));
                }
                else if (posX >= anchor.Width)
                {
                    // Values at or past the anchor edge are pulled back by a configured amount;
                    // with anchor.Width 100, a posX of 100 becomes 100 minus that amount.
                    posX = anchor.Width - Constants.Value(71920);
                }

                if (posY < new decimal(Constants.Value(71924), Constants.Value(71928), Constants.Value(71932), Constants.Value(71936) != 0, (byte)Constants.Value(71940)))
                {
                    posY = new decimal(Constants.Value(71944), Constants.Value(71948), Constants.Value(71952), Constants.Value(71956) != 0, (byte)Constants.Value(71960));
                }
                else if (posY >= anchor.Height)
                {
                    posY = anchor.Height - Constants.Value(71964);
                }

                captionLabel.Text = string.Concat(StringTable.Get(105149), posX.ToString(StringTable.Get(27747)), StringTable.Get(59962), posY.ToString(StringTable.Get(27747)));
            }

            // The rectangle is only updated while the pressed button, cast to int, equals the
            // configured value; plain movement only refreshes the caption.
            if ((int)e.Button == Constants.Value(71968))
            {
                // currentPage and pageSize supply the fixed corner of the rectangle, and the
                // current pointer supplies the moving corner.
                decimal left = currentPage;
                decimal top = pageSize;
                decimal right = mouseX;
                decimal bottom = mouseY;

                // Swapping makes left not exceed right and top not exceed bottom whatever the drag
                // direction; for example left 50 and right 20 become 20 and 50.
                if (left > right)
                {
                    decimal swap = left;
                    left = right;
                    right = swap;
                }

                if (top > bottom)
                {
                    decimal swap = top;
                    top = bottom;
                    bottom = swap;
                }

                if (isAutoStart)
                {
                    // A rectangle with no width or no height after conversion returns early,
                    // leaving all four controls and lastCode unchanged.
                    left = left / itemWidth;
                    right = right / itemWidth;
                    top = top / itemHeight;
                    bottom = bottom / itemHeight;
                    if (left == right || top == bottom)
                    {
                        return;
                    }

                    // lastCode is raised before the four control writes and lowered after them, so
                    // the change brackets those writes.
                    lastCode += (uint)Constants.Value(71972);

                    // Each edge is clamped to its control's own Minimum and Maximum before being
                    // written, so the written value always lies in that control's range.
                    if (left < leftInput.Minimum)
                    {
                        left = leftInput.Minimum;
                    }
                    else if (left > leftInput.Maximum)
                    {
                        left = leftInput.Maximum;
                    }
                    NativeMethods.NumericValueSetter(leftInput, left);

                    if (top < bottomInput.Minimum)
                    {
                        top = bottomInput.Minimum;
                    }
                    else if (top > bottomInput.Maximum)
                    {
                        top = bottomInput.Maximum;
                    }
                    // The top edge is written to bottomInput; the controls are filled in the order
                    // left, top, right, bottom.
                    NativeMethods.NumericValueSetter(bottomInput, top);

                    // the far edges are stored as distances from the opposite side
                    right = new decimal(Constants.Value(71976), Constants.Value(71980), Constants.Value(71984), Constants.Value(71988) != 0, (byte)Constants.Value(71992)) - right;
                    bottom = new decimal(Constants.Value(71996), Constants.Value(72000), Constants.Value(72004), Constants.Value(72008) != 0, (byte)Constants.Value(72012)) - bottom;

                    // After conversion to a distance from the opposite side, the right edge is
                    // clamped and written to bottomUpDown.
                    if (right < bottomUpDown.Minimum)
                    {
                        right = bottomUpDown.Minimum;
                    }
                    else if (right > bottomUpDown.Maximum)
                    {
                        right = bottomUpDown.Maximum;
                    }
                    NativeMethods.NumericValueSetter(bottomUpDown, right);

                    if (bottom < fourthNumeric.Minimum)
                    {
                        bottom = fourthNumeric.Minimum;
                    }
                    else if (bottom > fourthNumeric.Maximum)
                    {
                        bottom = fourthNumeric.Maximum;
                    }
                    NativeMethods.NumericValueSetter(fourthNumeric, bottom);

                    lastCode -= (uint)Constants.Value(72016);
                }
                else
                {
                    // The casts to int drop the fraction; with itemWidth 10 a left of 37 becomes
                    // 3, so two pointer positions within the same cell give equal values and the
                    // method returns.
                    int cropLeft = (int)(left / itemWidth);
                    int cropRight = (int)(right / itemWidth);
                    int cropTop = (int)(top / itemHeight);
                    int cropBottom = (int)(bottom / itemHeight);
                    if (cropLeft == cropRight || cropTop == cropBottom)
                    {
                        return;
                    }

                    lastCode += (uint)Constants.Value(72020);

                    // The control bounds are also truncated to int, so an edge is kept within the
                    // whole-number part of the range.
                    if (cropLeft < (int)leftInput.Minimum)
                    {
                        cropLeft = (int)leftInput.Minimum;
                    }
                    else if (cropLeft > (int)leftInput.Maximum)
                    {
                        cropLeft = (int)leftInput.Maximum;
                    }
                    NativeMethods.NumericValueSetter(leftInput, cropLeft);

                    if (cropTop < (int)bottomInput.Minimum)
                    {
                        cropTop = (int)bottomInput.Minimum;
                    }
                    else if (cropTop > (int)bottomInput.Maximum)
                    {
                        cropTop = (int)bottomInput.Maximum;
                    }
                    NativeMethods.NumericValueSetter(bottomInput, cropTop);

                    // the far edges are stored as distances from the opposite side
                    cropRight = anchor.Width - cropRight;
                    // With anchor.Width 100 and cropRight 70 the stored right distance is 30; the
                    // same rule turns the bottom edge into its distance from anchor.Height.
                    cropBottom = anchor.Height - cropBottom;

                    if (cropRight < (int)bottomUpDown.Minimum)
                    {
                        cropRight = (int)bottomUpDown.Minimum;
                    }
                    else if (cropRight > (int)bottomUpDown.Maximum)
                    {
                        cropRight = (int)bottomUpDown.Maximum;
                    }
                    NativeMethods.NumericValueSetter(bottomUpDown, cropRight);

                    if (cropBottom < (int)fourthNumeric.Minimum)
                    {
                        cropBottom = (int)fourthNumeric.Minimum;
                    }
                    else if (cropBottom > (int)fourthNumeric.Maximum)
                    {
                        cropBottom = (int)fourthNumeric.Maximum;
                    }
                    NativeMethods.NumericValueSetter(fourthNumeric, cropBottom);

                    // This lowers lastCode by a second configured value, closing the bracket
                    // opened before the writes in this branch.
                    lastCode -= (uint)Constants.Value(72024);
                }

                // This runs only after a rectangle was written in one of the two modes; the early
                // returns for empty rectangles skip it.
                ResetPageSafely();
            }
        }
    }
}
