/*
 * Clamps the crop offsets held in two pairs of numeric inputs and then draws the resulting frame
 * on previewBox. One pair is fourthNumeric with bottomInput, and the other is leftInput with
 * bottomUpDown. When isAutoStart is set, the bounds come from fixed decimals in the constants
 * table; otherwise they come from anchor's size. The frame's width and height are derived from the
 * same bound and offsets, scaled by itemWidth and itemHeight, and can be echoed as text into
 * searchBox while isBusy. The refresh button and certain keys both lead to RefreshPreview.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm11 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Clamping runs first so that the left and top values read back afterwards, and the frame
        /// drawn from them, already reflect any reset.
        /// </summary>
        private void RenderPreview()
        {
            // lastCode is raised here and lowered again after the clamping block by separate table
            // values, so keep the two adjustments paired if either moves.
            lastCode += (uint)Constants.GetInt32(70916);

            Pen pen;
            decimal left, top, width, height;
            int x, y, w, h;
            decimal verticalValue = default(decimal), horizontalValue = default(decimal);

            // The same isAutoStart choice recurs when width and height are computed, so both steps
            // use one kind of bound.
            if (isAutoStart)
            {
                // When the combined vertical offsets fail the test against the fixed bound, both
                // inputs receive one shared value, which keeps the pair equal rather than
                // adjusting only one side.
                if (InstanceHolder42.Invoke(
                        InstanceHolder1122.Invoke(DefaultHolder95.Call(fourthNumeric), DefaultHolder95.Call(bottomInput)),
                        new decimal(Constants.GetInt32(70920), Constants.GetInt32(70924), Constants.GetInt32(70928),
                            Constants.GetInt32(70932) != 0,
                            (byte)Constants.GetInt32(70936))))
                {
                    InstanceHolder262.Invoke(ref verticalValue, Constants.GetInt32(70940), Constants.GetInt32(70944), Constants.GetInt32(70948),
                        Constants.GetInt32(70952) != 0,
                        (byte)Constants.GetInt32(70956));

                    NativeMethods.NumericValueSetter(fourthNumeric, verticalValue);
                    NativeMethods.NumericValueSetter(bottomInput, verticalValue);
                }
                if (InstanceHolder42.Invoke(
                        InstanceHolder1122.Invoke(DefaultHolder95.Call(leftInput), DefaultHolder95.Call(bottomUpDown)),
                        new decimal(Constants.GetInt32(70960), Constants.GetInt32(70964), Constants.GetInt32(70968),
                            Constants.GetInt32(70972) != 0,
                            (byte)Constants.GetInt32(70976))))
                {
                    InstanceHolder262.Invoke(ref horizontalValue, Constants.GetInt32(70980), Constants.GetInt32(70984), Constants.GetInt32(70988),
                        Constants.GetInt32(70992) != 0,
                        (byte)Constants.GetInt32(70996));

                    NativeMethods.NumericValueSetter(leftInput, horizontalValue);
                    NativeMethods.NumericValueSetter(bottomUpDown, horizontalValue);
                }
            }
            else
            {
                // In this mode the bound is anchor.Height converted to decimal, so the limit
                // follows the anchor's current size.
                if (InstanceHolder42.Invoke(
                        InstanceHolder1122.Invoke(DefaultHolder95.Call(fourthNumeric), DefaultHolder95.Call(bottomInput)),
                        InstanceHolder622.Invoke(anchor.Height)))
                {
                    // The reset value is a fraction of anchor.Height minus an offset; the check
                    // below raises it to a floor so a small anchor cannot produce a value under
                    // the minimum.
                    int vertical = anchor.Height / Constants.GetInt32(71000) - Constants.GetInt32(71004);

                    if (vertical < Constants.GetInt32(71008))
                        vertical = Constants.GetInt32(71012);

                    NativeMethods.NumericValueSetter(fourthNumeric, InstanceHolder1222.Invoke(vertical));
                    NativeMethods.NumericValueSetter(bottomInput, InstanceHolder1222.Invoke(vertical));
                }
                if (InstanceHolder42.Invoke(
                        InstanceHolder1122.Invoke(DefaultHolder95.Call(leftInput), DefaultHolder95.Call(bottomUpDown)),
                        InstanceHolder622.Invoke(anchor.Width)))
                {
                    // Same rule as the vertical case, applied to anchor.Width for the horizontal
                    // pair.
                    int horizontal = anchor.Width / Constants.GetInt32(71016) - Constants.GetInt32(71020);

                    if (horizontal < Constants.GetInt32(71024))
                        horizontal = Constants.GetInt32(71028);

                    NativeMethods.NumericValueSetter(leftInput, InstanceHolder1222.Invoke(horizontal));
                    NativeMethods.NumericValueSetter(bottomUpDown, InstanceHolder1222.Invoke(horizontal));
                }
            }

            lastCode -= (uint)Constants.GetInt32(71032);

            Graphics graphics = DualHolderB.Call(previewBox);
            pen = InstanceHolder412.Invoke(GildedBeaconHolder.Invoke(), Constants.GetSingle(71036));

            // These are read after clamping, so they may differ from what the user typed before
            // this call.
            left = DefaultHolder95.Call(leftInput);
            top = DefaultHolder95.Call(fourthNumeric);

            if (isAutoStart)
            {
                // Width and height are each derived from the axis bound together with that axis's
                // two offsets, combined the same way as in the clamping test.
                width = InstanceHolder013.Invoke(
                    new decimal(Constants.GetInt32(71040), Constants.GetInt32(71044), Constants.GetInt32(71048),
                        Constants.GetInt32(71052) != 0,
                        (byte)Constants.GetInt32(71056)),
                    InstanceHolder1122.Invoke(left, DefaultHolder95.Call(bottomUpDown)));
                height = InstanceHolder013.Invoke(
                    new decimal(Constants.GetInt32(71060), Constants.GetInt32(71064), Constants.GetInt32(71068),
                        Constants.GetInt32(71072) != 0,
                        (byte)Constants.GetInt32(71076)),
                    InstanceHolder1122.Invoke(top, DefaultHolder95.Call(bottomInput)));

                // In auto mode the decimals are formatted with a format string; in the other
                // branch they are converted to int before being joined around the same separator
                // string.
                if (isBusy)
                {
                    SingletonHolderBc.Call(searchBox,
                        CoralCedarHolder.Invoke(
                            InstanceHolder933.Invoke(ref width, StringTable.Get(23847)),
                            StringTable.Get(59962),
                            InstanceHolder933.Invoke(ref height, StringTable.Get(23847))));
                }
            }
            else
            {
                width = InstanceHolder013.Invoke(InstanceHolder622.Invoke(anchor.Width),
                    InstanceHolder1122.Invoke(left, DefaultHolder95.Call(bottomUpDown)));
                height = InstanceHolder013.Invoke(InstanceHolder622.Invoke(anchor.Height),
                    InstanceHolder1122.Invoke(top, DefaultHolder95.Call(bottomInput)));

                if (isBusy)
                {
                    SingletonHolderBc.Call(searchBox,
                        InstanceHolder01.Invoke(
                            (object)InstanceHolder050.Invoke(width),
                            StringTable.Get(59962),
                            (object)InstanceHolder050.Invoke(height)));
                }
            }

            // Each decimal is scaled by the item size for its axis before conversion to int, so x
            // and w use itemWidth while y and h use itemHeight.
            x = InstanceHolder050.Invoke(InstanceHolder210.Invoke(left, itemWidth));
            y = InstanceHolder050.Invoke(InstanceHolder210.Invoke(top, itemHeight));
            w = InstanceHolder050.Invoke(InstanceHolder210.Invoke(width, itemWidth));
            h = InstanceHolder050.Invoke(InstanceHolder210.Invoke(height, itemHeight));

            // The rectangle is drawn on graphics obtained from previewBox, using the pen built
            // from a table width.
            InstanceHolder352.Call(graphics, pen, x, y, w, h);
            // This call must stay after the draw because it takes the same graphics object once
            // the rectangle is on it.
            BriskKettleHolder.Call(graphics);
        }

        private void HandleFormLoad(object sender, EventArgs e)
        {
        }

        private void HandleRefreshClick(object sender, EventArgs e)
        {
            // The refresh button follows the same path as the matching keys in HandleKeyDown.
            RefreshPreview();
        }

        private void HandleKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The key value is read from the event three times and compared against three table
            // constants, and any match triggers a refresh.
            if ((int)SingletonHolderM.Call(e) == Constants.GetInt32(71080) ||
                (int)SingletonHolderM.Call(e) == Constants.GetInt32(71084) ||
                (int)SingletonHolderM.Call(e) == Constants.GetInt32(71088))
            {
                // A flag is set on the event before refreshing, so it is in place before
                // RefreshPreview runs.
                EagerAnchorHolder.Call(e, Constants.GetInt32(71092) != 0);
                RefreshPreview();
            }
        }
    }
}
