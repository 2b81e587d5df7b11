using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace App
{
	// The templates page (start page). It shows the templates kept in the program's data folder (written by the
	// main window's Export Template, ListExportForm) as thumbnails, nine at a time. Using one adds the template's
	// display objects to the project (one undo step) and then, if the option is on or the page was opened for a
	// new input, asks which input each of the template's inputs stands for (MainForm5, template slots).
	// Modes (ApplyState): 0 = start page (also after a data log was added: frameSize holds that input's id),
	// 1 and 3 = templates for a given input, 2 = add a template to the open project.
	public sealed partial class MainForm9 : Form
	{
		private int templateCount;
		private int selectedIndex = -1;
		private string folderSignature = "";
		private List<string[]>[] templateObjects = new List<string[]>[0];
		private int[] templateInputs = new int[0];

		// The folder in the program's data folder where templates are kept (the one ListExportForm saves into).
		public static string TemplatesFolder()
		{
			return Program.GetDataFilePath(StringTable.Get(46631));
		}

		private PictureBox[] ThumbnailBoxes()
		{
			return new PictureBox[] { iconBox, previewBox, thumbBox, badgeBox, bannerBox, frameBox, overlayBox, shadowBox, glowBox };
		}

		private Label[] ThumbnailCaptions()
		{
			return new Label[] { iconCaption, previewCaption, thumbCaption, badgeCaption, bannerCaption, frameCaption, overlayCaption, shadowCaption, glowCaption };
		}

		// Lays out the page of thumbnails that starts at row <firstRow> (three templates a row); <rescan> reads the
		// templates folder again first.
		private void LayoutThumbnailPage(bool rescan, int firstRow)
		{
			if (rescan)
			{
				ScanTemplates();
			}
			int rows = (templateCount + 2) / 3;
			int lastFirstRow = Math.Max(0, rows - 3);
			firstRow = Math.Max(0, Math.Min(firstRow, lastFirstRow));
			bool wasBusy = isBusy;
			isBusy = true;
			listScroll.Minimum = 0;
			listScroll.SmallChange = 1;
			listScroll.LargeChange = 3;
			listScroll.Maximum = lastFirstRow + 2;
			listScroll.Value = firstRow;
			listScroll.Enabled = rows > 3;
			isBusy = wasBusy;

			PictureBox[] boxes = ThumbnailBoxes();
			Label[] captions = ThumbnailCaptions();
			for (int slot = 0; slot < boxes.Length; slot++)
			{
				int index = firstRow * 3 + slot;
				bool used = index < templateCount;
				tokenIds[slot] = used ? (uint)(index + 1) : 0u;
				captions[slot].Text = used ? labelTexts[index] : "";
				boxes[slot].Image = null;
				if (used)
				{
					string preview = Path.ChangeExtension(pathList[index], ".png");
					if (File.Exists(preview))
					{
						try
						{
							using (Image image = Image.FromFile(preview))
							{
								boxes[slot].Image = new Bitmap(image);
							}
						}
						catch (Exception)
						{
							boxes[slot].Image = null;
						}
					}
				}
				boxes[slot].Visible = used;
				captions[slot].Visible = used;
				boxes[slot].Invalidate();
			}
		}

		// Reads the templates folder: every file whose first line marks it as a template, by name.
		private void ScanTemplates()
		{
			string selectedPath = selectedIndex >= 0 && selectedIndex < templateCount ? pathList[selectedIndex] : null;
			string folder = TemplatesFolder();
			List<string> files = new List<string>();
			try
			{
				foreach (string file in Directory.GetFiles(folder))
				{
					if (IsTemplateFile(file))
					{
						files.Add(file);
					}
				}
			}
			catch (Exception)
			{
				files.Clear();
			}
			files.Sort(StringComparer.OrdinalIgnoreCase);
			templateCount = Math.Min(files.Count, pathList.Length);
			templateObjects = new List<string[]>[templateCount];
			templateInputs = new int[templateCount];
			selectedIndex = -1;
			for (int i = 0; i < templateCount; i++)
			{
				pathList[i] = files[i];
				labelTexts[i] = Path.GetFileNameWithoutExtension(files[i]);
				templateObjects[i] = MainForm5.ReadTemplateLines(files[i], "object");
				templateInputs[i] = MainForm5.CountTemplateSlots(files[i]);
				if (selectedPath != null && string.Equals(files[i], selectedPath, StringComparison.OrdinalIgnoreCase))
				{
					selectedIndex = i;
				}
			}
			if (selectedIndex < 0 && templateCount > 0)
			{
				selectedIndex = 0;
			}
			folderSignature = FolderSignature(folder);
			footerLabel.Text = "Templates folder: " + folder;
		}

		private static bool IsTemplateFile(string path)
		{
			try
			{
				using (StreamReader reader = new StreamReader(path, Encoding.UTF8))
				{
					string first = reader.ReadLine();
					return first != null && first.StartsWith("AppTemplate", StringComparison.Ordinal);
				}
			}
			catch (Exception)
			{
				return false;
			}
		}

		// The names and times of the files in the folder: it changes when a template is added, changed or removed.
		private static string FolderSignature(string folder)
		{
			StringBuilder text = new StringBuilder();
			try
			{
				string[] files = Directory.GetFiles(folder);
				Array.Sort(files, StringComparer.OrdinalIgnoreCase);
				foreach (string file in files)
				{
					text.Append(file).Append('|').Append(File.GetLastWriteTimeUtc(file).Ticks.ToString(CultureInfo.InvariantCulture)).Append(';');
				}
			}
			catch (Exception)
			{
				text.Length = 0;
			}
			return text.ToString();
		}

		// Shows the chosen template's details and which thumbnail is chosen; enables the buttons that need one.
		private void UpdateDisplay()
		{
			bool chosen = selectedIndex >= 0 && selectedIndex < templateCount;
			confirmButton.Enabled = chosen;
			if (chosen)
			{
				string path = pathList[selectedIndex];
				int objects = templateObjects[selectedIndex].Count;
				int inputs = templateInputs[selectedIndex];
				statusLabel.Text = labelTexts[selectedIndex];
				pathLabel.Text = Path.GetFileName(path);
				sizeLabel.Text = Count(objects, "display object") + ", " + Count(inputs, "input");
				try
				{
					authorLabel.Text = "Saved " + File.GetLastWriteTime(path).ToString("g", CultureInfo.CurrentCulture);
					lockIcon.Visible = (File.GetAttributes(path) & FileAttributes.ReadOnly) != 0;
				}
				catch (Exception)
				{
					authorLabel.Text = "";
					lockIcon.Visible = false;
				}
			}
			else
			{
				statusLabel.Text = templateCount == 0 ? "No templates yet" : "No template chosen";
				pathLabel.Text = "";
				sizeLabel.Text = "";
				authorLabel.Text = "";
				lockIcon.Visible = false;
			}
			statusIcon.Visible = true;
			pathIcon.Visible = chosen;
			sizeIcon.Visible = chosen;
			authorIcon.Visible = chosen;

			string inputName = frameSize != 0 ? NativeMethods.ToText(NativeMethods.DeviceApi2.GetName(frameSize)) : "";
			noteLabel.Text = inputName.Length > 0
				? "The template's input of this kind will show \"" + inputName + "\"."
				: "";
			noteIcon.Visible = inputName.Length > 0;
			subtitleLabel.Text = inputName.Length > 0
				? "Pick a template of display objects for \"" + inputName + "\"."
				: "Pick a template: its display objects join the project, then each of the template's inputs gets a file.";
			versionLabel.Text = "Version " + Application.ProductVersion;

			Label[] captions = ThumbnailCaptions();
			for (int slot = 0; slot < captions.Length; slot++)
			{
				bool isChosen = chosen && tokenIds[slot] == (uint)(selectedIndex + 1);
				captions[slot].BackColor = isChosen ? SystemColors.Highlight : SystemColors.Control;
				captions[slot].ForeColor = isChosen ? SystemColors.HighlightText : SystemColors.ControlText;
				ThumbnailBoxes()[slot].Invalidate();
			}
		}

		private static string Count(int n, string what)
		{
			return n.ToString(CultureInfo.CurrentCulture) + " " + what + (n == 1 ? "" : "s");
		}

		private int SlotOf(object sender)
		{
			PictureBox[] boxes = ThumbnailBoxes();
			Label[] captions = ThumbnailCaptions();
			for (int slot = 0; slot < boxes.Length; slot++)
			{
				if (sender == boxes[slot] || sender == captions[slot])
				{
					return slot;
				}
			}
			return -1;
		}

		private void Thumbnail_Click(object sender, EventArgs e)
		{
			int slot = SlotOf(sender);
			if (slot < 0 || tokenIds[slot] == 0)
			{
				return;
			}
			selectedIndex = (int)tokenIds[slot] - 1;
			UpdateDisplay();
		}

		private void Thumbnail_DoubleClick(object sender, EventArgs e)
		{
			Thumbnail_Click(sender, e);
			if (confirmButton.Enabled)
			{
				ConfirmButton_Click(sender, e);
			}
		}

		// A template without a picture of its own is drawn as the output frame with its display objects in it.
		private void Thumbnail_Paint(object sender, PaintEventArgs e)
		{
			int slot = SlotOf(sender);
			if (slot < 0 || tokenIds[slot] == 0)
			{
				return;
			}
			int index = (int)tokenIds[slot] - 1;
			PictureBox box = (PictureBox)sender;
			Graphics g = e.Graphics;
			if (box.Image == null && index < templateObjects.Length)
			{
				DrawTemplate(g, box.ClientRectangle, templateObjects[index]);
			}
			if (index == selectedIndex)
			{
				using (Pen pen = new Pen(SystemColors.Highlight, 4f))
				{
					Rectangle r = box.ClientRectangle;
					g.DrawRectangle(pen, 2, 2, r.Width - 5, r.Height - 5);
				}
			}
		}

		private static void DrawTemplate(Graphics g, Rectangle area, List<string[]> objects)
		{
			float frameWidth = 1920f;
			float frameHeight = 1080f;
			foreach (string[] fields in objects)
			{
				frameWidth = Math.Max(frameWidth, ParseFloat(MainForm5.Field(fields, 9)) + ParseFloat(MainForm5.Field(fields, 11)));
				frameHeight = Math.Max(frameHeight, ParseFloat(MainForm5.Field(fields, 10)) + ParseFloat(MainForm5.Field(fields, 12)));
			}
			float scale = Math.Min((area.Width - 12) / frameWidth, (area.Height - 12) / frameHeight);
			RectangleF frame = new RectangleF(area.X + (area.Width - frameWidth * scale) / 2f, area.Y + (area.Height - frameHeight * scale) / 2f, frameWidth * scale, frameHeight * scale);
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (Brush background = new SolidBrush(Color.FromArgb(24, 24, 24)))
			{
				g.FillRectangle(background, frame);
			}
			using (Font font = new Font(FontFamily.GenericSansSerif, 6.5f))
			{
				foreach (string[] fields in objects)
				{
					int type = MainForm5.ParseInt(MainForm5.Field(fields, 1));
					RectangleF r = new RectangleF(
						frame.X + ParseFloat(MainForm5.Field(fields, 9)) * scale,
						frame.Y + ParseFloat(MainForm5.Field(fields, 10)) * scale,
						Math.Max(3f, ParseFloat(MainForm5.Field(fields, 11)) * scale),
						Math.Max(3f, ParseFloat(MainForm5.Field(fields, 12)) * scale));
					Color color = TypeColor(type);
					using (Brush fill = new SolidBrush(Color.FromArgb(150, color)))
					using (Pen outline = new Pen(color))
					{
						g.FillRectangle(fill, r);
						g.DrawRectangle(outline, r.X, r.Y, r.Width, r.Height);
					}
					if (r.Width > 48 && r.Height > 14)
					{
						g.DrawString(MainForm5.Field(fields, 2), font, Brushes.White, r);
					}
				}
			}
			using (Pen border = new Pen(Color.Gray))
			{
				g.DrawRectangle(border, frame.X, frame.Y, frame.Width, frame.Height);
			}
		}

		// Videos blue, images green, audio yellow, text and shapes grey, gauges and other data objects orange.
		private static Color TypeColor(int type)
		{
			switch (type)
			{
				case 0:
					return Color.SteelBlue;
				case 1:
					return Color.SeaGreen;
				case 12:
					return Color.Goldenrod;
				case 2:
				case 3:
				case 4:
					return Color.Gray;
				default:
					return Color.OrangeRed;
			}
		}

		private static float ParseFloat(string text)
		{
			float value;
			return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value) ? value : 0f;
		}

		private void ListScroll_ValueChanged(object sender, EventArgs e)
		{
			if (isBusy)
			{
				return;
			}
			LayoutThumbnailPage(false, listScroll.Value);
			UpdateDisplay();
		}

		// Adds the template's display objects to the project, then lets the user give its inputs their files.
		// False when the engine could not read the template.
		private bool UseTemplate(string path)
		{
			uint firstObject = NativeMethods.Appearance.GetCount();
			NativeMethods.FileStore.Prepare();
			int loaded = NativeMethods.Appearance.Load(1u, path, 0u);
			if (loaded < 0)
			{
				NativeMethods.Logger.ReportLastError();
				return false;
			}
			owner.IsLocked = true;
			if (MainForm5.CountTemplateSlots(path) > 0 && (autoSaveCheck.Checked || frameSize != 0))
			{
				isPaused = true;
				owner.AssignTemplateInputs(path, firstObject, frameSize);
				isPaused = false;
			}
			return true;
		}

		private void ConfirmButton_Click(object sender, EventArgs e)
		{
			if (selectedIndex < 0 || selectedIndex >= templateCount)
			{
				return;
			}
			if (UseTemplate(pathList[selectedIndex]))
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		// Mode 0: start without a template (the project stays as it is); other modes: close without using one.
		private void CancelButton_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		// A template from another folder: used like one chosen on the page.
		private void BrowseButton_Click(object sender, EventArgs e)
		{
			fileDialog.InitialDirectory = TemplatesFolder();
			fileDialog.FileName = "";
			if (fileDialog.ShowDialog(this) != DialogResult.OK || fileDialog.FileName.Length == 0)
			{
				return;
			}
			if (!IsTemplateFile(fileDialog.FileName))
			{
				MessageBox.Show(this, "\"" + Path.GetFileName(fileDialog.FileName) + "\" is not a template file.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if (UseTemplate(fileDialog.FileName))
			{
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		// Deletes the chosen template (and its picture) from the templates folder after asking.
		private void ApplyButton_Click(object sender, EventArgs e)
		{
			if (selectedIndex < 0 || selectedIndex >= templateCount)
			{
				return;
			}
			string path = pathList[selectedIndex];
			if (MessageBox.Show(this, "Delete the template \"" + labelTexts[selectedIndex] + "\"? Its file is removed from the templates folder.", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			try
			{
				File.Delete(path);
				string preview = Path.ChangeExtension(path, ".png");
				if (File.Exists(preview))
				{
					File.Delete(preview);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, "The template could not be deleted:\n\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			selectedIndex = -1;
			LayoutThumbnailPage(true, listScroll.Value);
			UpdateDisplay();
		}

		private void ShowHintCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (isBusy)
			{
				return;
			}
			Program.WriteIntSetting(StringTable.Get(46528), showHintCheck.Checked ? 1 : 0);
		}

		private void AutoSaveCheck_CheckedChanged(object sender, EventArgs e)
		{
			if (isBusy)
			{
				return;
			}
			Program.WriteIntSetting(StringTable.Get(18626), autoSaveCheck.Checked ? 1 : 0);
		}

		private void HelpLabel_Click(object sender, EventArgs e)
		{
			Program.RestartProcess("help/templates.htm", Text);
		}

		// Checks the templates folder every two seconds while the page is open and shows what changed.
		private void RefreshTimer_Tick(object sender, EventArgs e)
		{
			pollCounter++;
			if (isPaused || !Visible)
			{
				return;
			}
			if (FolderSignature(TemplatesFolder()) != folderSignature)
			{
				LayoutThumbnailPage(true, listScroll.Value);
				UpdateDisplay();
			}
		}

		private void MainForm9_Load(object sender, EventArgs e)
		{
			CreateIcons();
		}

		// While the page is open the engine's preview waits and the folder is watched.
		private void MainForm9_VisibleChanged(object sender, EventArgs e)
		{
			if (Visible)
			{
				refreshTimer.Start();
			}
			else
			{
				refreshTimer.Stop();
				NativeMethods.Enabled = true;
			}
		}

		// The page's small pictures, drawn here: the header logo, the details' icons and the edit mark that the
		// "start from scratch" button shows (image key "page_edit").
		private void CreateIcons()
		{
			if (iconList.Images.ContainsKey("page_edit"))
			{
				return;
			}
			iconList.Images.Add("page_edit", DrawIcon("page_edit", 16));
			logoBox.Image = DrawIcon("logo", 48);
			statusIcon.Image = DrawIcon("template", 16);
			pathIcon.Image = DrawIcon("file", 16);
			sizeIcon.Image = DrawIcon("objects", 16);
			authorIcon.Image = DrawIcon("clock", 16);
			noteIcon.Image = DrawIcon("input", 16);
			hintIcon.Image = DrawIcon("hint", 16);
			helpIcon.Image = DrawIcon("help", 16);
			footerIcon.Image = DrawIcon("folder", 16);
			lockIcon.Image = DrawIcon("lock", 16);
		}

		private static Bitmap DrawIcon(string kind, int size)
		{
			Bitmap bitmap = new Bitmap(size, size);
			using (Graphics g = Graphics.FromImage(bitmap))
			{
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.Clear(Color.Transparent);
				float s = size / 16f;
				switch (kind)
				{
					case "logo":
						g.FillRectangle(Brushes.DimGray, 2 * s, 3 * s, 12 * s, 9 * s);
						g.FillRectangle(Brushes.SteelBlue, 3 * s, 4 * s, 10 * s, 7 * s);
						g.FillEllipse(Brushes.OrangeRed, 9 * s, 7 * s, 3 * s, 3 * s);
						g.FillRectangle(Brushes.Gold, 4 * s, 9 * s, 4 * s, 1 * s);
						break;
					case "page_edit":
						g.FillRectangle(Brushes.White, 2 * s, 1 * s, 9 * s, 13 * s);
						g.DrawRectangle(Pens.Gray, 2 * s, 1 * s, 9 * s, 13 * s);
						using (Pen pencil = new Pen(Color.DarkGoldenrod, 2.5f * s))
						{
							g.DrawLine(pencil, 7 * s, 13 * s, 14 * s, 6 * s);
						}
						break;
					case "template":
						g.FillRectangle(Brushes.SteelBlue, 1 * s, 3 * s, 14 * s, 10 * s);
						g.FillRectangle(Brushes.OrangeRed, 3 * s, 9 * s, 4 * s, 2 * s);
						g.FillEllipse(Brushes.White, 10 * s, 5 * s, 4 * s, 4 * s);
						break;
					case "file":
						g.FillRectangle(Brushes.White, 3 * s, 1 * s, 10 * s, 14 * s);
						g.DrawRectangle(Pens.Gray, 3 * s, 1 * s, 10 * s, 14 * s);
						g.DrawLine(Pens.Gray, 5 * s, 5 * s, 11 * s, 5 * s);
						g.DrawLine(Pens.Gray, 5 * s, 8 * s, 11 * s, 8 * s);
						break;
					case "objects":
						g.FillRectangle(Brushes.OrangeRed, 1 * s, 1 * s, 8 * s, 8 * s);
						g.FillRectangle(Brushes.SteelBlue, 6 * s, 6 * s, 9 * s, 9 * s);
						break;
					case "clock":
						g.FillEllipse(Brushes.White, 1 * s, 1 * s, 14 * s, 14 * s);
						g.DrawEllipse(Pens.DimGray, 1 * s, 1 * s, 14 * s, 14 * s);
						g.DrawLine(Pens.Black, 8 * s, 8 * s, 8 * s, 3 * s);
						g.DrawLine(Pens.Black, 8 * s, 8 * s, 12 * s, 8 * s);
						break;
					case "input":
						g.FillRectangle(Brushes.SeaGreen, 1 * s, 4 * s, 10 * s, 8 * s);
						g.FillPolygon(Brushes.SeaGreen, new PointF[] { new PointF(11 * s, 8 * s), new PointF(15 * s, 4 * s), new PointF(15 * s, 12 * s) });
						break;
					case "hint":
						g.FillEllipse(Brushes.Gold, 3 * s, 1 * s, 10 * s, 10 * s);
						g.FillRectangle(Brushes.Gray, 6 * s, 11 * s, 4 * s, 4 * s);
						break;
					case "help":
						g.FillEllipse(Brushes.RoyalBlue, 1 * s, 1 * s, 14 * s, 14 * s);
						using (Font font = new Font(FontFamily.GenericSansSerif, 9f * s, FontStyle.Bold, GraphicsUnit.Pixel))
						{
							g.DrawString("?", font, Brushes.White, 4.5f * s, 2.5f * s);
						}
						break;
					case "folder":
						g.FillRectangle(Brushes.Goldenrod, 1 * s, 3 * s, 6 * s, 3 * s);
						g.FillRectangle(Brushes.Gold, 1 * s, 5 * s, 14 * s, 9 * s);
						break;
					default:
						g.FillRectangle(Brushes.Goldenrod, 3 * s, 7 * s, 10 * s, 8 * s);
						using (Pen shackle = new Pen(Color.DimGray, 2f * s))
						{
							g.DrawArc(shackle, 5 * s, 2 * s, 6 * s, 8 * s, 180, 180);
						}
						break;
				}
			}
			return bitmap;
		}
	}
}
