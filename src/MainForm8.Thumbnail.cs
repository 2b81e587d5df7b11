using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm8 : Form
    {
        // The sync window's Thumbnail button (MainForm10 closes itself first, dropping changes it did not keep):
        // the frame of the video input <id> at the current position, shown in the preview viewer.
        public void ShowThumbnail(uint id)
        {
            if (NativeMethods.DeviceApi2.GetState(id) == 0)
            {
                MessageBox.Show("The input for the thumbnail is no longer in the project.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ShowPreview(id);
        }
    }
}
