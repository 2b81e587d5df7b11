namespace App
{
    public sealed partial class OptionsForm6 : System.Windows.Forms.Form
    {
        void ApplyWidth(object sender, System.EventArgs e)
        {
            if (suppressEvents)
                return;

            suppressEvents = Constants.GetInt(42368) != 0;

            var fullMode = fullModeRadio;
            var lowGain = lowGainRadio;
            bool checkedState = Constants.GetInt(42372) != 0;

            DuskyGroveHolder.Invoke(lowGain, checkedState);
            DuskyGroveHolder.Invoke(fullMode, checkedState);

            suppressEvents = Constants.GetInt(42376) != 0;

            settings.ByteO = DuskyBeaconHolder.Call(InstanceHolder013.Call(DefaultHolder95.Invoke(retryNumeric), new decimal(Constants.GetInt(42380), Constants.GetInt(42384), Constants.GetInt(42388), Constants.GetInt(42392) != 0, (byte)Constants.GetInt(42396))));

            OnHighGainRadioChanged(sender, e);
        }
        void ApplyHeight(object sender, System.EventArgs e)
        {
            if (suppressEvents)
                return;

            suppressEvents = Constants.GetInt(42400) != 0;

            var fullMode = fullModeRadio;
            var lowGain = lowGainRadio;
            bool checkedState = Constants.GetInt(42404) != 0;

            DuskyGroveHolder.Invoke(lowGain, checkedState);
            DuskyGroveHolder.Invoke(fullMode, checkedState);

            suppressEvents = Constants.GetInt(42408) != 0;

            settings.ByteP = DuskyBeaconHolder.Call(InstanceHolder013.Call(DefaultHolder95.Invoke(heightUpDown), new decimal(Constants.GetInt(42412), Constants.GetInt(42416), Constants.GetInt(42420), Constants.GetInt(42424) != 0, (byte)Constants.GetInt(42428))));

            OnHighGainRadioChanged(sender, e);
        }
        void ToggleUnderline(object sender, System.EventArgs e)
        {
            if (suppressEvents)
                return;

            if (InstanceHolder77.Invoke(traceCheck))
            {
                settings.ByteQ |= (byte)Constants.GetInt(42432);
            }
            else
            {
                settings.ByteQ &= (byte)Constants.GetInt(42436);
            }

            ApplyOptions();
        }
        void PickBackColor(object sender, System.EventArgs e)
        {
            InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(accentPicture));

            if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog) == Constants.GetInt(42440))
            {
                InstanceHolder64.Invoke(accentPicture, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
                InstanceHolder58.Invoke(accentPicture);
                System.Drawing.Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
                settings.WordO = (uint)(InstanceHolder1382.Call(ref color) & Constants.GetInt(42444));
                suppressEvents = Constants.GetInt(42448) != 0;
                settings.ByteQ |= (byte)Constants.GetInt(42452);
                SingletonHolderAq.Invoke(traceCheck, Constants.GetInt(42456) != 0);
                suppressEvents = Constants.GetInt(42460) != 0;
                ApplyOptions();
            }
        }
        void ApplySize(object sender, System.EventArgs e)
        {
            if (suppressEvents)
                return;

            settings.SingleC =
                (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(alphaNumeric));

            suppressEvents = Constants.GetInt(42464) != 0;
            settings.ByteQ |= (byte)Constants.GetInt(42468);
            SingletonHolderAq.Invoke(traceCheck, Constants.GetInt(42472) != 0);
            suppressEvents = Constants.GetInt(42476) != 0;

            ApplyOptions();
        }
        void ToggleItalic(object sender, System.EventArgs e)
        {
            if (suppressEvents)
                return;

            if (InstanceHolder77.Invoke(debugCheck))
            {
                settings.ByteQ |= (byte)Constants.GetInt(42480);
            }
            else
            {
                settings.ByteQ &= (byte)Constants.GetInt(42484);
            }

            suppressEvents = Constants.GetInt(42488) != 0;

            settings.ByteQ |= (byte)Constants.GetInt(42492);
            SingletonHolderAq.Invoke(traceCheck, Constants.GetInt(42496) != 0);
            suppressEvents = Constants.GetInt(42500) != 0;

            ApplyOptions();
        }
        void ToggleStrikeout(object sender, System.EventArgs e)
        {
            if (suppressEvents)
                return;

            if (InstanceHolder77.Invoke(logToFileCheck))
            {
                settings.ByteQ |= (byte)Constants.GetInt(42504);
            }
            else
            {
                settings.ByteQ &= (byte)Constants.GetInt(42508);
            }

            suppressEvents = Constants.GetInt(42512) != 0;

            settings.ByteQ |= (byte)Constants.GetInt(42516);
            SingletonHolderAq.Invoke(traceCheck, Constants.GetInt(42520) != 0);
            suppressEvents = Constants.GetInt(42524) != 0;

            ApplyOptions();
        }
        void ToggleWrap(object sender, System.EventArgs e)
        {
            if (suppressEvents)
                return;

            if (InstanceHolder77.Invoke(autoHideCheck))
            {
                settings.ByteQ |= (byte)Constants.GetInt(42528);
            }
            else
            {
                settings.ByteQ &= (byte)Constants.GetInt(42532);
            }

            suppressEvents = Constants.GetInt(42536) != 0;

            settings.ByteQ |= (byte)Constants.GetInt(42540);
            SingletonHolderAq.Invoke(traceCheck, Constants.GetInt(42544) != 0);
            suppressEvents = Constants.GetInt(42548) != 0;

            ApplyOptions();
        }
        void ApplyOpacity(object sender, System.EventArgs e)
        {
            if (suppressEvents)
                return;

            settings.SByteC =
                InstanceHolder1062.Call(DefaultHolder95.Invoke(opacityUpDown));

            suppressEvents = Constants.GetInt(42552) != 0;
            settings.ByteQ |= (byte)Constants.GetInt(42556);
            SingletonHolderAq.Invoke(traceCheck, Constants.GetInt(42560) != 0);
            suppressEvents = Constants.GetInt(42564) != 0;

            ApplyOptions();
        }
        void ApplyFontFamily(object sender, System.EventArgs e)
        {
            if (suppressEvents)
                return;

            string fontName = "";

            if (InstanceHolder1022.Invoke(fontCombo) != null)
            {
                fontName = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(fontCombo));
            }

            byte style = (byte)Constants.GetInt(42568);
            if (InstanceHolder1310.Call(fontName, StringTable.GetString(72732)))
            {
                style = (byte)Constants.GetInt(42572);
            }
            else if (InstanceHolder1310.Call(fontName, StringTable.GetString(72743)))
            {
                style = (byte)Constants.GetInt(42576);
            }
            else if (InstanceHolder1310.Call(fontName, StringTable.GetString(72752)))
            {
                style = (byte)Constants.GetInt(42580);
            }
            else
            {
                style = (byte)Constants.GetInt(42584);
            }
            settings.ByteQ &= (byte)Constants.GetInt(42588);
            settings.ByteQ |= style;

            suppressEvents = Constants.GetInt(42592) != 0;
            settings.ByteQ |= (byte)Constants.GetInt(42596);
            SingletonHolderAq.Invoke(traceCheck, Constants.GetInt(42600) != 0);
            suppressEvents = Constants.GetInt(42604) != 0;

            ApplyOptions();
        }
        void UpdatePreview(object sender, System.EventArgs e)
        {
            if (suppressEvents)
                return;

            ApplyOptions();
        }
        void RefreshPreview2(object sender, System.EventArgs e)
        {
            ApplyOptions();
        }
        void HandleEnterKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if ((int)SingletonHolderM.Invoke(e) == Constants.GetInt(42608) ||
                (int)SingletonHolderM.Invoke(e) == Constants.GetInt(42612) ||
                (int)SingletonHolderM.Invoke(e) == Constants.GetInt(42616))
            {
                suppressEvents = Constants.GetInt(42620) != 0;
                SingletonHolderAq.Invoke(enableCheckBox2, Constants.GetInt(42624) != 0);
                suppressEvents = Constants.GetInt(42628) != 0;
                ApplyOptions();
                EagerAnchorHolder.Invoke(e, Constants.GetInt(42632) != 0);
            }
        }
        void PickForeColor(object sender, System.EventArgs e)
        {
            InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(foreColorBox));

            if ((int)SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog) == Constants.GetInt(42636))
            {
                InstanceHolder64.Invoke(foreColorBox, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
                InstanceHolder58.Invoke(foreColorBox);
                System.Drawing.Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
                settings.WordI = (uint)(InstanceHolder1382.Call(ref color) & Constants.GetInt(42640));
                suppressEvents = Constants.GetInt(42644) != 0;
                SingletonHolderAq.Invoke(enableCheckBox2, Constants.GetInt(42648) != 0);
                suppressEvents = Constants.GetInt(42652) != 0;
                ApplyOptions();
            }
        }
        void ApplyThickness(object sender, System.EventArgs e)
        {
            if (suppressEvents)
                return;

            settings.SingleA = (float)JadeJuniperHolder.Call(DefaultHolder95.Invoke(fileLimitNumeric));
            suppressEvents = Constants.GetInt(42656) != 0;
            SingletonHolderAq.Invoke(enableCheckBox2, Constants.GetInt(42660) != 0);
            suppressEvents = Constants.GetInt(42664) != 0;
            ApplyOptions();
        }
        void ToggleBold(object sender, System.EventArgs e)
        {
            if (suppressEvents)
                return;

            if (InstanceHolder77.Invoke(boldCheck))
            {
                settings.ByteA |= (byte)Constants.GetInt(42668);
            }
            else
            {
                settings.ByteA &= (byte)Constants.GetInt(42672);
            }

            ApplyOptions();
        }
    }
}
