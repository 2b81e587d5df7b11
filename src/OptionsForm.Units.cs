using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace App
{
    public sealed partial class OptionsForm : Form
    {
        private void OnModeChanged(object sender, EventArgs e)
        {
			if (suppressEvents) return;
			
			
			string majorCarType = (InstanceHolder1022.Invoke(modeComboBox) != null)
									? DefaultHolder51.Invoke(InstanceHolder1022.Invoke(modeComboBox))
									: ""
									;
			
			byte carTypeByte;
			if      (InstanceHolder1310.Call(majorCarType, StringTable.Get(83368)))
				carTypeByte = (byte)Constants.Get(54440);
			else if (InstanceHolder1310.Call(majorCarType, StringTable.Get(83377)))
				carTypeByte = (byte)Constants.Get(54444);
			else if (InstanceHolder1310.Call(majorCarType, StringTable.Get(83388)))
				carTypeByte = (byte)Constants.Get(54448);
			else if (InstanceHolder1310.Call(majorCarType, StringTable.Get(83395)))
				carTypeByte = (byte)Constants.Get(54452);
			else
				carTypeByte = (byte)Constants.Get(54456); // Default

			config.Flags = (byte)((byte)(config.Flags & Constants.Get(54460)) | (carTypeByte << Constants.Get(54464)));
			
			// Sync UI with new Type Selection
			suppressEvents = Constants.Get(54468) != 0;
			
			SingletonHolderAq.Invoke(compressCheck, Constants.Get(54472) != 0);
			
			suppressEvents = Constants.Get(54476) != 0;
			
			ApplyConfig();
        }

        private void OnCountChanged(object sender, EventArgs e)
        {
			if (suppressEvents) return;
			
			config.Count = DuskyBeaconHolder.Call(DefaultHolder95.Invoke(countUpDown));
			ApplyConfig();
        }

        protected override void Dispose(bool disposing)
        {
			if (disposing)
			{
				if (components != null)
				{
					DefaultHolder124.Invoke(components);
				}
			}
			InstanceHolder722.Call(this, disposing);
        }
    }
}
