/*
 * Maps mouse clicks, drags and typed text onto the contrastTrack and brightnessTrack sliders, and
 * parses the comment and filter boxes into gainStep, contrast and gamma before calling ApplyState.
 * The isInitialized flag is set around programmatic text writes, and several text handlers return
 * early while it is set. isLinked picks the branch RefreshControls takes, and the toggle button
 * flips it.
 */
using System;
using System.Windows.Forms;

namespace App    {
public sealed partial class MainForm6 : Form	{
	/// <summary>
	/// Turns the cursor X into a slider value by taking the fraction across the track width inside
	/// both margins. For example, with margins of 10 and 10 on a 220-wide track and a 0..100 range,
	/// X=110 gives fraction 0.5. The scaled span of 50 goes through GildedIslandHolder.Call and
	/// then Minimum is added. A click left of the margin gives a negative fraction, so the clamp
	/// below keeps Value in range.
	/// </summary>
	private void AdjustRightTrackFromMouse(MouseEventArgs e)	{
		if((int)e.Button==Constants.GetInt(7084))	{
			 int leftMargin=Constants.GetInt(7088);
			 int rightMargin=Constants.GetInt(7092);
			 int trackWidth=contrastTrack.Width-(leftMargin+rightMargin);
			 float fraction=(float)(e.X-leftMargin)/(float)trackWidth;
			 int value=(int)GildedIslandHolder.Call((contrastTrack.Maximum-contrastTrack.Minimum)*fraction) + contrastTrack.Minimum;
			 if(value>contrastTrack.Maximum)
			 {
				 value = contrastTrack.Maximum;
			 }
			 else if(value < contrastTrack.Minimum)
			 {
				 value = contrastTrack.Minimum;
			 }
			 contrastTrack.Value = value;
			 // Unlike the left track, a change here calls ResetDefaults rather than
			 // RefreshControls.
			 ResetDefaults();
		}
	}
	private void OnRightTrackMouseDown(object sender, MouseEventArgs e)
	{
		AdjustRightTrackFromMouse(e);
	}
	private void OnRightTrackMouseMove(object sender, MouseEventArgs e)
	{
		AdjustRightTrackFromMouse(e);
	}
	private void OnRightTrackScrolled(object sender, EventArgs e)
	{
	}
	private void OnRightTextLeave(object sender, EventArgs e)
	{
		if(isInitialized) return;
		// This return applies only when InstanceHolder362.Call matches a constant; otherwise the
		// refresh goes ahead.
		if((int)InstanceHolder362.Call()==Constants.GetInt(7096)) return;
		RefreshControls();
	}
	private void RefreshControls()	{
		// isInitialized is written before and after pathTextBox is set, so text handlers that
		// check it can ignore this programmatic write.
		isInitialized = Constants.GetInt(7100)!=0;
		pathTextBox.Text = NativeMethods.FormatValue(NativeMethods.Convert.FromSingle((float)ComputeTrackValue(brightnessTrack, positionStep)));
		isInitialized = Constants.GetInt(7104)!=0;
		if (isLinked)
		{
			UpdateLayout();
			// When linked, UpdateSliders runs twice: once here with one flag and again below with
			// another.
			UpdateSliders((uint)Constants.GetInt(7108));
		}
		else	{
			UpdateGain();
		}
		// Runs on both branches.
		UpdateSliders((uint)Constants.GetInt(7112));
	}
	/// <summary>
	/// Uses the same margin-and-fraction mapping as AdjustRightTrackFromMouse, but for
	/// brightnessTrack. It then refreshes pathTextBox through RefreshControls.
	/// </summary>
	private void AdjustLeftTrackFromMouse(MouseEventArgs e)	{
		if((int)e.Button==Constants.GetInt(7116)) 
		{
			 int leftMargin=Constants.GetInt(7120);
			 int rightMargin=Constants.GetInt(7124);
			 int trackWidth=brightnessTrack.Width-(leftMargin+rightMargin);
			 float fraction=(float)(e.X-leftMargin)/(float)trackWidth;
			 int value=(int)GildedIslandHolder.Call((brightnessTrack.Maximum-brightnessTrack.Minimum)*fraction) + brightnessTrack.Minimum;
			 if(value>brightnessTrack.Maximum)
			 {
				 value = brightnessTrack.Maximum;
			 }
			 else if(value < brightnessTrack.Minimum)
			 {
				 value = brightnessTrack.Minimum;
			 }
			 brightnessTrack.Value = value;
			 RefreshControls();
		}
	}
	private void OnLeftTrackMouseDown(object sender, MouseEventArgs e)
	{
		AdjustLeftTrackFromMouse(e);
	}
	private void OnLeftTrackMouseMove(object sender, MouseEventArgs e)
	{
		AdjustLeftTrackFromMouse(e);
	}
	private void OnLeftTrackScrolled(object sender, EventArgs e)
	{
	}
	private void OnRightTextKeyDown(object sender, KeyEventArgs e)
	{
		if(e.KeyCode==System.Windows.Forms.Keys.Enter || e.KeyCode==System.Windows.Forms.Keys.Return || e.KeyCode==System.Windows.Forms.Keys.Tab)
		{
			// searchTextBox drives contrastTrack, while pathTextBox drives brightnessTrack.
			SetTrackValue(contrastTrack, NativeMethods.Convert.ParseDouble(searchTextBox.Text),speedStep);
			OnPollTick(null,EventArgsHolder.DefaultEventArgs);
			EagerAnchorHolder.Invoke(e,Constants.GetInt(7140)!=0);
	}
	}
	private void OnRightTextChanged(object sender, EventArgs e)
	{
		SetTrackValue(contrastTrack, NativeMethods.Convert.ParseDouble(searchTextBox.Text),speedStep);
		OnPollTick(null,EventArgsHolder.DefaultEventArgs);
	}
	private void OnRightTextEntered(object sender, EventArgs e)
	{
	}
	private void OnLeftTextKeyDown(object sender, KeyEventArgs e)
	{
		if(e.KeyCode==System.Windows.Forms.Keys.Enter || e.KeyCode==System.Windows.Forms.Keys.Return || e.KeyCode==System.Windows.Forms.Keys.Tab)
		{
			SetTrackValue(brightnessTrack, NativeMethods.Convert.ParseDouble(pathTextBox.Text),positionStep);
			// Goes through OnRightTextLeave, so the isInitialized guard also applies to edits in
			// the left box.
			OnRightTextLeave(null,EventArgsHolder.DefaultEventArgs);
			EagerAnchorHolder.Invoke(e,Constants.GetInt(7156)!=0);
		}
	}
	private void OnLeftTextChanged(object sender, EventArgs e)
	{
		SetTrackValue(brightnessTrack, NativeMethods.Convert.ParseDouble(pathTextBox.Text),positionStep);
		OnRightTextLeave(null,EventArgsHolder.DefaultEventArgs);
	}
	private void OnToggleButtonClick(object sender, EventArgs e)
	{
		// Flipping isLinked changes which branch RefreshControls takes on its next run.
		isLinked = !isLinked;
		UpdateToggleLabel();
	}
	private void UpdateToggleLabel()
	{
		if(isLinked)	{
			refreshButton.Text = StringTable.Get(12054);
 		captionLabel.Text = StringTable.Get(12063);
		}	else	{
			refreshButton.Text = StringTable.Get(12289);
			captionLabel.Text = StringTable.Get(12302);
		}
	}
	private void OnScaleTextLeave(object sender, EventArgs e)
	{
		if(isInitialized) return;
		ApplyScaleInput();
	}
	private void OnScaleTextChanged(object sender, EventArgs e)
	{
		if(isInitialized) return;
		ApplyScaleInput();
	}
	/// <summary>
	/// gainStep always takes the parsed text. contrast takes that value only while actualSizeRadio
	/// is checked, and otherwise falls back to a constant.
	/// </summary>
	private void ApplyScaleInput()	{
		gainStep = NativeMethods.Convert.ParseDouble(commentTextBox.Text);
		if(actualSizeRadio.Checked==true)	{
		 	contrast=gainStep;
		}	else	{
			contrast = Constants.GetDouble(7164);
		}
		ApplyState(canvasWidth,canvasHeight,(MainForm6.PlaybackMode)Constants.GetInt(7172));
	}
	private void OnInputShown(object sender, EventArgs e)
	{
	}
	private void OnInputKeyDown(object sender, KeyEventArgs e)
	{
		// The radio change is bracketed by isInitialized writes, the same pattern RefreshControls
		// uses. After that, on Enter, Return or Tab, gainStep and contrast both take the parsed
		// value.
		isInitialized = Constants.GetInt(7176)!=0;
		actualSizeRadio.Checked = Constants.GetInt(7180)!=0;
		isInitialized = Constants.GetInt(7184)!=0;
		if(e.KeyCode==System.Windows.Forms.Keys.Enter || e.KeyCode==System.Windows.Forms.Keys.Return || e.KeyCode==System.Windows.Forms.Keys.Tab)
		{
			gainStep=contrast=NativeMethods.Convert.ParseDouble(commentTextBox.Text);
			ApplyState(canvasWidth,canvasHeight,(MainForm6.PlaybackMode)Constants.GetInt(7200));
			EagerAnchorHolder.Invoke(e, Constants.GetInt(7204) != 0);
		}
	}
	private void OnInputLeave(object sender, EventArgs e)
	{
		// Unlike ApplyScaleInput, leaving the box always sets contrast as well, whatever the radio
		// state.
		gainStep=contrast=NativeMethods.Convert.ParseDouble(commentTextBox.Text);
		ApplyState(canvasWidth,canvasHeight,(MainForm6.PlaybackMode)Constants.GetInt(7208));
	}	
	private void OnInputChanged(object sender, EventArgs e)
	{
	}
	private void OnScaleKeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == System.Windows.Forms.Keys.Enter || e.KeyCode == System.Windows.Forms.Keys.Return || e.KeyCode == System.Windows.Forms.Keys.Tab)
		{
			// Text no longer than the length threshold resets gamma to a default. A parsed value
			// below the lower bound is replaced by a fixed value.
			if(filterTextBox.Text.Length > Constants.GetInt(7224))	{
				 gamma=InstanceHolder1110.Call(filterTextBox.Text);
				 if(gamma<Constants.GetDouble(7228)) gamma=Constants.GetDouble(7236);
			}	else	{
				gamma = Constants.GetDouble(7244);
			}
			ApplyState(canvasWidth, canvasHeight, (MainForm6.PlaybackMode)Constants.GetInt(7252));
			EagerAnchorHolder.Invoke(e, Constants.GetInt(7256) != 0);
		}
	}
	private void OnScaleLeave(object sender, EventArgs e)
	{
		// Repeats the gamma parsing in OnScaleKeyDown, so the two thresholds and fallbacks must be
		// changed together.
		if(filterTextBox.Text.Length > Constants.GetInt(7260) )	{
			 gamma=InstanceHolder1110.Call(filterTextBox.Text);
			 if(gamma<Constants.GetDouble(7264)) gamma=Constants.GetDouble(7272);
		}	else	{
			gamma = Constants.GetDouble(7280);
		}
		ApplyState(canvasWidth, canvasHeight, (MainForm6.PlaybackMode)Constants.GetInt(7288));
	}
}
}
