/*
 * Loads the form's stored settings and values read through NativeMethods into its controls and
 * fields, then rebuilds the item lists of its combo boxes. RebuildPanel first applies default
 * texts and check states. Two FileStore values then replace those defaults only when they pass
 * range checks, and the same checks decide which of two radio buttons is set. Next it reads a run
 * of integer settings, each with a Constants default, and refills the item collections of several
 * combo boxes from StringTable labels, presets, FileStore entries and device measurements. It ends
 * by calling UpdateControls.
 */
namespace App {

using System;
using S = System.Windows.Forms;

public sealed partial class MainForm12 : S.Form {
public void RebuildPanel() {
// isLoaded gets one constant here and another just before UpdateControls, so anything that reads
// it while the rebuild runs sees this first value.
isLoaded=Constants.GetInt(31112)!=0;
// These defaults stay in place unless the FileStore values read below pass their range checks.
SingletonHolderBc.Invoke(prefixTextBox,StringTable.Get(56269));
SingletonHolderAq.Invoke(previewCheck,Constants.GetInt(31116)!=0);
SingletonHolderBc.Invoke(heightTextBox,StringTable.Get(56292));
SingletonHolderAq.Invoke(heightCheckBox,Constants.GetInt(31120)!=0);
// horizontal starts from a constant, and each FileStore value that is accepted below overwrites
// it.
var horizontal=(byte)Constants.GetInt(31124)!=0;
var prefixValue=(double)NativeMethods.FileStore.GetValue((uint)Constants.GetInt(31128));
var heightValue=(double)NativeMethods.FileStore.GetValue((uint)Constants.GetInt(31132));
// maxValue is the FileStore limit minus a constant margin, and both stored values must lie
// strictly below it.
var maxValue=(double)NativeMethods.FileStore.GetLimit((uint)Constants.GetInt(31136))-Constants.GetDouble(31140);
// The prefix value is used only when it lies strictly between a lower constant and maxValue. When
// it is used, it is narrowed to float before being turned into text.
if (prefixValue>Constants.GetDouble(31148)) {
if (prefixValue<maxValue) {
SingletonHolderBc.Invoke(prefixTextBox,NativeMethods.ToText(NativeMethods.Convert.FromFloat((float)prefixValue)));
SingletonHolderAq.Invoke(previewCheck,Constants.GetInt(31156)!=0);
horizontal=(byte)Constants.GetInt(31160)!=0;}}
if (heightValue>Constants.GetDouble(31164)) {
if (heightValue<maxValue) {
// This lower bound uses the raw prefixValue even when the prefix was rejected above, so the height
// value is always checked against it.
if (heightValue>=prefixValue+Constants.GetDouble(31172)) {
SingletonHolderBc.Invoke(heightTextBox,NativeMethods.ToText(NativeMethods.Convert.FromFloat((float)heightValue)));
SingletonHolderAq.Invoke(heightCheckBox,Constants.GetInt(31180)!=0);
horizontal=(byte)Constants.GetInt(31184)!=0;}}}
// Exactly one of the two radio buttons is passed to DuskyGroveHolder, each with its own constant.
if (horizontal)DuskyGroveHolder.Invoke(horizontalRadio,Constants.GetInt(31188)!=0);
else DuskyGroveHolder.Invoke(verticalRadio,Constants.GetInt(31192)!=0);
// A nonzero stored value selects the constant 31204 and zero selects 31200. The checkbox state is
// whether the selected constant is nonzero.
SingletonHolderAq.Invoke(compressCheckBox,((Program.ReadIntSetting(StringTable.Get(56315),Constants.GetInt(31196))!=0)?Constants.GetInt(31204):Constants.GetInt(31200))!=0);
// This StartWithWindows-dependent value is only a default: it becomes the second argument of the
// later ReadIntSetting call for formatIndex.
if (Program.StartWithWindows)formatIndex=(uint)Constants.GetInt(31208);
else formatIndex=(uint)Constants.GetInt(31212);
// currentMode is set, and formatIndex still holds its default, when RefreshFlagState runs. The
// stored formatIndex is read only after that call.
currentMode=(NativeMethods.FileStore.FontInfo)(int)NativeMethods.FileStore.GetCurrent();
RefreshFlagState();
formatIndex=(uint)Program.ReadIntSetting(StringTable.Get(56342),(int)formatIndex);
// The stored integer is cast straight to the enum type through uint.
activeSource=(NativeMethods.ScaleUnit)(uint)Program.ReadIntSetting(StringTable.Get(56365),Constants.GetInt(31216));
dpiX=(uint)Program.ReadIntSetting(StringTable.Get(56390),Constants.GetInt(31220));
currentDepth=(uint)Program.ReadIntSetting(StringTable.Get(56409),Constants.GetInt(31224));
// The divisor is a float, so the division keeps any fraction instead of truncating it.
currentScale=Program.ReadIntSetting(StringTable.Get(56438),Constants.GetInt(31228))/Constants.GetFloat(31232);
currentLimit=(uint)Program.ReadIntSetting(StringTable.Get(56465),Constants.GetInt(31236));
colorMode=(NativeMethods.ColorMode)(uint)Program.ReadIntSetting(StringTable.Get(56494),Constants.GetInt(31240));
columnCount=(uint)Program.ReadIntSetting(StringTable.Get(56523),Constants.GetInt(31244));
currentThreshold=(uint)Program.ReadIntSetting(StringTable.Get(56542),Constants.GetInt(31248));
// When autoRefresh is set, the stored mask setting is not read at all.
if (autoRefresh)mask=(uint)Constants.GetInt(31252);
else mask=(uint)Program.ReadIntSetting(StringTable.Get(56561),Constants.GetInt(31256));
// This is an unsigned comparison, and includeMetaCheck gets a different constant on each side of
// the threshold.
if (mask>(uint)Constants.GetInt(31260))
SingletonHolderAq.Invoke(includeMetaCheck,Constants.GetInt(31264)!=0);
else SingletonHolderAq.Invoke(includeMetaCheck,Constants.GetInt(31268)!=0);
// At or below the platform level threshold, noteLabel gets new text, either the platform info with
// a suffix or a fixed string, before LunarLanternHolder is applied. Above the threshold only
// LunarLanternHolder runs, so the label text is left unchanged.
if ((uint)NativeMethods.Platform.GetLevel()<=(uint)Constants.GetInt(31272)) {
if ((uint)NativeMethods.Platform.GetFlags()!=0U)
SingletonHolderBc.Invoke(noteLabel,InstanceHolder422.Call(NativeMethods.ToText(NativeMethods.Platform.GetInfo()),StringTable.Get(56584)));
else SingletonHolderBc.Invoke(noteLabel,StringTable.Get(56928));
LunarLanternHolder.Invoke(noteLabel,Constants.GetInt(31276)!=0);}
else LunarLanternHolder.Invoke(noteLabel,Constants.GetInt(31280)!=0);
// lengthComboBox's item collection goes through InstanceHolder853 before its two fixed labels and
// the preset labels are passed in.
InstanceHolder853.Invoke(InstanceHolder99.Invoke(lengthComboBox));
int lengthItem1=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(lengthComboBox),StringTable.Get(57232));
int lengthItem2=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(lengthComboBox),StringTable.Get(57297));int index;uint currentChoice;
// The loop adds Constants.GetInt(31288)-1 inside its body on top of its own +1, so the real step
// is that constant. For example, a value of 2 visits every second preset.
S.ComboBox[]combos;int start;int deviceCount;for (int i=start=Constants.GetInt(31284);i<(int)ProviderArrayLengths.GetLength(presets);i+=1) {
var preset=presets[i];InstanceHolder1292.Invoke(InstanceHolder99.Invoke(lengthComboBox),preset.Label);i+=Constants.GetInt(31288)-1;}
// The label given to InstanceHolder43 is the same string as the first fixed item.
InstanceHolder43.Invoke(lengthComboBox,StringTable.Get(57232));
InstanceHolder853.Invoke(InstanceHolder99.Invoke(colorComboBox));
currentChoice=NativeMethods.FileStore.GetCurrent();
// The loop has no condition of its own. It ends only when the InstanceHolder662 test on an entry
// succeeds, so GetEntry must eventually return an entry that passes that test.
for(var i=index=Constants.GetInt(31292);;) {
var entry=NativeMethods.FileStore.GetEntry(i);if(InstanceHolder662.Call(entry,InstanceHolder114.Call(Constants.GetInt(31296))))break;
// Each entry is converted through CoralJuniperHolder using the Choice type handle and cast to
// Choice, and its Name is read with ReadName.
var entryName=NativeMethods.ReadName(((NativeMethods.FileStore.Choice)CoralJuniperHolder.Call(entry,InstanceHolder66.Call(typeof(NativeMethods.FileStore.Choice).TypeHandle))).Name);
// When not started minimized, every index except 0 and three constant indexes gets the first
// suffix. Only entries that miss that branch can get the current-choice suffix, and only when i
// equals currentChoice.
if(!Program.StartMinimized
&&
(int)i!=0&&(int)i!=Constants.GetInt(31300)&&(int)i!=Constants.GetInt(31304)&&(int)i!=Constants.GetInt(31308)
)entryName=InstanceHolder422.Call(entryName,StringTable.Get(57310));
else if((int)i==(int)currentChoice)entryName=InstanceHolder422.Call(entryName,StringTable.Get(57337));
InstanceHolder1292.Invoke(InstanceHolder99.Invoke(colorComboBox),entryName);
i+=Constants.GetInt(31312);}
// depthBox's item collection is rebuilt entirely from fixed StringTable labels.
InstanceHolder853.Invoke(InstanceHolder99.Invoke(depthBox));
int depthItem1=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57374));
int depthItem2=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57381));
int depthItem3=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57388));
int depthItem4=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57395));
int depthItem5=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57402));
int depthItem6=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57409));
int depthItem7=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57416));
int depthItem8=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57423));
int depthItem9=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57430));
InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57437));
InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57446));
int depthItem10=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57455));
int depthItem11=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57478));
int depthItem12=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57501));
int depthItem13=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57524));
InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57543));
int depthItem14=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(depthBox),StringTable.Get(57578));
// formatComboBox mixes fixed labels with two labels built from a number. For each,
// InstanceHolder32 formats sizeValue with one format string, and InstanceHolder422 joins a suffix
// to the result.
InstanceHolder853.Invoke(InstanceHolder99.Invoke(formatComboBox));
InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatComboBox),StringTable.Get(57597));
int formatItem1=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatComboBox),StringTable.Get(57608));
int formatItem2=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatComboBox),StringTable.Get(57621));int formatItem3=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatComboBox),StringTable.Get(57634));
int formatItem4=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatComboBox),StringTable.Get(57647));
int formatItem5=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatComboBox),StringTable.Get(57660));int formatItem6=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatComboBox),StringTable.Get(57673));
S.ComboBox.ObjectCollection formatItems=InstanceHolder99.Invoke(formatComboBox);
var sizeValue=Constants.GetDouble(31316);
InstanceHolder1292.Invoke(formatItems,InstanceHolder422.Call(InstanceHolder32.Call(ref sizeValue,StringTable.Get(57686)),StringTable.Get(57695)));
InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatComboBox),StringTable.Get(57704));
int formatItem7=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatComboBox),StringTable.Get(57717));
int formatItem8=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatComboBox),StringTable.Get(57730));
int formatItem9=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatComboBox),StringTable.Get(57743));
S.ComboBox.ObjectCollection moreFormatItems=InstanceHolder99.Invoke(formatComboBox);
// sizeValue is reused for the second numeric label, with the same format and suffix strings.
sizeValue=Constants.GetDouble(31324);
int formatItem10=InstanceHolder1292.Invoke(moreFormatItems,InstanceHolder422.Call(InstanceHolder32.Call(ref sizeValue,StringTable.Get(57686)),StringTable.Get(57695)));
int formatItem11=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatComboBox),StringTable.Get(57756));
int formatItem12=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(formatComboBox),StringTable.Get(57769));
// encodingComboBox gets four fixed labels and limitBox gets five.
InstanceHolder853.Invoke(InstanceHolder99.Invoke(encodingComboBox));
InstanceHolder1292.Invoke(InstanceHolder99.Invoke(encodingComboBox),StringTable.Get(57784));
InstanceHolder1292.Invoke(InstanceHolder99.Invoke(encodingComboBox),StringTable.Get(57805));
int encodingItem1=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(encodingComboBox),StringTable.Get(57830));
int encodingItem2=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(encodingComboBox),StringTable.Get(57853));
InstanceHolder853.Invoke(InstanceHolder99.Invoke(limitBox));
int limitItem1=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(limitBox),StringTable.Get(57880));
int limitItem2=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(limitBox),StringTable.Get(57895));
int limitItem3=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(limitBox),StringTable.Get(57912));
int limitItem4=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(limitBox),StringTable.Get(57929));
int limitItem5=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(limitBox),StringTable.Get(57946));
// The page combo array has a constant length, and the orientation and paper combo boxes sit at
// constant slots in it.
var pageCombos=ComboBoxArrays.CreateComboBoxes(Constants.GetInt(31332));
pageCombos[Constants.GetInt(31336)]=orientationComboBox;
pageCombos[Constants.GetInt(31340)]=paperComboBox;
combos=pageCombos;S.ComboBox[]comboList=combos;
// With the step built the same way as the presets loop, each visited page combo has its items
// passed to InstanceHolder853 and an empty string passed to InstanceHolder43.
for (int j=start=Constants.GetInt(31344);j<(int)ComboBoxArrayLengths.GetLength(comboList);j+=1) {
S.ComboBox combo=comboList[j];InstanceHolder853.Invoke(InstanceHolder99.Invoke(combo));InstanceHolder43.Invoke(combo,"");j+=Constants.GetInt(31348)-1;}
// cursorPosition keeps this constant unless the device scan finds a match, and that value decides
// whether the measurement block below runs.
cursorPosition=(uint)Constants.GetInt(31352);
selectedIndex=Constants.GetInt(31356);
deviceCount=(int)NativeMethods.DeviceApi2.GetCount();
// The scan stores the first device index whose kind matches a constant and whose Measure result
// exceeds a threshold, then stops.
for(index=Constants.GetInt(31360);index<deviceCount;index+=Constants.GetInt(31388)) {
if ((int)NativeMethods.DeviceApi2.GetKind((uint)index)==Constants.GetInt(31364)) {
if ((int)NativeMethods.DeviceQuery.Measure((uint)index,Constants.GetDouble(31368),(uint)Constants.GetInt(31376),(uint)Constants.GetInt(31380))>Constants.GetInt(31384)) {
cursorPosition=(uint)index;break;}}}
if ((int)cursorPosition!=Constants.GetInt(31392)) {
// This Measure call uses index, which equals cursorPosition when the scan stopped on a match.
selectedIndex=(int)NativeMethods.DeviceQuery.Measure((uint)index,Constants.GetDouble(31396),(uint)Constants.GetInt(31404),(uint)Constants.GetInt(31408));
index=Constants.GetInt(31412);float previousValue=Constants.GetFloat(31416);
// Each row shows the difference between consecutive measurements. For example, if measurements of
// 10, 25 and 45 follow a starting previousValue of 0, the rows show 10, 15 and 20.
for(;index<=selectedIndex+Constants.GetInt(31452);index+=Constants.GetInt(31448)) {
float value;var text=InstanceHolder762.Call(index);if(index>=selectedIndex) {
text=CoralCedarHolder.Call(StringTable.Get(27750),text,StringTable.Get(57963));
// combos and comboList both refer to pageCombos, so the length of one bounds the index into the
// other. Once index reaches selectedIndex, a wrapped row is added to each page combo and the loop
// ends.
combos=pageCombos;for (int j=start=Constants.GetInt(31420);j<(int)ComboBoxArrayLengths.GetLength(combos);j+=1)
{var addedIndex=InstanceHolder1292.Invoke(InstanceHolder99.Invoke(comboList[j]),text);j+=Constants.GetInt(31424)-1;}
break;
}value=(float)NativeMethods.DeviceQuery.Measure(cursorPosition,(float)(index+Constants.GetInt(31428)),(uint)Constants.GetInt(31432),(uint)Constants.GetInt(31436));
text=InstanceHolder602.Call(StringTable.Get(27750),text,StringTable.Get(57992),NativeMethods.ToText(NativeMethods.Convert.FromFloat(value-previousValue)));
combos=pageCombos;
for (int j=start=Constants.GetInt(31440);j<(int)ComboBoxArrayLengths.GetLength(combos);j+=Constants.GetInt(31444))
InstanceHolder1292.Invoke(InstanceHolder99.Invoke(comboList[j]),text);
previousValue=value;}}
// isLoaded is reassigned before UpdateControls, so that method runs with the final value.
isLoaded=Constants.GetInt(31456)!=0;
UpdateControls();}
}
}
