#pragma warning disable RedundantUsingDirective,RedundantExplicitParamsArrayCreation,RedundantExplicitArraySize,RedundantNameQualifier,RedundantCast,RedundantReadonlyModifier,RedundantStringInterpolation,ConvertToConstant.Local,RedundantStringFormatCall,FieldCanBeMadeReadOnly.Local,EmptyEmbeddedStatement,EmptyGeneralCatchClause,RedundantObjectCreationWithCollectionInitializer,RedundantBoolCompare
using System;
using System.Windows.Forms;
namespace App
{
public sealed partial class ConfigForm: System.Windows.Forms.Form
{
private void OnModeChanged(object sender, System.EventArgs e)
{
if(suppressEvents) return;
            var modeText = ""; if(Ridge.GetSelectedItem(modeBox) != null) { modeText = DispatcherHolder.ToText(Ridge.GetSelectedItem(modeBox)); }
            byte modeValue = 0;
            if(Holder080.AreEqual(modeText, StringTable.Get(83362))) { modeValue = (byte)ResourceReader.GetInt(54440); }
        else if(Holder080.AreEqual(modeText, StringTable.Get(83371))) { modeValue = (byte)ResourceReader.GetInt(54444); }
        else if(Holder080.AreEqual(modeText, StringTable.Get(83382))) { modeValue = (byte)ResourceReader.GetInt(54448); }
        else if(Holder080.AreEqual(modeText, StringTable.Get(83389))) { modeValue = (byte)ResourceReader.GetInt(54452); }
        else { modeValue = (byte)ResourceReader.GetInt(54456); }
        settings.Flags = (byte)((settings.Flags & ResourceReader.GetInt(54460)) | (modeValue << ResourceReader.GetInt(54464)));
        suppressEvents = ResourceReader.GetInt(54468) != 0;
        SingletonHolder076.SetChecked(enabledBox, ResourceReader.GetInt(54472) != 0);
        suppressEvents = ResourceReader.GetInt(54476) != 0;
        ApplySettings();
}

private void OnIntervalChanged(object sender, System.EventArgs e)
{
if(suppressEvents) return;
        settings.Interval = SingletonHolder118.ToInt(CommandParser.GetValue(intervalBox));
        ApplySettings();
}

protected override void Dispose(bool disposing) {
if (disposing && components != null)
BrushHolder.DisposeContainer(components);
ClusterHolder.DisposeForm(this, disposing);
}
}
}
