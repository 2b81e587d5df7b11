using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

namespace App
{
    public sealed partial class DeviceForm : System.Windows.Forms.Form
    {
        private uint deviceId = 0;
        private uint altDeviceId = 0;
        private bool featureEnabled = false;
        private MainForm8 presenter;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupSearch;
        private System.Windows.Forms.Label labelFilter;
        private System.Windows.Forms.ComboBox comboSort;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.CheckBox checkAutoSave;
        private System.Windows.Forms.Button buttonPrevious;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.GroupBox groupNavigation;
        private System.Windows.Forms.Button buttonSaveAs;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Button buttonEdit;
        private System.Windows.Forms.Button buttonRename;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonMoveUp;
        private System.Windows.Forms.Button buttonMoveDown;
        private System.Windows.Forms.Button buttonExport;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.GroupBox groupOptions;
        private System.Windows.Forms.Button altDeviceButton;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.ComboBox altDeviceCombo;
        private System.Windows.Forms.Label labelLanguage;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.ComboBox comboTheme;
        private System.Windows.Forms.Label labelTheme;
        private System.Windows.Forms.CheckBox autoSaveCheckBox;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Label labelHint;
        private System.Windows.Forms.ImageList iconsSmall;
        private System.Windows.Forms.ImageList iconsLarge;
        private System.Windows.Forms.ToolTip tooltips;
        private System.Windows.Forms.Button buttonReload;
        private System.Windows.Forms.GroupBox groupAdvanced;
        private System.Windows.Forms.Button buttonPreview;
        private System.Windows.Forms.Label labelPreview;
        private uint[] pageIds = Decoder.Decode(Constants.Get(12436));

        public DeviceForm(MainForm8 settings)
        {
            InitializeComponent();
            presenter = settings;
        }

        private void HandleFormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Program.RestartProcess(StringTable.Get(18534));
        }

        private void HandleLoad(object sender, System.EventArgs e)
        {
        }

        private void HandleReloadClick(object sender, System.EventArgs e)
        {
            ReloadOptions();
        }

        private void HandleSelectionChanged(object sender, System.EventArgs e)
        {
        }

        public void ReloadOptions()
        {
            ApplyState(Constants.Get(10284) != 0);
        }
    }
}
