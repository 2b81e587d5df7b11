/*
 * Event handlers that turn edits in the form's picture boxes, checkboxes and up-down controls into
 * fields of the shared optionState, then call SaveOptions. The color handlers share one sequence.
 * They hand NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e a value read from a picture box, and
 * go on only when a value read back from that same object equals a constant. They then copy a
 * Color from it into the picture box and store that color's masked number in one optionState word.
 * The isLoading field ties the handlers together: the numeric, checkbox and refresh handlers
 * return before saving while it is true, and several handlers reassign it around updates they make
 * to controls. OnBorderColorChanged, OnBackgroundColorChanged and OnFlagsToggled all write WordP.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace App
{
    public sealed partial class ColorOptionsForm : Form
    {
        /// <summary>
        /// Runs the shared color sequence for iconPictureB, stores the result in WordE, then
        /// updates tooltipsCheck inside an isLoading bracket.
        /// </summary>
        private void OnForegroundColorChanged(object sender, System.EventArgs e)
        {
            // The static NativeMethods object is reused by every color handler here, so it is
            // given iconPictureB's value before anything is read back from it.
            InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(iconPictureB));
            // Nothing is stored or saved unless this comparison matches; on a mismatch the picture
            // box, optionState and the checkbox are all left untouched.
            if ((int)SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e)==Constants.c536ca2350feec4c71fdeb84a8ebc819b(51512))
            {
                InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(iconPictureB, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
                InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(iconPictureB);
                // The Color is read again into a local because the call on the next line takes it
                // by ref.
                Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
                // Replaces WordE outright, so it holds only the bits of the color number that the
                // constant mask lets through; any bit outside the mask ends up zero.
                optionState.WordE=(uint)(InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color)&Constants.c536ca2350feec4c71fdeb84a8ebc819b(51516));
                // isLoading is set from one constant before the tooltipsCheck update and from
                // another after it. If that update raises one of this form's handlers that test
                // isLoading, that handler sees the first value, and later user events see the
                // second.
                isLoading = Constants.c536ca2350feec4c71fdeb84a8ebc819b(51520)!=0 ;
                SingletonHolderAq.c15f72611b09a558e9c9770385a3512ae(tooltipsCheck, Constants.c536ca2350feec4c71fdeb84a8ebc819b(51524)!=0);
                isLoading = Constants.c536ca2350feec4c71fdeb84a8ebc819b(51528)!=0 ;
                SaveOptions();
            }
        }
        /// <summary>
        /// Runs the shared color sequence for iconPictureC and merges the result into WordC. When
        /// proxyCheck's value is false, it also derives WordP and iconPictureL from the new WordC.
        /// </summary>
        private void OnBorderColorChanged(object sender, System.EventArgs e)
        {
            InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(iconPictureC));
            if ((int)SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e)==Constants.c536ca2350feec4c71fdeb84a8ebc819b(51532))
            {
                InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(iconPictureC, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
                InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(iconPictureC);
                // Merges rather than replaces. This AND clears the bits the constant drops, and
                // the OR below sets the bits the masked color supplies. A bit that this mask keeps
                // therefore keeps its old value, unless the masked color number also has a one
                // there.
                optionState.WordC&=(uint)Constants.c536ca2350feec4c71fdeb84a8ebc819b(51536);
                Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
                optionState.WordC|=(uint)(InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color)&Constants.c536ca2350feec4c71fdeb84a8ebc819b(51540));
                // When proxyCheck's value is true, WordP and iconPictureL stay as
                // OnBackgroundColorChanged or OnFlagsToggled last left them.
                if (!InstanceHolder77.c15f72611b09a558e9c9770385a3512ae(proxyCheck))
                {
                    // WordP is computed from the updated WordC, so this must follow both WordC
                    // lines. The trailing OR forces its constant's bits on whatever the
                    // NativeMethods call returns.
                    optionState.WordP=NativeMethods.c0ea1732f6bfb3eb7c30b8109a03a27bd(optionState.WordC,Constants.c536ca2350feec4c71fdeb84a8ebc819b(51544),Constants.c536ca2350feec4c71fdeb84a8ebc819b(51548),Constants.c536ca2350feec4c71fdeb84a8ebc819b(51552))|(uint)Constants.c536ca2350feec4c71fdeb84a8ebc819b(51556);
                    // The picture box that OnBackgroundColorChanged reads is refreshed from the
                    // new WordP, with another constant ORed in first, so it follows the derived
                    // value.
                    InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(iconPictureL, FallowDeltaHolder.c6c7ea85c54df8debaa8c1a12b508a1d0((int)optionState.WordP|Constants.c536ca2350feec4c71fdeb84a8ebc819b(51560)));
                }
                SaveOptions();
            }
        }
        /// <summary>
        /// Adjusts WordP from proxyCheck: one constant mask is ANDed in when its value is true, and
        /// another constant's bits are ORed in otherwise. It returns without saving while isLoading
        /// is true, so OnBackgroundColorChanged's own proxyCheck update reaches WordP only if
        /// isLoading is false at that point.
        /// </summary>
        private void OnFlagsToggled(object sender, System.EventArgs e)
        {
            if (isLoading)
            {
                return;
            }
            if (InstanceHolder77.c15f72611b09a558e9c9770385a3512ae(proxyCheck))
            {
                optionState.WordP&=(uint)Constants.c536ca2350feec4c71fdeb84a8ebc819b(51564);
            }
            else
            {
                optionState.WordP|=(uint)Constants.c536ca2350feec4c71fdeb84a8ebc819b(51568);
            };
            SaveOptions();
        }
        /// <summary>
        /// Runs the shared color sequence for iconPictureL. It replaces WordP with the masked color
        /// number, dropping any bits OnFlagsToggled or OnBorderColorChanged had set, then updates
        /// proxyCheck inside an isLoading bracket.
        /// </summary>
        private void OnBackgroundColorChanged(object sender, System.EventArgs e)
        {
            InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(iconPictureL));
            if ((int)SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e)==Constants.c536ca2350feec4c71fdeb84a8ebc819b(51572))
            {
                InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(iconPictureL, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
                InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(iconPictureL);
                Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
                optionState.WordP=(uint)(InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color)&Constants.c536ca2350feec4c71fdeb84a8ebc819b(51576));
                isLoading = Constants.c536ca2350feec4c71fdeb84a8ebc819b(51580)!=0 ;
                SingletonHolderAq.c15f72611b09a558e9c9770385a3512ae(proxyCheck, Constants.c536ca2350feec4c71fdeb84a8ebc819b(51584)!=0);
                isLoading = Constants.c536ca2350feec4c71fdeb84a8ebc819b(51588)!=0 ;
                SaveOptions();
            }
        }
        /// <summary>
        /// Copies opacityUpDown's value, converted through DuskyBeaconHolder, into ByteH; skipped
        /// while isLoading is true.
        /// </summary>
        private void OnOpacityChanged(object sender, System.EventArgs e)
        {
            if (isLoading)
            {
                return;
            }
            optionState.ByteH=DuskyBeaconHolder.c6c7ea85c54df8debaa8c1a12b508a1d0(DefaultHolder95.c15f72611b09a558e9c9770385a3512ae(opacityUpDown));
            SaveOptions();
        }
        /// <summary>
        /// The same color sequence for iconPictureD into WordH, with no checkbox update.
        /// </summary>
        private void OnOutlineColorChanged(object sender, System.EventArgs e)
        {
            InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(iconPictureD));
            if ((int)SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e)==Constants.c536ca2350feec4c71fdeb84a8ebc819b(51592))
            {
                InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(iconPictureD, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
                InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(iconPictureD);
                Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
                optionState.WordH=(uint)(InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color)&Constants.c536ca2350feec4c71fdeb84a8ebc819b(51596));
                SaveOptions();
            }
        }
        /// <summary>
        /// Stores shadowUpDown's converted value, cast to double, in ValueE unless isLoading is
        /// true.
        /// </summary>
        private void OnScaleChanged(object sender, System.EventArgs e)
        {
            if (isLoading)
            {
                return;
            }
            optionState.ValueE=(double)InstanceHolder042.c6c7ea85c54df8debaa8c1a12b508a1d0(DefaultHolder95.c15f72611b09a558e9c9770385a3512ae(shadowUpDown));
            SaveOptions();
        }
        /// <summary>
        /// Applies previewCheck's value to both sizeLabel and sizeUpDown through KeenIslandHolder,
        /// calls InstanceHolder58 on each, then saves. It returns early while isLoading is true,
        /// and that also governs the direct call from OnSettingsLoaded.
        /// </summary>
        private void OnEnabledChanged(object sender, System.EventArgs e)
        {
            if (isLoading)
            {
                return;
            }
            KeenIslandHolder.c15f72611b09a558e9c9770385a3512ae(sizeLabel, InstanceHolder77.c15f72611b09a558e9c9770385a3512ae(previewCheck));
            KeenIslandHolder.c15f72611b09a558e9c9770385a3512ae(sizeUpDown, InstanceHolder77.c15f72611b09a558e9c9770385a3512ae(previewCheck));
            InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(sizeLabel);
            InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(sizeUpDown);
            SaveOptions();
        }
        /// <summary>
        /// Runs the color sequence for iconPictureI into WordK, but unlike the other color handlers
        /// it does not save inside the matched branch. The isLoading bracket and the previewCheck
        /// update run even when the comparison fails. The closing call to OnEnabledChanged does the
        /// saving, provided isLoading is false once the bracket ends.
        /// </summary>
        private void OnSettingsLoaded(object sender, System.EventArgs e)
        {
            InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(iconPictureI));
            if ((int)SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e)==Constants.c536ca2350feec4c71fdeb84a8ebc819b(51600))
            {
                InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(iconPictureI, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
                InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(iconPictureI);
                Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
                optionState.WordK=(uint)(InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color)&Constants.c536ca2350feec4c71fdeb84a8ebc819b(51604));
            }
            isLoading = Constants.c536ca2350feec4c71fdeb84a8ebc819b(51608)!=0 ;
            SingletonHolderAq.c15f72611b09a558e9c9770385a3512ae(previewCheck, Constants.c536ca2350feec4c71fdeb84a8ebc819b(51612)!=0);
            isLoading = Constants.c536ca2350feec4c71fdeb84a8ebc819b(51616)!=0 ;
            // Called directly, so the size controls are brought in line with the previewCheck
            // value just set.
            OnEnabledChanged(sender, e);
        }
        /// <summary>
        /// Stores sizeUpDown's converted value in ValueF; sizeUpDown is one of the controls
        /// OnEnabledChanged updates from previewCheck.
        /// </summary>
        private void OnRatioChanged(object sender, System.EventArgs e)
        {
            if (isLoading)
            {
                return;
            }
            optionState.ValueF=(double)InstanceHolder042.c6c7ea85c54df8debaa8c1a12b508a1d0(DefaultHolder95.c15f72611b09a558e9c9770385a3512ae(sizeUpDown));
            SaveOptions();
        }
        /// <summary>
        /// The same color sequence for iconPictureE into WordF, with no checkbox update.
        /// </summary>
        private void OnFillColorChanged(object sender, System.EventArgs e)
        {
            InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(iconPictureE));
            if ((int)SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e)==Constants.c536ca2350feec4c71fdeb84a8ebc819b(51620))
            {
                InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(iconPictureE, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
                InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(iconPictureE);
                Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
                optionState.WordF=(uint)(InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color)&Constants.c536ca2350feec4c71fdeb84a8ebc819b(51624));
                SaveOptions();
            }
        }
        /// <summary>
        /// Stores pathUpDownExtra's converted value in ByteY; ResetSettings writes ByteY by a
        /// different route.
        /// </summary>
        private void OnAlphaChanged(object sender, System.EventArgs e)
        {
            if (isLoading)
            {
                return;
            }
            optionState.ByteY=DuskyBeaconHolder.c6c7ea85c54df8debaa8c1a12b508a1d0(DefaultHolder95.c15f72611b09a558e9c9770385a3512ae(pathUpDownExtra));
            SaveOptions();
        }
        /// <summary>
        /// Sets pathUpDownExtra to zero inside an isLoading bracket, then sets ByteY straight from
        /// a constant instead of reading the control back. The saved byte therefore depends neither
        /// on OnAlphaChanged having run nor on how DuskyBeaconHolder converts zero.
        /// </summary>
        private void ResetSettings(object sender, System.EventArgs e)
        {
            isLoading = Constants.c536ca2350feec4c71fdeb84a8ebc819b(51628)!=0 ;
            IvoryIslandHolder.c15f72611b09a558e9c9770385a3512ae(pathUpDownExtra, decimal.Zero);
            isLoading = Constants.c536ca2350feec4c71fdeb84a8ebc819b(51632)!=0 ;
            optionState.ByteY=(byte)Constants.c536ca2350feec4c71fdeb84a8ebc819b(51636);
            SaveOptions();
        }
        /// <summary>
        /// Saves optionState as it stands unless isLoading is true; no field is written here.
        /// </summary>
        private void OnRefreshRequested(object sender, System.EventArgs e)
        {
            if (isLoading)
            {
                return;
            };
            SaveOptions();
        }
        /// <summary>
        /// The same color sequence for iconPictureK into WordN, then updates previewPaneCheck
        /// inside an isLoading bracket.
        /// </summary>
        private void OnShadowColorChanged(object sender, System.EventArgs e)
        {
            InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(iconPictureK));
            if ((int)SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e)==Constants.c536ca2350feec4c71fdeb84a8ebc819b(51640))
            {
                InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(iconPictureK, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
                InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(iconPictureK);
                Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
                optionState.WordN=(uint)(InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color)&Constants.c536ca2350feec4c71fdeb84a8ebc819b(51644));
                isLoading = Constants.c536ca2350feec4c71fdeb84a8ebc819b(51648)!=0 ;
                SingletonHolderAq.c15f72611b09a558e9c9770385a3512ae(previewPaneCheck, Constants.c536ca2350feec4c71fdeb84a8ebc819b(51652)!=0);
                isLoading = Constants.c536ca2350feec4c71fdeb84a8ebc819b(51656)!=0 ;
                SaveOptions();
            }
        }
        /// <summary>
        /// The same guarded save as OnRefreshRequested.
        /// </summary>
        private void OnUpdateRequested(object sender, System.EventArgs e)
        {
            if (isLoading)
            {
                return;
            };
            SaveOptions();
        }
        /// <summary>
        /// The same color sequence for iconPictureF into WordG, then updates shadowCheck inside an
        /// isLoading bracket, in the same order as OnForegroundColorChanged.
        /// </summary>
        private void OnHighlightColorChanged(object sender, System.EventArgs e)
        {
            InstanceHolder74.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e, InstanceHolder1211.c15f72611b09a558e9c9770385a3512ae(iconPictureF));
            if ((int)SingletonHolderAd.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e)==Constants.c536ca2350feec4c71fdeb84a8ebc819b(51660))
            {
                InstanceHolder64.c15f72611b09a558e9c9770385a3512ae(iconPictureF, InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e));
                InstanceHolder58.c15f72611b09a558e9c9770385a3512ae(iconPictureF);
                Color color = InstanceHolder090.c15f72611b09a558e9c9770385a3512ae(NativeMethods.c84e2b0564bdd8d6349e7ac730732c76e);
                optionState.WordG=(uint)(InstanceHolder1382.c6c7ea85c54df8debaa8c1a12b508a1d0(ref color)&Constants.c536ca2350feec4c71fdeb84a8ebc819b(51664));
                isLoading = Constants.c536ca2350feec4c71fdeb84a8ebc819b(51668)!=0 ;
                SingletonHolderAq.c15f72611b09a558e9c9770385a3512ae(shadowCheck, Constants.c536ca2350feec4c71fdeb84a8ebc819b(51672)!=0);
                isLoading = Constants.c536ca2350feec4c71fdeb84a8ebc819b(51676)!=0 ;
                SaveOptions();
            }
        }
    }
}
