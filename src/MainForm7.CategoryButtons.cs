using System;
using System.Windows.Forms;

namespace App
{
	public sealed partial class MainForm7 : Form
	{
		void UpdateButtonStates(object sender)
		{
			Button[] buttons = ButtonArrays.CreateButtons(Constants.Get(88368));
			buttons[Constants.Get(88372)] = firstButton;
			buttons[Constants.Get(88376)] = previousButton;
			buttons[Constants.Get(88380)] = cancelButton;
			buttons[Constants.Get(88384)] = pageButton1;
			buttons[Constants.Get(88388)] = pageButton8;
			buttons[Constants.Get(88392)] = pageButton10;
			buttons[Constants.Get(88396)] = backupButton;
			buttons[Constants.Get(88400)] = pageButton7;
			buttons[Constants.Get(88404)] = aboutButton;
			buttons[Constants.Get(88408)] = helpButton;
			buttons[Constants.Get(88412)] = applyButton;
			buttons[Constants.Get(88416)] = okButton;
			buttons[Constants.Get(88420)] = pageButton3;
			buttons[Constants.Get(88424)] = exportButton;
			buttons[Constants.Get(88428)] = loadButton;
			buttons[Constants.Get(88432)] = closeButton;
			buttons[Constants.Get(88436)] = lastButton;
			for(int i = Constants.Get(88440); i < (int)ButtonArrayLengths.GetLength(buttons); i += Constants.Get(88444))
			{
				Button b = buttons[i];
				if((object)b != sender)
					InstanceHolder64.Invoke(b, SingletonHolderG.GetValue());
				else
					InstanceHolder64.Invoke(b, InstanceHolder87.GetValue());
			}
		}

		void OnFirstClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88448), Category);
		}

		void OnPreviousClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88452), Category);
		}

		void OnPageOneClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88456), (uint)Constants.Get(88460));
		}

		void OnPageTwoClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88464), (uint)Constants.Get(88468));
		}

		void OnPageThreeClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88472), Category);
		}

		void OnPageFourClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88476), Category);
		}

		void OnPageFiveClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88480), Category);
		}

		void OnPageSixClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88484), Category);
		}

		void OnPageSevenClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88488), Category);
		}

		void OnPageEightClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88492), Category);
		}

		void OnPageNineClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88496), Category);
		}

		void OnPageTenClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88500), Category);
		}

		void OnPageElevenClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88504), Category);
		}

		void OnPageTwelveClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88508), Category);
		}

		void OnPageThirteenClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88512), Category);
		}

		void OnPageFourteenClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88516), Category);
		}

		void OnPageFifteenClick(object sender, EventArgs e)
		{
			UpdateButtonStates(sender);
			set_one_bit((uint)Constants.Get(88520), Category);
		}

		void OnPaintPages(object sender, PaintEventArgs e)
		{
			RefreshRows();
		}

		private void OnPageScroll(object sender, ScrollEventArgs e)
		{
			if(isUpdating) return;
			RenderLines(Constants.Get(88524) != 0, DuskyDeltaHolder.Invoke(pageScrollBar));
		}
	}
}
