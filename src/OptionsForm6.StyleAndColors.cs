namespace App {
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Security.Permissions;
    using System.Windows.Forms;
    
    public sealed partial class OptionsForm6 : System.Windows.Forms.Form {
        
        private void OnLoadOptions(object sender, System.EventArgs e) {
            if (suppressEvents) {
                return;
            }
            string sourceName = "";
            if (InstanceHolder1022.Invoke(sourceCombo) != null) {
                sourceName = DefaultHolder51.Invoke(InstanceHolder1022.Invoke(sourceCombo));
            }
            byte layoutMode;
            bool showInvert = (Constants.GetInt(41488) != 0);
            bool showExtra = (Constants.GetInt(41492) != 0);
            bool showRetry = (Constants.GetInt(41496) != 0);
            bool showCache = (Constants.GetInt(41500) != 0);
            bool showOffset = (Constants.GetInt(41504) != 0);
            bool showGradient = (Constants.GetInt(41508) != 0);
            if (InstanceHolder1310.Call(sourceName, StringTable.GetString(72480))) {
                layoutMode = ((byte)(Constants.GetInt(41512)));
                showOffset = (Constants.GetInt(41516) != 0);
            }
            else {
                if (InstanceHolder1310.Call(sourceName, StringTable.GetString(72507))) {
                    layoutMode = ((byte)(Constants.GetInt(41520)));
                    showOffset = (Constants.GetInt(41524) != 0);
                }
                else {
                    if (InstanceHolder1310.Call(sourceName, StringTable.GetString(72544))) {
                        layoutMode = ((byte)(Constants.GetInt(41528)));
                        showExtra = (Constants.GetInt(41532) != 0);
                        showCache = (Constants.GetInt(41536) != 0);
                        showOffset = (Constants.GetInt(41540) != 0);
                        showGradient = (Constants.GetInt(41544) != 0);
                    }
                    else {
                        if (InstanceHolder1310.Call(sourceName, StringTable.GetString(53466))) {
                            layoutMode = ((byte)(Constants.GetInt(41548)));
                            showInvert = (Constants.GetInt(41552) != 0);
                            showExtra = (Constants.GetInt(41556) != 0);
                            showRetry = (Constants.GetInt(41560) != 0);
                        }
                        else {
                            if (InstanceHolder1310.Call(sourceName, StringTable.GetString(72567))) {
                                layoutMode = ((byte)(Constants.GetInt(41564)));
                                showInvert = (Constants.GetInt(41568) != 0);
                                showExtra = (Constants.GetInt(41572) != 0);
                                showRetry = (Constants.GetInt(41576) != 0);
                            }
                            else {
                                if (InstanceHolder1310.Call(sourceName, StringTable.GetString(72588))) {
                                    layoutMode = ((byte)(Constants.GetInt(41580)));
                                    showInvert = (Constants.GetInt(41584) != 0);
                                    showRetry = (Constants.GetInt(41588) != 0);
                                }
                                else {
                                    if (InstanceHolder1310.Call(sourceName, StringTable.GetString(72597))) {
                                        layoutMode = ((byte)(Constants.GetInt(41592)));
                                        showInvert = (Constants.GetInt(41596) != 0);
                                        showRetry = (Constants.GetInt(41600) != 0);
                                    }
                                    else {
                                        layoutMode = ((byte)(Constants.GetInt(41604)));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            ref byte styleFlags = ref settings.ByteD;
            styleFlags = ((byte)((styleFlags & ((byte)(Constants.GetInt(41608))))));
            settings.ByteD = ((byte)((settings.ByteD | ((byte)((layoutMode << ((byte)(Constants.GetInt(41612)))))))));
            KeenIslandHolder.Invoke(offsetLabel, showOffset);
            KeenIslandHolder.Invoke(rowCountNumeric, showOffset);
            KeenIslandHolder.Invoke(spacingLabel, showOffset);
            KeenIslandHolder.Invoke(offsetNumeric, showOffset);
            KeenIslandHolder.Invoke(alphaLabel, showOffset);
            KeenIslandHolder.Invoke(fifthUpDown, showOffset);
            KeenIslandHolder.Invoke(gradientLabel, showOffset);
            KeenIslandHolder.Invoke(gradientPicture, showOffset);
            KeenIslandHolder.Invoke(cursorPicture, showOffset);
            KeenIslandHolder.Invoke(accentCheck, showOffset);
            KeenIslandHolder.Invoke(gradientCheckBox, showGradient);
            KeenIslandHolder.Invoke(doubleUpDown, showGradient);
            KeenIslandHolder.Invoke(cacheNumeric, showCache);
            KeenIslandHolder.Invoke(extraFlagCheck, showExtra);
            KeenIslandHolder.Invoke(fourthColorBox, showExtra);
            KeenIslandHolder.Invoke(depthNumeric, showExtra);
            KeenIslandHolder.Invoke(invertCheckBox, showInvert);
            KeenIslandHolder.Invoke(eighthUpDown, showInvert);
            KeenIslandHolder.Invoke(retryLabel, showRetry);
            KeenIslandHolder.Invoke(firstUpDown, showRetry);
            ApplyOptions();
        }
        
        private void OnFlagCheckedChanged(object sender, System.EventArgs e) {
            if (suppressEvents) {
                return;
            }
            if (InstanceHolder77.Invoke(previewCheck)) {
                ref byte styleFlags = ref settings.ByteD;
                styleFlags = ((byte)((styleFlags | ((byte)(Constants.GetInt(41616))))));
            }
            else {
                ref byte styleFlags = ref settings.ByteD;
                styleFlags = ((byte)((styleFlags & ((byte)(Constants.GetInt(41620))))));
            }
            ApplyOptions();
        }
        
        private void OnSimpleRefresh(object sender, System.EventArgs e) {
            if (suppressEvents) {
                return;
            }
            ApplyOptions();
        }
        
        private void OnFirstColorPick(object sender, System.EventArgs e) {
            InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(shadowPicture));
            if ((((int)(SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog))) 
                        == (Constants.GetInt(41624)))) {
                InstanceHolder64.Invoke(shadowPicture, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
                InstanceHolder58.Invoke(shadowPicture);
                ref ColorOptionsForm.ColorStyle style = ref settings;
                System.Drawing.Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
                style.WordA = ((uint)(InstanceHolder1382.Call(ref color) 
                            & Constants.GetInt(41628)));
                suppressEvents = (Constants.GetInt(41632) != 0);
                SingletonHolderAq.Invoke(optionCheckBoxThree, (Constants.GetInt(41636) != 0));
                suppressEvents = (Constants.GetInt(41640) != 0);
                if (!InstanceHolder77.Invoke(previewCheckBox)) {
                    settings.WordL = (NativeMethods.AdjustColor(settings.WordA, Constants.GetInt(41644), Constants.GetInt(41648), Constants.GetInt(41652)) | ((uint)(Constants.GetInt(41656))));
                    InstanceHolder64.Invoke(colorPicture, FallowDeltaHolder.Call(((int)(settings.WordL | ((uint)(Constants.GetInt(41660)))))));
                }
                ApplyOptions();
            }
        }
        
        private void OnToggleFirstFlag(object sender, System.EventArgs e) {
            if (suppressEvents) {
                return;
            }
            suppressEvents = (Constants.GetInt(41664) != 0);
            SingletonHolderAq.Invoke(optionCheckBoxThree, (Constants.GetInt(41668) != 0));
            suppressEvents = (Constants.GetInt(41672) != 0);
            ApplyOptions();
        }
        
        private void OnSecondColorPick(object sender, System.EventArgs e) {
            InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(colorPicture));
            if ((((int)(SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog))) 
                        == (Constants.GetInt(41676)))) {
                InstanceHolder64.Invoke(colorPicture, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
                InstanceHolder58.Invoke(colorPicture);
                ref ColorOptionsForm.ColorStyle style = ref settings;
                System.Drawing.Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
                style.WordL = ((uint)(InstanceHolder1382.Call(ref color) 
                            & Constants.GetInt(41680)));
                suppressEvents = (Constants.GetInt(41684) != 0);
                SingletonHolderAq.Invoke(optionCheckBoxThree, (Constants.GetInt(41688) != 0));
                SingletonHolderAq.Invoke(previewCheckBox, (Constants.GetInt(41692) != 0));
                suppressEvents = (Constants.GetInt(41696) != 0);
                ApplyOptions();
            }
        }
        
        private void OnGuardedRefresh(object sender, System.EventArgs e) {
            if (suppressEvents) {
                return;
            }
            ApplyOptions();
        }
        
        private void OnThirdColorPick(object sender, System.EventArgs e) {
            InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(statusPicture));
            if ((((int)(SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog))) 
                        == (Constants.GetInt(41700)))) {
                InstanceHolder64.Invoke(statusPicture, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
                InstanceHolder58.Invoke(statusPicture);
                ref ColorOptionsForm.ColorStyle style = ref settings;
                System.Drawing.Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
                style.WordE = ((uint)(InstanceHolder1382.Call(ref color) 
                            & Constants.GetInt(41704)));
                suppressEvents = (Constants.GetInt(41708) != 0);
                SingletonHolderAq.Invoke(confirmExitCheck, (Constants.GetInt(41712) != 0));
                suppressEvents = (Constants.GetInt(41716) != 0);
                ApplyOptions();
            }
        }
        
        private void OnRadioSelected(object sender, System.EventArgs e) {
            if (suppressEvents) {
                return;
            }
            suppressEvents = (Constants.GetInt(41720) != 0);
            SingletonHolderAq.Invoke(confirmExitCheck, (Constants.GetInt(41724) != 0));
            suppressEvents = (Constants.GetInt(41728) != 0);
            settings.ByteG = (DuskyBeaconHolder.Call(DefaultHolder95.Invoke(qualityNumeric)));
            ApplyOptions();
        }
        
        private void OnStateRefresh(object sender, System.EventArgs e) {
            if (suppressEvents) {
                return;
            }
            ApplyOptions();
        }
        
        private void OnFourthColorPick(object sender, System.EventArgs e) {
            InstanceHolder74.Invoke(NativeMethods.SharedColorDialog, InstanceHolder1211.Invoke(thumbnailPicture));
            if ((((int)(SingletonHolderAd.Invoke(NativeMethods.SharedColorDialog))) 
                        == (Constants.GetInt(41732)))) {
                InstanceHolder64.Invoke(thumbnailPicture, InstanceHolder090.Invoke(NativeMethods.SharedColorDialog));
                InstanceHolder58.Invoke(thumbnailPicture);
                ref ColorOptionsForm.ColorStyle style = ref settings;
                System.Drawing.Color color = InstanceHolder090.Invoke(NativeMethods.SharedColorDialog);
                style.WordC = ((uint)(InstanceHolder1382.Call(ref color) 
                            & Constants.GetInt(41736)));
                if (!InstanceHolder77.Invoke(cursorVisibleCheck)) {
                    settings.WordP = (NativeMethods.AdjustColor(settings.WordC, Constants.GetInt(41740), Constants.GetInt(41744), Constants.GetInt(41748)) | ((uint)(Constants.GetInt(41752))));
                    InstanceHolder64.Invoke(separatorPicture, FallowDeltaHolder.Call(((int)(settings.WordP | ((uint)(Constants.GetInt(41756)))))));
                }
                ApplyOptions();
            }
        }
        
        private void OnToggleSecondFlag(object sender, System.EventArgs e) {
            if (suppressEvents) {
                return;
            }
            if (InstanceHolder77.Invoke(cursorVisibleCheck)) {
                settings.WordP = (settings.WordP & ((uint)(Constants.GetInt(41760))));
            }
            else {
                settings.WordP = (settings.WordP | ((uint)(Constants.GetInt(41764))));
            }
            ApplyOptions();
        }
    }
}
