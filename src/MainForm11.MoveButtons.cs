/*
 * Keeps two pairs of numeric inputs in step as one input moves, and handles presses and releases
 * on step buttons. ApplyFirstPairChange works on leftInput and bottomUpDown against anchor.Width,
 * and ApplySecondPairChange works on bottomInput and fourthNumeric against anchor.Height. Each
 * takes a decimal path when isAutoStart is set and otherwise an integer path bounded by the anchor
 * size, raises lastCode around the control writes, and ends with ResetPageSafely. The mouse-down
 * handlers set activeButton, store a value from pageNumberInput in savedPrice or defaultValue, and
 * call OnTick once. The mouse-up handlers overwrite those same fields with table constants.
 */
namespace App
{
    using System.Windows.Forms;

    public sealed partial class MainForm11 : Form
    {
        /// <summary>
        /// Builds a decimal from five table entries read four offsets apart: the low, middle and
        /// high 32 bits, a negative flag that is set by any nonzero entry, and the scale. Each
        /// constant therefore spans twenty offsets, which is why the callers' constant offsets step
        /// by 20.
        /// </summary>
        private static decimal ConstantDecimal(int offset)
        {
            return new decimal(ConstantTable.GetInt(offset), ConstantTable.GetInt(offset + 4), ConstantTable.GetInt(offset + 8), ConstantTable.GetInt(offset + 12) != 0, (byte) ConstantTable.GetInt(offset + 16));
        }

        private void ApplyFirstPairChange(decimal value)
        {
            // Returns without touching either control or lastCode when the check of value against
            // the table constant holds.
            if (InstanceHolder1202.Invoke(value, ConstantDecimal(72028)))
            {
                return;
            }
            // lastCode is raised here and lowered by a table amount only after both controls are
            // written, so anything that reads it while the controls change sees the raised value.
            this.lastCode += (uint) ConstantTable.GetInt(72048);
            if (this.isAutoStart)
            {
                decimal range = InstanceHolder013.Invoke(ConstantDecimal(72052), InstanceHolder1122.Invoke(DefaultHolder95.Get(this.leftInput), DefaultHolder95.Get(this.bottomUpDown)));
                decimal shifted = InstanceHolder1122.Invoke(DefaultHolder95.Get(this.leftInput), value);
                if (InstanceHolder483.Invoke(shifted, ConstantDecimal(72072)))
                {
                    // Adjusts shifted in place through ref, using the five decimal parts read from
                    // the table.
                    InstanceHolder262.Invoke(ref shifted, ConstantTable.GetInt(72092), ConstantTable.GetInt(72096), ConstantTable.GetInt(72100), ConstantTable.GetInt(72104) != 0, (byte) ConstantTable.GetInt(72108));
                }
                else if (InstanceHolder42.Invoke(InstanceHolder1122.Invoke(shifted, range), ConstantDecimal(72112)))
                {
                    shifted = InstanceHolder013.Invoke(ConstantDecimal(72132), range);
                }
                NativeMethods.SetNumericValue(this.leftInput, shifted);
                // bottomUpDown is derived from the corrected shifted, so both controls follow
                // whichever bound was applied above.
                NativeMethods.SetNumericValue(this.bottomUpDown, InstanceHolder013.Invoke(ConstantDecimal(72152), InstanceHolder1122.Invoke(range, shifted)));
            }
            else
            {
                // remaining is the part of anchor.Width outside the current pair. Because
                // bottomUpDown is later set to Width - (remaining + position), the pair's combined
                // total stays at Width - remaining while position moves.
                int remaining = this.anchor.Width - InstanceHolder050.Invoke(InstanceHolder1122.Invoke(DefaultHolder95.Get(this.leftInput), DefaultHolder95.Get(this.bottomUpDown)));
                int position = InstanceHolder050.Invoke(InstanceHolder1122.Invoke(DefaultHolder95.Get(this.leftInput), value));
                // Example: with Width 100 and remaining 40, a position of 70 passes the lower
                // test, then 70 + 40 >= 100 clamps it to 60, and bottomUpDown becomes 100 - (40 +
                // 60) = 0. The upper test also fires on equality, where it leaves position
                // unchanged.
                if (position < ConstantTable.GetInt(72172))
                {
                    position = ConstantTable.GetInt(72176);
                }
                else if ((position + remaining) >= this.anchor.Width)
                {
                    position = this.anchor.Width - remaining;
                }
                NativeMethods.SetNumericValue(this.leftInput, InstanceHolder1222.Invoke(position));
                NativeMethods.SetNumericValue(this.bottomUpDown, InstanceHolder1222.Invoke(this.anchor.Width - (remaining + position)));
            }
            this.lastCode -= (uint) ConstantTable.GetInt(72180);
            // Runs after lastCode is lowered again, so it sees the counter's post-update value.
            this.ResetPageSafely();
        }

        /// <summary>
        /// Mirrors ApplyFirstPairChange on the vertical pair: bottomInput takes the moved value and
        /// fourthNumeric the remainder, bounded by anchor.Height. Here range combines fourthNumeric
        /// before bottomInput, while the shift starts from bottomInput.
        /// </summary>
        private void ApplySecondPairChange(decimal value)
        {
            if (InstanceHolder1202.Invoke(value, ConstantDecimal(72184)))
            {
                return;
            }
            this.lastCode += (uint) ConstantTable.GetInt(72204);
            if (this.isAutoStart)
            {
                decimal range = InstanceHolder013.Invoke(ConstantDecimal(72208), InstanceHolder1122.Invoke(DefaultHolder95.Get(this.fourthNumeric), DefaultHolder95.Get(this.bottomInput)));
                decimal shifted = InstanceHolder1122.Invoke(DefaultHolder95.Get(this.bottomInput), value);
                if (InstanceHolder483.Invoke(shifted, ConstantDecimal(72228)))
                {
                    InstanceHolder262.Invoke(ref shifted, ConstantTable.GetInt(72248), ConstantTable.GetInt(72252), ConstantTable.GetInt(72256), ConstantTable.GetInt(72260) != 0, (byte) ConstantTable.GetInt(72264));
                }
                else if (InstanceHolder42.Invoke(InstanceHolder1122.Invoke(shifted, range), ConstantDecimal(72268)))
                {
                    shifted = InstanceHolder013.Invoke(ConstantDecimal(72288), range);
                }
                NativeMethods.SetNumericValue(this.bottomInput, shifted);
                NativeMethods.SetNumericValue(this.fourthNumeric, InstanceHolder013.Invoke(ConstantDecimal(72308), InstanceHolder1122.Invoke(range, shifted)));
            }
            else
            {
                // Same fixed-remainder rule as the width case, with anchor.Height as the bound.
                int remaining = this.anchor.Height - InstanceHolder050.Invoke(InstanceHolder1122.Invoke(DefaultHolder95.Get(this.fourthNumeric), DefaultHolder95.Get(this.bottomInput)));
                int position = InstanceHolder050.Invoke(InstanceHolder1122.Invoke(DefaultHolder95.Get(this.bottomInput), value));
                if (position < ConstantTable.GetInt(72328))
                {
                    position = ConstantTable.GetInt(72332);
                }
                else if ((position + remaining) >= this.anchor.Height)
                {
                    position = this.anchor.Height - remaining;
                }
                NativeMethods.SetNumericValue(this.bottomInput, InstanceHolder1222.Invoke(position));
                NativeMethods.SetNumericValue(this.fourthNumeric, InstanceHolder1222.Invoke(this.anchor.Height - (remaining + position)));
            }
            this.lastCode -= (uint) ConstantTable.GetInt(72336);
            this.ResetPageSafely();
        }

        private void OnQuantityAMouseDown(object sender, MouseEventArgs e)
        {
            // Acts only for the mouse button equal to the table value; any other button leaves all
            // state unchanged.
            if ((int) InstanceHolder08.Get(e) == ConstantTable.GetInt(72340))
            {
                this.activeButton = ConstantTable.GetInt(72344);
                // Unlike OnQuantityBMouseDown, this handler passes the page value through
                // InstanceHolder1193 before storing it.
                this.savedPrice = InstanceHolder1193.Invoke(DefaultHolder95.Get(this.pageNumberInput));
                // Calls OnTick directly with a null sender, so the first step runs on the press
                // itself.
                this.OnTick(null, EventArgsHolder.DefaultEventArgs);
            }
        }

        private void OnQuantityBMouseDown(object sender, MouseEventArgs e)
        {
            if ((int) InstanceHolder08.Get(e) == ConstantTable.GetInt(72348))
            {
                this.activeButton = ConstantTable.GetInt(72352);
                // Stores the page value unchanged; the A handler stores it after
                // InstanceHolder1193.
                this.savedPrice = DefaultHolder95.Get(this.pageNumberInput);
                this.OnTick(null, EventArgsHolder.DefaultEventArgs);
            }
        }

        private void OnCostAMouseDown(object sender, MouseEventArgs e)
        {
            if ((int) InstanceHolder08.Get(e) == ConstantTable.GetInt(72356))
            {
                this.activeButton = ConstantTable.GetInt(72360);
                // Cost handlers write defaultValue rather than savedPrice; here the value is
                // stored unchanged.
                this.defaultValue = DefaultHolder95.Get(this.pageNumberInput);
                this.OnTick(null, EventArgsHolder.DefaultEventArgs);
            }
        }

        private void OnCostBMouseDown(object sender, MouseEventArgs e)
        {
            if ((int) InstanceHolder08.Get(e) == ConstantTable.GetInt(72364))
            {
                this.activeButton = ConstantTable.GetInt(72368);
                // As in OnQuantityAMouseDown, the stored value goes through InstanceHolder1193
                // first.
                this.defaultValue = InstanceHolder1193.Invoke(DefaultHolder95.Get(this.pageNumberInput));
                this.OnTick(null, EventArgsHolder.DefaultEventArgs);
            }
        }

        private void OnMinAMouseUp(object sender, MouseEventArgs e)
        {
            if ((int) InstanceHolder08.Get(e) == ConstantTable.GetInt(72372))
            {
                // Replaces savedPrice, which the Quantity mouse-down handlers write, with a table
                // constant on release of the matching button.
                this.savedPrice = ConstantDecimal(72376);
            }
        }

        private void OnMinBMouseUp(object sender, MouseEventArgs e)
        {
            if ((int) InstanceHolder08.Get(e) == ConstantTable.GetInt(72396))
            {
                // Same reset of savedPrice, built from its own table offset.
                this.savedPrice = ConstantDecimal(72400);
            }
        }

        private void OnMaxAMouseUp(object sender, MouseEventArgs e)
        {
            if ((int) InstanceHolder08.Get(e) == ConstantTable.GetInt(72420))
            {
                // Replaces defaultValue, which the Cost mouse-down handlers write, with a table
                // constant on release.
                this.defaultValue = ConstantDecimal(72424);
            }
        }

        private void OnMaxBMouseUp(object sender, MouseEventArgs e)
        {
            if ((int) InstanceHolder08.Get(e) == ConstantTable.GetInt(72444))
            {
                // Same reset of defaultValue, built from its own table offset.
                this.defaultValue = ConstantDecimal(72448);
            }
        }
    }
}
