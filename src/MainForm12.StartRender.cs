/*
 * Handles the export dialog's buttons and inputs. The save handler first stores the current
 * options as settings. It then reads an optional start and end range, checks it, and asks for a
 * target file through the save dialog. Next it works out a depth factor and calls the native
 * exporter. If that succeeds, it shows an optional options form, then a progress form, then a
 * restore form. Most of the other handlers only refresh the controls through UpdateControls.
 */
#region Using
using System;
using System.Windows.Forms;
#endregion

namespace App { 
public sealed partial class MainForm12 : Form { 
void OnSaveClick(object sender,EventArgs e){ 
InstanceHolder192.Invoke(InstanceHolder402.Invoke()); 
UpdateControls(); 
// These settings are written before any checks or dialogs, so they stay stored even if the range
// is rejected or the dialog is cancelled.
Program.WriteIntSetting(StringTable.Get(56342),(int)formatIndex); 
Program.WriteIntSetting(StringTable.Get(56365),(int)activeSource); 
Program.WriteIntSetting(StringTable.Get(56390),(int)dpiX); 
Program.WriteIntSetting(StringTable.Get(56409),(int)currentDepth); 
Program.WriteIntSetting(StringTable.Get(56438),InstanceHolder193.Invoke(currentScale*Constants.GetFloat(32476))); 
Program.WriteIntSetting(StringTable.Get(56465),(int)currentLimit); 
Program.WriteIntSetting(StringTable.Get(56494),(int)colorMode); 
Program.WriteIntSetting(StringTable.Get(56523),(int)columnCount); 
Program.WriteIntSetting(StringTable.Get(56542),(int)currentThreshold); 
Program.WriteIntSetting(StringTable.Get(56561),(int)mask); 
// The constant defaults for start and end are kept unless horizontalRadio or fitRadio is on and
// the matching checkbox is ticked.
float start=Constants.GetFloat(32480); 
float end=Constants.GetFloat(32484); 
if(HollowEmberHolder.Call(horizontalRadio)||HollowEmberHolder.Call(fitRadio)){ 
if(InstanceHolder77.Call(previewCheck)){ 
start=NativeMethods.Convert.ToFloat(SingletonHolderS.Call(prefixTextBox)); 
} 
if(InstanceHolder77.Call(heightCheckBox)){ 
end=NativeMethods.Convert.ToFloat(SingletonHolderS.Call(heightTextBox)); 
} 
// Values below a floor are replaced, not rejected, so a typed negative or tiny value still yields
// a usable range.
if(start<Constants.GetFloat(32488)){ 
start=Constants.GetFloat(32492);} 


if(end<Constants.GetFloat(32496)){ 
end=Constants.GetFloat(32500);} 
// A start at or above a value from NativeMethods.FileStore shows a message and returns before the
// save dialog opens.
if(start>=NativeMethods.FileStore.GetValue((uint)Constants.GetInt(32504))){ 
InstanceHolder192.Invoke(InstanceHolder1043.Invoke()); 
DialogResult messageResult=InstanceHolder95.Invoke(StringTable.Get(60150),BriskForgeHolder.Invoke(),(MessageBoxButtons)Constants.GetInt(32508),(MessageBoxIcon)Constants.GetInt(32512)); 
return ;} 
// An empty or reversed range is rejected; for example, start 5 with end 5 fails here.
if(start>=end){ 
InstanceHolder192.Invoke(InstanceHolder1043.Invoke()); 
DialogResult messageResult=InstanceHolder95.Invoke(StringTable.Get(60422),BriskForgeHolder.Invoke(),(MessageBoxButtons)Constants.GetInt(32516),(MessageBoxIcon)Constants.GetInt(32520)); 
return ;} 
} 
// When the masked mode flags differ from CurrentMode, end is capped even if the range check was
// skipped.
if(NativeMethods.CurrentMode!=(NativeMethods.ModeFlags&Constants.GetInt(32524))){ 
if(end>Constants.GetFloat(32528)){ 
end=Constants.GetFloat(32532);} 
} 
InstanceHolder12.Call(saveDialog,StringTable.Get(60692)); 
DefaultHolder30.Call(saveDialog,Constants.GetInt(32536)); 
string extension; 
// formatIndex selects the filter and extension; any index not matched here falls into the final
// branch.
if((int)formatIndex==Constants.GetInt(32540)){ 
InstanceHolder51.Call(saveDialog,StringTable.Get(60725)); 
extension=StringTable.Get(60810);} 

else if((int)formatIndex==Constants.GetInt(32544)){ 
InstanceHolder51.Call(saveDialog,StringTable.Get(60819)); 
extension=StringTable.Get(60896);} 

else{ 
InstanceHolder51.Call(saveDialog,StringTable.Get(60905)); 
extension=StringTable.Get(60984);} 

SingletonHolderAl.Call(saveDialog,extension); 
AmberKettleHolder.Call(saveDialog,Program.ReadSetting(StringTable.Get(31391))); 
// The suggested file name joins the document's default name with the extension chosen above.
BriskAnchorHolder.Call(saveDialog,InstanceHolder422.Invoke(document.DefaultFileName,extension)); 
InstanceHolder192.Invoke(InstanceHolder1043.Invoke()); 
// Leaves without exporting if the dialog result equals a constant or the chosen name yields zero
// from InstanceHolder592.
if((int)SingletonHolderAd.Call(saveDialog)==Constants.GetInt(32548)||InstanceHolder592.Call(JadeIslandHolder.Call(saveDialog))==0){ 
return ;} 
Program.WriteSetting(StringTable.Get(31391),KeenHarborHolder.Invoke(JadeIslandHolder.Call(saveDialog))); 
InstanceHolder192.Invoke(InstanceHolder402.Invoke()); 
KeenIslandHolder.Invoke(this,Constants.GetInt(32552)!=0); 
// By default depthFactor is currentDepth divided by a constant; three specific depth values
// override that ratio.
float depthFactor=(float)currentDepth/Constants.GetFloat(32556); 
if((int)currentDepth==Constants.GetInt(32560)){ 
depthFactor=Constants.GetFloat(32564);} 

else if((int)currentDepth==Constants.GetInt(32568)){ 
depthFactor=Constants.GetFloat(32572);} 

else if((int)currentDepth==Constants.GetInt(32576)){ 
depthFactor=Constants.GetFloat(32580);} 

// The last argument is picked by isDirty.
int result=NativeMethods.Exporter.ExportImages(JadeIslandHolder.Call(
saveDialog),formatIndex,dpiY,dpiX,
depthFactor,currentScale,(uint)colorMode,currentLimit,columnCount,currentThreshold, (
uint)activeSource,start,end,
(uint)(isDirty?Constants.GetInt(32588):Constants.GetInt(32584)));
// Undoes the KeenIslandHolder call made before the export, whatever the result.
KeenIslandHolder.Invoke(this,Constants.GetInt(32592)!=0); 
if(result!=0){ 
NativeMethods.Logger.Flush();} 
if(result>=Constants.GetInt(32596)){ 

// These defaults are passed to the restore form if the options form is never shown or is
// dismissed.
string saved1=StringTable.Get(56); 
string saved2=StringTable.Get(56); 
string saved3=StringTable.Get(56); 
string saved4=StringTable.Get(56); 
bool savedCheck=Constants.GetInt(32600)!=0; 
MainForm13 optionsForm;if(mask>(uint)Constants.GetInt(32604)){ 
optionsForm=new MainForm13(JadeIslandHolder.Call(saveDialog),Constants.GetInt(32608)!=0); 
InstanceHolder123.Invoke(this,optionsForm); 
if((int)InstanceHolder772.Call(optionsForm)==Constants.GetInt(32612)){ 
saved1=optionsForm.SavedValue1; 
saved2=optionsForm.SavedValue2; 
saved3=optionsForm.SavedValue3; 
saved4=optionsForm.SavedValue4; 
savedCheck=optionsForm.SavedCheck;} 

else{ 
mask=(uint)Constants.GetInt(32616); 
} 
HollowGroveHolder.Invoke(this,optionsForm); 
InstanceHolder322.Call(optionsForm); 
} 
ProgressForm progressForm=new ProgressForm(document); 
InstanceHolder123.Invoke(this,progressForm); 

// The progress form receives the same clamped range that was passed to the exporter.
progressForm.UpdateProgress(start,end); 
if(mask>(uint)Constants.GetInt(32620)){ 

progressForm.SetAllowCancel(Constants.GetInt(32624)!=0); 
} 
else{ 

progressForm.SetAllowCancel(Constants.GetInt(32628)!=0); 
} 
DialogResult progressResult=InstanceHolder772.Call(progressForm); 
HollowGroveHolder.Invoke(this,progressForm); 
InstanceHolder322.Call(progressForm); 
NativeMethods.Refresh(); 
InstanceHolder192.Invoke(InstanceHolder1043.Invoke()); 
// This early return skips the restore form and also skips closing this form.
if((int)progressResult==Constants.GetInt(32632)){ 
return ; 
} 
if(mask>(uint)Constants.GetInt(32636)){ 
MainForm13 restoreForm=new MainForm13(
JadeIslandHolder.Call(saveDialog),Constants.GetInt(32640)!=0); 
InstanceHolder123.Invoke(this,restoreForm); 
restoreForm.SavedValue1=saved1; 
restoreForm.SavedValue2=saved2; 
restoreForm.SavedValue3=saved3; 
restoreForm.SavedValue4=saved4; 
restoreForm.SavedCheck=savedCheck; 
restoreForm.RestoreState(); 
DialogResult restoreResult=InstanceHolder772.Call(restoreForm); 
HollowGroveHolder.Invoke(this,restoreForm); 
InstanceHolder322.Call(restoreForm); 
} 
// Sets this form's DialogResult, then calls GildedKettleHolder on it after a successful export.
InstanceHolder006.Invoke(this,(DialogResult)Constants.GetInt(32644));GildedKettleHolder.Invoke(this); 
} 
InstanceHolder192.Invoke(InstanceHolder1043.Invoke()); 
} 
private void OnResetClick(object  sender,EventArgs e){UpdateControls();}
private void OnWidthChanged(object  sender,EventArgs e){UpdateControls();}
private void OnHeightChanged(object  sender,EventArgs e){UpdateControls();}
/// <summary>
/// Does nothing while isLoaded is true; otherwise it sets horizontalRadio from a constant.
/// </summary>
private void OnPixelRadioChecked(object  sender,EventArgs e){if(isLoaded){
return ;}
DuskyGroveHolder.Call(horizontalRadio,Constants.GetInt(32648)!=0);
UpdateControls();}
private void OnPixelRadioPainted(object  sender,EventArgs e){
}
private void OnPercentRadioChecked(object  sender,EventArgs e){if(isLoaded){
return ;}
DuskyGroveHolder.Call(horizontalRadio,Constants.GetInt(32652)!=0);
UpdateControls();}
private void OnPercentRadioPainted(object  sender,EventArgs e){
}
private void OnDpiChanged(object  sender,EventArgs e){UpdateControls();}
private void OnMarginChanged(object  sender,EventArgs e){UpdateControls();}
/// <summary>
/// Trackbar position zero maps to a fixed unit; any other position is shifted down by a constant
/// offset before the cast.
/// </summary>
private void OnQualityScroll(object  sender,EventArgs e){if(InstanceHolder52.Call(qualityTrackBar)==0){activeSource=(NativeMethods.ScaleUnit)(uint)Constants.GetInt(32656);}
else{activeSource=(NativeMethods.ScaleUnit)(uint)(InstanceHolder52.Call(qualityTrackBar)-Constants.GetInt(32660));}
UpdateControls();}
private void OnScaleChanged(object  sender,EventArgs e){
UpdateControls();}
private void OnCompressChecked(object  sender,EventArgs e){if(isLoaded){return ;}
// Unlike the other options, the compress flag is written to settings as soon as it changes.
Program.WriteIntSetting(StringTable.Get(56315),InstanceHolder77.Call(compressCheckBox)?Constants.GetInt(32668):Constants.GetInt(32664));UpdateControls();}
private void OnFormLoad(object  sender,EventArgs e){
}
private void OnColorModeChanged(object  sender,EventArgs e){UpdateControls();}
private void OnFormShown(object  sender,EventArgs e){
}
/// <summary>
/// Disposes the components container only when disposing is true, then always calls
/// InstanceHolder722 with the flag.
/// </summary>
protected override void Dispose(bool disposing){if(disposing){if(components!=null){DefaultHolder124.Call(components);}}InstanceHolder722.Invoke(this,disposing);}
} }
