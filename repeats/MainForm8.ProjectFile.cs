using System;
using System.Data;
using System.Windows.Forms;

namespace App
{
	public sealed partial class MainForm : System.Windows.Forms.Form
	{
		private void OnSaveMenuClick(System.Object sender, System.EventArgs e)
		{
			if (((int)ModifierKeysProxy.Execute() & ResourceReader.GetInt(92536)) != ResourceReader.GetInt(92540))
			{
				this.SaveProject(sender, e);
			}
			else
			{
				this.SaveProjectAs(sender, e);
			}
		}

		private void OpenFile(System.Object sender, System.EventArgs e)
		{
			System.Int32 result;
			if (this.IsModified)
			{
				System.Windows.Forms.DialogResult answer = Mallow.Execute(StringTable.Get(130768), this.Caption, (System.Windows.Forms.MessageBoxButtons) ResourceReader.GetInt(92544), (System.Windows.Forms.MessageBoxIcon) ResourceReader.GetInt(92548));
				if (answer == (System.Windows.Forms.DialogResult) ResourceReader.GetInt(92552))
				{
					this.SaveFile(sender, Holder115.Args);
				}
				else if (answer == (System.Windows.Forms.DialogResult) ResourceReader.GetInt(92556))
				{
					return;
				}
			}
			if (App.MainForm.Shared.PrimaryView != null)
			{
				if (!Holder131.Invoke(App.MainForm.Shared.PrimaryView))
				{
					if (WriterHolder.Invoke(App.MainForm.Shared.PrimaryView))
					{
						MessageHolder.Invoke(App.MainForm.Shared.PrimaryView);
					}
				}
			}
			if (App.MainForm.Shared.SecondaryView != null)
			{
				if (!Holder131.Invoke(App.MainForm.Shared.SecondaryView))
				{
					if (WriterHolder.Invoke(App.MainForm.Shared.SecondaryView))
					{
						MessageHolder.Invoke(App.MainForm.Shared.SecondaryView);
					}
				}
			}
			this.CloseCurrent();
			if (App.MainForm.Shared.PreviewView != null)
			{
				if (!Holder131.Invoke(App.MainForm.Shared.PreviewView))
				{
					if (WriterHolder.Invoke(App.MainForm.Shared.PreviewView))
					{
						App.MainForm.Shared.PreviewView.SetState((System.UInt32) ResourceReader.GetInt(92560));
						Holder108.Execute(this);
					}
				}
			}
			Meadow.Invoke(this.openDialog, StringTable.Get(130861));
			DialogFilterProxy.Invoke(this.openDialog, StringTable.Get(130892));
			SingletonHolder023.Invoke(this.openDialog, ResourceReader.GetInt(92564));
			CookieJar.Invoke(this.openDialog, ResourceReader.GetInt(92568) != 0);
			SingletonHolder127.Invoke(this.openDialog, ResourceReader.GetInt(92572) != 0);
			EmitterHolder.Invoke(this.openDialog, SettingsStore.GetValue(StringTable.Get(47609)));
			GestureDetector.Invoke(this.openDialog, "");
			if (((int)FontHolder.Invoke(this.openDialog)) == (ResourceReader.GetInt(92576)) || CalendarModel.Invoke(Holder146.Invoke(this.openDialog)) == 0)
			{
				return;
			}
			Summit.Execute(Kale.Execute());
			result = ControlEnums.ControlTypes.Load(Holder146.Invoke(this.openDialog));
			SettingsStore.SetValue(StringTable.Get(47609), SingletonHolder041.Execute(Holder146.Invoke(this.openDialog)));
			Summit.Execute(SingletonHolder137.Execute());
			if (result < ResourceReader.GetInt(92580))
			{
				ControlEnums.Errors.Show();
				this.SetFilePath("");
			}
			else
			{
				if (result > ResourceReader.GetInt(92584))
				{
					ControlEnums.Errors.Show();
				}
				if (result == ResourceReader.GetInt(92588) || result == ResourceReader.GetInt(92592))
				{
					this.SetFilePath(Holder146.Invoke(this.openDialog), ResourceReader.GetInt(92596) != 0);
				}
				else
				{
					this.SetFilePath(Holder146.Invoke(this.openDialog));
				}
			}
			ControlEnums.ControlTypes.Finish();
			this.UpdateView((System.UInt32) ResourceReader.GetInt(92600));
			this.UpdateSelection((System.UInt32) ResourceReader.GetInt(92604));
			this.IsModified = ResourceReader.GetInt(92608) != 0;
			this.ZoomFactor = ResourceReader.GetSingle(92612);
			this.RefreshLayout();
			this.UpdateTitle();
			if (App.MainForm.Shared.StatusView != null)
			{
				if (!Holder131.Invoke(App.MainForm.Shared.StatusView))
				{
					if (WriterHolder.Invoke(App.MainForm.Shared.StatusView))
					{
						App.MainForm.Shared.StatusView.SetMode((System.UInt32) ResourceReader.GetInt(92616));
					}
				}
			}
		}

		private void OnOpenClick(System.Object sender, System.EventArgs e)
		{
			this.OpenFile(sender, e);
		}

		private void ReloadFile(System.Object sender, System.EventArgs e)
		{
			if (CalendarModel.Invoke(this.FilePath) == 0)
			{
				Mallow.Execute(StringTable.Get(130983), this.Caption, (System.Windows.Forms.MessageBoxButtons) ResourceReader.GetInt(92620), (System.Windows.Forms.MessageBoxIcon) ResourceReader.GetInt(92624));
				return;
			}
			if (this.IsModified)
			{
				if (Mallow.Execute(StringTable.Get(131110), this.Caption, (System.Windows.Forms.MessageBoxButtons) ResourceReader.GetInt(92628), (System.Windows.Forms.MessageBoxIcon) ResourceReader.GetInt(92632)) == (System.Windows.Forms.DialogResult) ResourceReader.GetInt(92636))
				{
					return;
				}
			}
			if (App.MainForm.Shared.PrimaryView != null)
			{
				if (!Holder131.Invoke(App.MainForm.Shared.PrimaryView))
				{
					if (WriterHolder.Invoke(App.MainForm.Shared.PrimaryView))
					{
						MessageHolder.Invoke(App.MainForm.Shared.PrimaryView);
					}
				}
			}
			if (App.MainForm.Shared.SecondaryView != null)
			{
				if (!Holder131.Invoke(App.MainForm.Shared.SecondaryView))
				{
					if (WriterHolder.Invoke(App.MainForm.Shared.SecondaryView))
					{
						MessageHolder.Invoke(App.MainForm.Shared.SecondaryView);
					}
				}
			}
			this.CloseCurrent();
			if (App.MainForm.Shared.PreviewView != null)
			{
				if (!Holder131.Invoke(App.MainForm.Shared.PreviewView))
				{
					if (WriterHolder.Invoke(App.MainForm.Shared.PreviewView))
					{
						App.MainForm.Shared.PreviewView.SetState((System.UInt32) ResourceReader.GetInt(92640));
						Holder108.Execute(this);
					}
				}
			}
			Summit.Execute(Kale.Execute());
			System.Int32 result = ControlEnums.ControlTypes.Load(this.FilePath);
			Summit.Execute(SingletonHolder137.Execute());
			if (result < ResourceReader.GetInt(92644))
			{
				ControlEnums.Errors.Show();
				this.SetFilePath("");
			}
			else if (result > ResourceReader.GetInt(92648))
			{
				ControlEnums.Errors.Show();
			}
			ControlEnums.ControlTypes.Finish();
			this.UpdateView((System.UInt32) ResourceReader.GetInt(92652));
			this.UpdateSelection((System.UInt32) ResourceReader.GetInt(92656));
			this.IsModified = ResourceReader.GetInt(92660) != 0;
			this.RefreshLayout();
			this.UpdateTitle();
			if (App.MainForm.Shared.StatusView != null)
			{
				if (!Holder131.Invoke(App.MainForm.Shared.StatusView))
				{
					if (WriterHolder.Invoke(App.MainForm.Shared.StatusView))
					{
						App.MainForm.Shared.StatusView.SetMode((System.UInt32) ResourceReader.GetInt(92664));
					}
				}
			}
		}

		private void SaveFile(System.Object sender, System.EventArgs e)
		{
			if (CalendarModel.Invoke(this.FilePath) == 0)
			{
				this.SaveFileAs(sender, e);
				return;
			}
			Summit.Execute(Kale.Execute());
			System.Int32 result = ControlEnums.ControlTypes.Save(this.FilePath);
			Summit.Execute(SingletonHolder137.Execute());
			if (result < ResourceReader.GetInt(92668))
			{
				ControlEnums.Errors.Show();
				return;
			}
			if (result > ResourceReader.GetInt(92672))
			{
				ControlEnums.Errors.Show();
			}
			this.IsModified = ResourceReader.GetInt(92676) != 0;
		}

		private void OnSaveAsClick(System.Object sender, System.EventArgs e)
		{
			if (((int)ModifierKeysProxy.Execute() & ResourceReader.GetInt(92680)) != ResourceReader.GetInt(92684))
			{
				this.SaveFile(sender, e);
			}
			else
			{
				this.SaveFileAs(sender, e);
			}
		}

		private void SaveFileAs(System.Object sender, System.EventArgs e)
		{
			Meadow.Invoke(this.saveDialog, StringTable.Get(131231));
			DialogFilterProxy.Invoke(this.saveDialog, StringTable.Get(131268));
			SingletonHolder023.Invoke(this.saveDialog, ResourceReader.GetInt(92688));
			Tamarind.Invoke(this.saveDialog, StringTable.Get(130750));
			EmitterHolder.Invoke(this.saveDialog, SettingsStore.GetValue(StringTable.Get(47609)));
			if (this.FilePath != null && CalendarModel.Invoke(this.FilePath) > ResourceReader.GetInt(92692))
			{
				GestureDetector.Invoke(this.saveDialog, this.FilePath);
			}
			else if (this.BackupPath != null && CalendarModel.Invoke(this.BackupPath) > ResourceReader.GetInt(92696))
			{
				GestureDetector.Invoke(this.saveDialog, this.BackupPath);
			}
			else
			{
				GestureDetector.Invoke(this.saveDialog, "");
			}
			if (((int)FontHolder.Invoke(this.saveDialog)) == (ResourceReader.GetInt(92700)) || CalendarModel.Invoke(Holder146.Invoke(this.saveDialog)) == 0)
			{
				return;
			}
			this.SetFilePath(Holder146.Invoke(this.saveDialog));
			this.SaveFile(sender, e);
		}

		private void OnWordWrapChanged(System.Object sender, System.EventArgs e)
		{
			this.RefreshDisplay(ResourceReader.GetInt(92704) != 0);
		}

		private void OnLineNumbersChanged(System.Object sender, System.EventArgs e)
		{
			this.RefreshDisplay(ResourceReader.GetInt(92708) != 0);
		}
	}
}
