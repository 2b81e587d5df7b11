/*
 * Event handlers for a form's numeric inputs and preview box. The two input routines each compute
 * a pair of decimals and apply one to the leftInput/bottomUpDown pair and the other to the
 * fourthNumeric/bottomInput pair. They raise lastCode around those writes and call ResetPageSafely
 * once at the end. The four step-change handlers check lastCode against a threshold before calling
 * ResetPageSafely, so that counter is the state shared across the file. The mouse handlers pass
 * preview-box coordinates into currentPage and pageSize.
 */
using System;
using System.Windows.Forms;

namespace App
{
	public sealed partial class MainForm11 : Form
	{
		/// <summary>
		/// Both results come from combining a base value with the current values of a pair of
		/// inputs, so each pair moves by a single shared amount.
		/// </summary>
		private void SyncInputsToSelection(object sender, EventArgs e)
		{
			decimal num;
			decimal num2;
			// In auto-start mode the base values are fixed decimals built from lo, mid, hi, sign
			// and scale parts. Otherwise they come from the anchor's two values.
			if (this.isAutoStart)
			{
				num = InstanceHolder013.Invoke(new decimal(Constants.GetInt(71472), Constants.GetInt(71476), Constants.GetInt(71480), Constants.GetInt(71484) != 0, (byte)Constants.GetInt(71488)), InstanceHolder1122.Invoke(DefaultHolder95.Get(this.leftInput), DefaultHolder95.Get(this.bottomUpDown)));
				num2 = InstanceHolder013.Invoke(new decimal(Constants.GetInt(71492), Constants.GetInt(71496), Constants.GetInt(71500), Constants.GetInt(71504) != 0, (byte)Constants.GetInt(71508)), InstanceHolder1122.Invoke(DefaultHolder95.Get(this.fourthNumeric), DefaultHolder95.Get(this.bottomInput)));
			}
			else
			{
				num = InstanceHolder013.Invoke(InstanceHolder622.Invoke(this.anchor.FirstValue), InstanceHolder1122.Invoke(DefaultHolder95.Get(this.leftInput), DefaultHolder95.Get(this.bottomUpDown)));
				num2 = InstanceHolder013.Invoke(InstanceHolder622.Invoke(this.anchor.SecondValue), InstanceHolder1122.Invoke(DefaultHolder95.Get(this.fourthNumeric), DefaultHolder95.Get(this.bottomInput)));
			}
			// num3 and num4 are the amounts actually applied to the inputs. Each is derived from
			// its pair's result and a constant decimal.
			decimal num3 = InstanceHolder210.Invoke(num, new decimal(Constants.GetInt(71512), Constants.GetInt(71516), Constants.GetInt(71520), Constants.GetInt(71524) != 0, (byte)Constants.GetInt(71528)));
			decimal num4 = InstanceHolder210.Invoke(num2, new decimal(Constants.GetInt(71532), Constants.GetInt(71536), Constants.GetInt(71540), Constants.GetInt(71544) != 0, (byte)Constants.GetInt(71548)));
			// The counter goes up before the inputs are written and comes back down afterwards.
			// The step handlers compare it to a threshold, which lets them tell these programmatic
			// writes apart from user edits.
			this.lastCode += (uint)Constants.GetInt(71552);
			NativeMethods.NumericValueSetter(this.leftInput, InstanceHolder1122.Invoke(DefaultHolder95.Get(this.leftInput), num3));
			NativeMethods.NumericValueSetter(this.bottomUpDown, InstanceHolder1122.Invoke(DefaultHolder95.Get(this.bottomUpDown), num3));
			NativeMethods.NumericValueSetter(this.fourthNumeric, InstanceHolder1122.Invoke(DefaultHolder95.Get(this.fourthNumeric), num4));
			NativeMethods.NumericValueSetter(this.bottomInput, InstanceHolder1122.Invoke(DefaultHolder95.Get(this.bottomInput), num4));
			this.lastCode -= (uint)Constants.GetInt(71556);
			// One reset after all four writes, rather than a reset triggered by each change.
			this.ResetPageSafely();
		}

		/// <summary>
		/// Mirrors SyncInputsToSelection: num and num2 are applied to the same two input pairs
		/// inside the same lastCode bracket.
		/// </summary>
		private void RestoreInputValues(object sender, EventArgs e)
		{
			decimal num = default(decimal);
			decimal num2 = default(decimal);
			// In auto-start mode the values are filled in place through a ref call from five
			// constant parts. Otherwise each anchor value is combined with a constant decimal.
			if (this.isAutoStart)
			{
				InstanceHolder262.Invoke(ref num, Constants.GetInt(71560), Constants.GetInt(71564), Constants.GetInt(71568), Constants.GetInt(71572) != 0, (byte)Constants.GetInt(71576));
				InstanceHolder262.Invoke(ref num2, Constants.GetInt(71580), Constants.GetInt(71584), Constants.GetInt(71588), Constants.GetInt(71592) != 0, (byte)Constants.GetInt(71596));
			}
			else
			{
				num = InstanceHolder210.Invoke(InstanceHolder622.Invoke(this.anchor.FirstValue), new decimal(Constants.GetInt(71600), Constants.GetInt(71604), Constants.GetInt(71608), Constants.GetInt(71612) != 0, (byte)Constants.GetInt(71616)));
				num2 = InstanceHolder210.Invoke(InstanceHolder622.Invoke(this.anchor.SecondValue), new decimal(Constants.GetInt(71620), Constants.GetInt(71624), Constants.GetInt(71628), Constants.GetInt(71632) != 0, (byte)Constants.GetInt(71636)));
			}
			this.lastCode += (uint)Constants.GetInt(71640);
			NativeMethods.NumericValueSetter(this.leftInput, InstanceHolder013.Invoke(DefaultHolder95.Get(this.leftInput), num));
			NativeMethods.NumericValueSetter(this.bottomUpDown, InstanceHolder013.Invoke(DefaultHolder95.Get(this.bottomUpDown), num));
			NativeMethods.NumericValueSetter(this.fourthNumeric, InstanceHolder013.Invoke(DefaultHolder95.Get(this.fourthNumeric), num2));
			NativeMethods.NumericValueSetter(this.bottomInput, InstanceHolder013.Invoke(DefaultHolder95.Get(this.bottomInput), num2));
			this.lastCode -= (uint)Constants.GetInt(71644);
			this.ResetPageSafely();
		}

		/// <summary>
		/// The four step handlers are identical apart from their threshold constant. Each one
		/// resets the page only while lastCode is not above that threshold.
		/// </summary>
		private void HandleStep1Changed(object sender, EventArgs e)
		{
			if (this.lastCode > (uint)Constants.GetInt(71648))
			{
			    return;
			}
			this.ResetPageSafely();
		}

		private void HandleStep2Changed(object sender, EventArgs e)
		{
			if (this.lastCode > (uint)Constants.GetInt(71652))
			{
			    return;
			}
			this.ResetPageSafely();
		}

		private void HandleStep3Changed(object sender, EventArgs e)
		{
			if (this.lastCode > (uint)Constants.GetInt(71656))
			{
			    return;
			}
			this.ResetPageSafely();
		}

		private void HandleStep4Changed(object sender, EventArgs e)
		{
			if (this.lastCode > (uint)Constants.GetInt(71660))
			{
			    return;
			}
			this.ResetPageSafely();
		}

		/// <summary>
		/// The names do not line up: mouse-down goes to MoveSelection, mouse-move to
		/// ShowContextMenu, and mouse-up to OnSelectionMouseMove.
		/// </summary>
		private void HandlePreviewMouseDown(object sender, MouseEventArgs e)
		{
			this.MoveSelection(sender, e);
		}

		private void HandlePreviewMouseMove(object sender, MouseEventArgs e)
		{
			this.ShowContextMenu(sender, e);
		}

		private void HandlePreviewMouseUp(object sender, MouseEventArgs e)
		{
			this.OnSelectionMouseMove(sender, e);
		}

		/// <summary>
		/// Acts only when a value read from the event args equals a constant.
		/// </summary>
		private void ShowContextMenu(object sender, MouseEventArgs e)
		{
			if ((int)InstanceHolder08.Get(e) == Constants.GetInt(71664))
			{
				InstanceHolder192.Invoke(InstanceHolder1043.Invoke());
			}
		}

		/// <summary>
		/// Coordinates are accepted from events raised on previewBox itself or on the form. Events
		/// from any other sender are ignored.
		/// </summary>
		private void MoveSelection(object sender, MouseEventArgs e)
		{
			if ((int)InstanceHolder08.Get(e) == Constants.GetInt(71668))
			{
				InstanceHolder192.Invoke(InstanceHolder055.Invoke());
				int x = InstanceHolder099.Get(e);
				int y = InstanceHolder88.Get(e);
				// Events from previewBox already use its own coordinates, so they are taken
				// unchanged.
				if (DefaultHolder88.Get(sender, this.previewBox))
				{
					x = InstanceHolder099.Get(e);
					y = InstanceHolder88.Get(e);
				}
				else if (DefaultHolder88.Get(sender, this))
				{
					// Form coordinates are shifted by two offsets read from previewBox. A point
					// outside the box's range, widened by constant margins, is dropped.
					x = InstanceHolder099.Get(e) - DualHolderC.Get(this.previewBox);
					y = InstanceHolder88.Get(e) - ServiceHolder94.Get(this.previewBox);
					if (x < Constants.GetInt(71672) || x > InstanceHolder016.Get(this.previewBox) + Constants.GetInt(71676) || y < Constants.GetInt(71680) || y > EagerLanternHolder.Get(this.previewBox) + Constants.GetInt(71684))
					{
					    return;
					}
				}
				else
				{
				    return;
				}
				// Flips the vertical axis. For example, with a previewBox measure of 200 and a
				// constant c, y = 50 becomes 150 − c, counted from the opposite edge.
				y = EagerLanternHolder.Get(this.previewBox) - Constants.GetInt(71688) - y;
				// The resulting point is stored in currentPage and pageSize.
				this.currentPage = x;
				this.pageSize = y;
			}
		}
	}
}
