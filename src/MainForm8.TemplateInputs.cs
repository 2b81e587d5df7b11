using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm8 : Form
    {
        // Template slots for a template whose display objects just joined the project (start page, MainForm9):
        // the objects from <firstObjectId> on came from <templatePath>; <inputId> (0 = none) is offered first for
        // its kind. Shows MainForm5 (SharedState.NextShipment); true when its OK gave the objects their inputs.
        public bool AssignTemplateInputs(string templatePath, uint firstObjectId, uint inputId)
        {
            MainForm5 slots = SharedState.NextShipment;
            if (slots == null || slots.IsDisposed)
            {
                slots = new MainForm5(this);
                SharedState.NextShipment = slots;
                AddOwnedForm(slots);
            }
            slots.LoadTemplate(templatePath, firstObjectId, inputId);
            bool assigned = slots.ShowDialog() == DialogResult.OK;
            if (assigned)
            {
                IsLocked = true;
            }
            return assigned;
        }
    }
}
