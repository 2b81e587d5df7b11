/*
 * Four input fields share one pattern of handlers. Each KeyDown handler compares the pressed key
 * with three integers read from ResourceReader and, on a match, sets the event's Handled flag from
 * a fourth value. The first three fields' ValueChanged handlers call UpdateFromFields, guarded by
 * c4b0ad211da72245841f3da7c9845f458. Dispose releases one held component before the base form's
 * cleanup.
 */
namespace App
{
    public sealed partial class KeyNavigationForm : System.Windows.Forms.Form
    {
        private void FirstField_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // The key code is cast to int so it can be compared with the integers read from
            // ResourceReader. On a match with any of the three, Handled is true only if the fourth
            // read value is nonzero.
            int key = (int)Holder031.GetKeyCode(e);
            if (key == ResourceReader.ReadInt(79068) || key == ResourceReader.ReadInt(79072) || key == ResourceReader.ReadInt(79076))
                SingletonHolder008.SetHandled(e, ResourceReader.ReadInt(79080) != 0);
        }

        private void FirstField_ValueChanged(object sender, System.EventArgs e)
        {
            // UpdateFromFields runs only while c4b0ad211da72245841f3da7c9845f458 is at or below
            // the read limit. The second and third fields use the same guard with their own
            // limits.
            if (c4b0ad211da72245841f3da7c9845f458 > ResourceReader.ReadInt(79084))
                return;
            UpdateFromFields();
        }

        private void SecondField_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int key = (int)Holder031.GetKeyCode(e);
            if (key == ResourceReader.ReadInt(79088) || key == ResourceReader.ReadInt(79092) || key == ResourceReader.ReadInt(79096))
                SingletonHolder008.SetHandled(e, ResourceReader.ReadInt(79100) != 0);
        }

        private void SecondField_ValueChanged(object sender, System.EventArgs e)
        {
            if (c4b0ad211da72245841f3da7c9845f458 > ResourceReader.ReadInt(79104))
                return;
            UpdateFromFields();
        }

        private void ThirdField_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int key = (int)Holder031.GetKeyCode(e);
            if (key == ResourceReader.ReadInt(79108) || key == ResourceReader.ReadInt(79112) || key == ResourceReader.ReadInt(79116))
                SingletonHolder008.SetHandled(e, ResourceReader.ReadInt(79120) != 0);
        }

        private void ThirdField_ValueChanged(object sender, System.EventArgs e)
        {
            if (c4b0ad211da72245841f3da7c9845f458 > ResourceReader.ReadInt(79124))
                return;
            UpdateFromFields();
        }

        private void FourthField_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            int key = (int)Holder031.GetKeyCode(e);
            if (key == ResourceReader.ReadInt(79128) || key == ResourceReader.ReadInt(79132) || key == ResourceReader.ReadInt(79136))
                SingletonHolder008.SetHandled(e, ResourceReader.ReadInt(79140) != 0);
        }

        private void FourthField_Changed(object sender, System.EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The null check keeps Dispose from failing when the field was never assigned.
            if (disposing && (cca44d9ad2c05783313ea61f52b21e5f1 != null))
                cca44d9ad2c05783313ea61f52b21e5f1.Dispose();
            base.Dispose(disposing);
        }
    }
}
