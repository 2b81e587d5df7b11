/*
 * Event handlers for a WinForms form. Four key-down handlers each compare the pressed key against
 * three codes from Constants.Get and set Handled from a looked-up flag. Three timer ticks call
 * UpdateCheckStates only while elapsedTicks stays at or below a looked-up limit. Dispose releases
 * the component container.
 */
namespace App {
  public sealed partial class MainForm3 : System.Windows.Forms.Form {
    private void OnPrimaryKeysDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      // KeyCode is cast to int to match the integer codes. Keys other than these three leave
      // Handled as it was.
      if ((int)e.KeyCode == Constants.Get(79068) || (int)e.KeyCode == Constants.Get(79072) || (int)e.KeyCode == Constants.Get(79076)) {
        e.Handled = Constants.Get(79080) != 0;
      }
    }
    private void OnFirstTimerTick(object sender, System.EventArgs e) {
      // The comparison is strictly greater, so a count equal to the limit still refreshes the
      // check states. The other two ticks repeat this with their own limits.
      if (this.elapsedTicks > Constants.Get(79084)) {
        return;
      }
      UpdateCheckStates();
    }
    private void OnSecondaryKeysDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      if ((int)e.KeyCode == Constants.Get(79088) || (int)e.KeyCode == Constants.Get(79092) || (int)e.KeyCode == Constants.Get(79096)) {
        e.Handled = Constants.Get(79100) != 0;
      }
    }
    private void OnSecondTimerTick(object sender, System.EventArgs e) {
      if (this.elapsedTicks > Constants.Get(79104)) {
        return;
      }
      UpdateCheckStates();
    }
    private void OnTertiaryKeysDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      if ((int)e.KeyCode == Constants.Get(79108) || (int)e.KeyCode == Constants.Get(79112) || (int)e.KeyCode == Constants.Get(79116)) {
        e.Handled = Constants.Get(79120) != 0;
      }
    }
    private void OnThirdTimerTick(object sender, System.EventArgs e) {
      if (this.elapsedTicks > Constants.Get(79124)) {
        return;
      }
      UpdateCheckStates();
    }
    private void OnQuaternaryKeysDown(object sender, System.Windows.Forms.KeyEventArgs e) {
      if ((int)e.KeyCode == Constants.Get(79128) || (int)e.KeyCode == Constants.Get(79132) || (int)e.KeyCode == Constants.Get(79136)) {
        e.Handled = Constants.Get(79140) != 0;
      }
    }
    private void OnFormLoadNoOp(object sender, System.EventArgs e) {
    }
    protected override void Dispose(bool disposing) {
      if (disposing) {
        // The null check skips disposal when no container exists. base.Dispose runs whether or not
        // disposing is true.
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
  }
}
