/*
 * Disposes the form: a non-null field goes to a helper only on explicit disposal, then another
 * helper runs.
 */
using System.Windows.Forms;
namespace App
{
public sealed partial class MainForm2 : System.Windows.Forms.Form
{
protected override void Dispose(bool disposing)
{
if (disposing)
{
if (cca44d9ad2c05783313ea61f52b21e5f1 != null)
{
BrushHolder.c15f72611b09a558e9c9770385a3512ae(cca44d9ad2c05783313ea61f52b21e5f1);
}
}
// Runs on both explicit disposal and finalization and is passed the form and the disposing flag.
ClusterHolder.c6c7ea85c54df8debaa8c1a12b508a1d0(this, disposing);
}
}
}
