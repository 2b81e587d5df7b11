using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace App
{
    // Crop dialog: the margins (left, right, top, bottom) cut from a video input's frame, set with the number
    // boxes, by dragging across the preview, with the move buttons (held down they repeat), "crop more/less" and
    // by typing the size to keep. OK stores the crop on the input (DeviceApi2.SetCropData); Cancel stores nothing.
    // Opened from MainForm8.OnCropLapsSyncClicked for the selected input and from OptionsForm3 for a display object (the
    // input the object shows). Margins are in pixels; in percent when the frame size is unknown.
    public sealed partial class MainForm11 : Form
    {
        // Frame size of the cropped picture in pixels (FirstValue/SecondValue: the same two sizes).
        private struct FrameSize
        {
            public int Width;
            public int Height;

            public int FirstValue
            {
                get { return Width; }
            }

            public int SecondValue
            {
                get { return Height; }
            }
        }

        // Largest preview, in pixels.
        private const int PreviewMaxWidth = 480;
        private const int PreviewMaxHeight = 300;

        private uint lastCode;
        private bool isAutoStart;
        private FrameSize anchor;
        private int activeButton;
        private decimal savedPrice;
        private decimal defaultValue;
        private int currentPage;
        private int pageSize;
        private bool isLocked;
        private bool autoRefresh;
        private decimal itemWidth = 1;
        private decimal itemHeight = 1;
        private bool isBusy = true;

        private uint targetId;
        private bool canStore;
        private decimal[] originalMargins = new decimal[4];
        private Bitmap previewImage;

        public MainForm11()
        {
            InitializeComponent();
            ArrangeControls();
        }

        // Opens the crop of <code> at time <time>: an input id, or a display object id when the dialog belongs to
        // a display-object panel (OptionsForm3); the object's crop is the crop of the input it shows.
        public void Configure(uint code, float time)
        {
            refreshTimer.Stop();
            savedPrice = decimal.Zero;
            defaultValue = decimal.Zero;
            targetId = code;
            canStore = false;
            string subject = "";
            if (Owner is OptionsForm3)
            {
                // The owner is a panel inside the properties inspector: centred on the screen instead.
                StartPosition = FormStartPosition.CenterScreen;
                IntPtr scheme = NativeMethods.Appearance.GetScheme(code);
                if (scheme != IntPtr.Zero)
                {
                    NativeMethods.Appearance.ColorScheme item = (NativeMethods.Appearance.ColorScheme)Marshal.PtrToStructure(scheme, typeof(NativeMethods.Appearance.ColorScheme));
                    subject = NameText(item.Name);
                    targetId = item.DeviceIndex;
                }
                else
                {
                    targetId = 0;
                }
            }
            int[] margins = new int[4];
            anchor.Width = 0;
            anchor.Height = 0;
            IntPtr pointer = targetId == 0 ? IntPtr.Zero : NativeMethods.DeviceApi2.GetRecord(targetId);
            if (pointer != IntPtr.Zero)
            {
                NativeMethods.DeviceApi2.DeviceRecord record = (NativeMethods.DeviceApi2.DeviceRecord)Marshal.PtrToStructure(pointer, typeof(NativeMethods.DeviceApi2.DeviceRecord));
                anchor.Width = record.Width;
                anchor.Height = record.Height;
                if (record.Data != null)
                {
                    Array.Copy(record.Data, margins, Math.Min(record.Data.Length, margins.Length));
                }
                if (subject.Length == 0)
                {
                    subject = NativeMethods.PtrToString(NativeMethods.DeviceApi2.GetName(targetId));
                }
                canStore = true;
            }
            isAutoStart = anchor.Width <= 0 || anchor.Height <= 0;
            Text = subject.Length > 0 ? "Crop - " + subject : "Crop";
            if (!canStore)
            {
                hintLabel.Text = "There is no video to crop: choose the input this object shows first.";
            }
            else if (isAutoStart)
            {
                canStore = false;
                hintLabel.Text = "The frame size of this input is not known: the crop can be tried but not kept.";
            }
            else
            {
                hintLabel.Text = "Drag across the picture to choose the area to keep.";
            }
            resetButton.Enabled = canStore;

            lastCode += 1;
            SetupInputs();
            if (isAutoStart)
            {
                margins = new int[4];
            }
            // stored order: left, top, right, bottom
            NativeMethods.SetNumericValue(leftInput, margins[0]);
            NativeMethods.SetNumericValue(fourthNumeric, margins[1]);
            NativeMethods.SetNumericValue(bottomUpDown, margins[2]);
            NativeMethods.SetNumericValue(bottomInput, margins[3]);
            originalMargins[0] = leftInput.Value;
            originalMargins[1] = fourthNumeric.Value;
            originalMargins[2] = bottomUpDown.Value;
            originalMargins[3] = bottomInput.Value;
            lastCode -= 1;

            SetupPreview(subject, time);
            isLocked = true;
            autoRefresh = true;
            isBusy = true;
            ResetPageSafely();
        }

        // Ranges and units of the four margin boxes and of the move step.
        private void SetupInputs()
        {
            NumericUpDown[] boxes = { leftInput, bottomUpDown, fourthNumeric, bottomInput };
            foreach (NumericUpDown box in boxes)
            {
                box.Minimum = decimal.Zero;
                box.DecimalPlaces = isAutoStart ? 2 : 0;
                box.Increment = decimal.One;
            }
            if (isAutoStart)
            {
                leftInput.Maximum = 100;
                bottomUpDown.Maximum = 100;
                fourthNumeric.Maximum = 100;
                bottomInput.Maximum = 100;
                sizeLabel.Text = "Margins (percent of the frame)";
            }
            else
            {
                leftInput.Maximum = anchor.Width;
                bottomUpDown.Maximum = anchor.Width;
                fourthNumeric.Maximum = anchor.Height;
                bottomInput.Maximum = anchor.Height;
                sizeLabel.Text = "Margins (pixels of a " + anchor.Width + " x " + anchor.Height + " frame)";
            }
            pageNumberInput.DecimalPlaces = isAutoStart ? 1 : 0;
        }

        private static string NameText(char[] buffer)
        {
            if (buffer == null)
            {
                return "";
            }
            int end = Array.IndexOf(buffer, '\0');
            return new string(buffer, 0, end < 0 ? buffer.Length : end);
        }

        // Sizes the preview to the frame's shape and draws a picture of the frame into it.
        private void SetupPreview(string subject, float time)
        {
            int frameWidth = isAutoStart ? 16 : anchor.Width;
            int frameHeight = isAutoStart ? 9 : anchor.Height;
            double scale = Math.Min((double)PreviewMaxWidth / frameWidth, (double)PreviewMaxHeight / frameHeight);
            int width = Math.Max(16, (int)Math.Round(frameWidth * scale));
            int height = Math.Max(16, (int)Math.Round(frameHeight * scale));
            previewBox.Size = new Size(width, height);
            if (isAutoStart)
            {
                itemWidth = (decimal)width / 100;
                itemHeight = (decimal)height / 100;
            }
            else
            {
                itemWidth = (decimal)width / anchor.Width;
                itemHeight = (decimal)height / anchor.Height;
            }
            Bitmap image = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(image))
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, width, height), Color.SteelBlue, Color.DarkOliveGreen, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, 0, 0, width, height);
                }
                using (Pen grid = new Pen(Color.FromArgb(90, Color.White)))
                {
                    for (int i = 1; i < 10; i++)
                    {
                        g.DrawLine(grid, width * i / 10, 0, width * i / 10, height);
                        g.DrawLine(grid, 0, height * i / 10, width, height * i / 10);
                    }
                }
                string caption = subject + Environment.NewLine + TimeSpan.FromSeconds(Math.Max(0, time)).ToString(@"h\:mm\:ss\.ff", CultureInfo.InvariantCulture);
                using (StringFormat format = new StringFormat())
                {
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    g.DrawString(caption, Font, Brushes.White, new RectangleF(0, 0, width, height), format);
                }
            }
            previewBox.Image = image;
            if (previewImage != null)
            {
                previewImage.Dispose();
            }
            previewImage = image;
        }

        // Redraws the preview and the crop frame over it.
        private void ResetPageSafely()
        {
            if (IsDisposed || previewBox.IsDisposed)
            {
                return;
            }
            isBusy = !searchBox.Focused;
            previewBox.Refresh();
            RenderPreview();
        }

        // Takes the size typed as "width x height" and keeps an area of that size from the left/top margins on.
        private void RefreshPreview()
        {
            string[] parts = searchBox.Text.Split(new char[] { 'x', 'X', '*', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            decimal width;
            decimal height;
            if (parts.Length == 2
                && decimal.TryParse(parts[0].Trim().TrimEnd('%'), NumberStyles.Number, CultureInfo.CurrentCulture, out width)
                && decimal.TryParse(parts[1].Trim().TrimEnd('%'), NumberStyles.Number, CultureInfo.CurrentCulture, out height))
            {
                decimal fullWidth = isAutoStart ? 100 : anchor.Width;
                decimal fullHeight = isAutoStart ? 100 : anchor.Height;
                width = Math.Max(decimal.One, Math.Min(fullWidth, width));
                height = Math.Max(decimal.One, Math.Min(fullHeight, height));
                lastCode += 1;
                decimal left = Math.Min(leftInput.Value, fullWidth - width);
                decimal top = Math.Min(fourthNumeric.Value, fullHeight - height);
                NativeMethods.SetNumericValue(leftInput, left);
                NativeMethods.SetNumericValue(bottomUpDown, fullWidth - width - left);
                NativeMethods.SetNumericValue(fourthNumeric, top);
                NativeMethods.SetNumericValue(bottomInput, fullHeight - height - top);
                lastCode -= 1;
            }
            ResetPageSafely();
            isBusy = true;
            RenderPreview();
        }

        private void OnTick(object sender, EventArgs e)
        {
            if (sender == null)
            {
                // a move button was just pressed: one step now, the repeat starts after activeButton ticks
                MoveStep();
                refreshTimer.Start();
                return;
            }
            if (autoRefresh)
            {
                autoRefresh = false;
                ResetPageSafely();
            }
            if (savedPrice == decimal.Zero && defaultValue == decimal.Zero)
            {
                activeButton = 0;
                refreshTimer.Stop();
                return;
            }
            if (activeButton > 0)
            {
                activeButton -= 1;
                return;
            }
            MoveStep();
        }

        private void MoveStep()
        {
            if (savedPrice != decimal.Zero)
            {
                ApplyFirstPairChange(savedPrice);
            }
            if (defaultValue != decimal.Zero)
            {
                ApplySecondPairChange(defaultValue);
            }
        }

        // OK: stores the crop on the input.
        private void HandleResetClick(object sender, EventArgs e)
        {
            refreshTimer.Stop();
            if (!canStore)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            int[] data = new int[4];
            data[0] = (int)Math.Round(leftInput.Value);
            data[1] = (int)Math.Round(fourthNumeric.Value);
            data[2] = (int)Math.Round(bottomUpDown.Value);
            data[3] = (int)Math.Round(bottomInput.Value);
            if (NativeMethods.DeviceApi2.SetCropData(targetId, NativeMethods.ToNative(data)) != 0)
            {
                NativeMethods.Logger.ReportLastError();
                DialogResult = DialogResult.None;
                return;
            }
            DialogResult = DialogResult.OK;
        }

        // Cancel: puts back the margins the dialog opened with; nothing is stored.
        private void HandleApplyClick(object sender, EventArgs e)
        {
            refreshTimer.Stop();
            savedPrice = decimal.Zero;
            defaultValue = decimal.Zero;
            lastCode += 1;
            NativeMethods.SetNumericValue(leftInput, originalMargins[0]);
            NativeMethods.SetNumericValue(fourthNumeric, originalMargins[1]);
            NativeMethods.SetNumericValue(bottomUpDown, originalMargins[2]);
            NativeMethods.SetNumericValue(bottomInput, originalMargins[3]);
            lastCode -= 1;
            DialogResult = DialogResult.Cancel;
        }

        private void HandleClosing(object sender, CancelEventArgs e)
        {
            refreshTimer.Stop();
            savedPrice = decimal.Zero;
            defaultValue = decimal.Zero;
            activeButton = 0;
        }

        private void HandleClosed(object sender, EventArgs e)
        {
            previewBox.Image = null;
            if (previewImage != null)
            {
                previewImage.Dispose();
                previewImage = null;
            }
        }

        private void HandleFormClosed(object sender, FormClosedEventArgs e)
        {
            Cursor.Current = Cursors.Default;
            isLocked = false;
            autoRefresh = false;
        }

        // Once shown, the timer draws the crop frame over the first painted preview.
        private void HandleLoad(object sender, EventArgs e)
        {
            autoRefresh = true;
            refreshTimer.Start();
        }

        private void HandlePaint(object sender, PaintEventArgs e)
        {
            if (isLocked)
            {
                previewBox.Invalidate();
            }
        }

        // Draws the crop frame over the picture whenever the preview paints.
        private void HandlePreviewPaint(object sender, PaintEventArgs e)
        {
            decimal fullWidth = isAutoStart ? 100 : anchor.Width;
            decimal fullHeight = isAutoStart ? 100 : anchor.Height;
            decimal width = fullWidth - (leftInput.Value + bottomUpDown.Value);
            decimal height = fullHeight - (fourthNumeric.Value + bottomInput.Value);
            if (width <= 0 || height <= 0)
            {
                return;
            }
            int x = (int)(leftInput.Value * itemWidth);
            int y = (int)(fourthNumeric.Value * itemHeight);
            int w = (int)(width * itemWidth);
            int h = (int)(height * itemHeight);
            using (SolidBrush shade = new SolidBrush(Color.FromArgb(120, Color.Black)))
            {
                int boxWidth = previewBox.ClientSize.Width;
                int boxHeight = previewBox.ClientSize.Height;
                e.Graphics.FillRectangle(shade, 0, 0, boxWidth, y);
                e.Graphics.FillRectangle(shade, 0, y + h, boxWidth, Math.Max(0, boxHeight - y - h));
                e.Graphics.FillRectangle(shade, 0, y, x, h);
                e.Graphics.FillRectangle(shade, x + w, y, Math.Max(0, boxWidth - x - w), h);
            }
            using (Pen pen = new Pen(Color.Blue, 2f))
            {
                e.Graphics.DrawRectangle(pen, x, y, Math.Max(1, w - 1), Math.Max(1, h - 1));
            }
        }

        // Places and captions the controls (the designer's own placement leaves most of them hidden).
        private void ArrangeControls()
        {
            SuspendLayout();
            Text = "Crop";
            ClientSize = new Size(804, 400);
            previewBox.BorderStyle = BorderStyle.FixedSingle;
            previewBox.Location = new Point(12, 12);
            previewBox.Size = new Size(PreviewMaxWidth, 270);
            previewBox.SizeMode = PictureBoxSizeMode.Normal;
            previewBox.Cursor = Cursors.Cross;
            previewBox.Paint += new PaintEventHandler(HandlePreviewPaint);
            captionLabel.Location = new Point(12, 322);
            captionLabel.Size = new Size(PreviewMaxWidth, 18);
            captionLabel.Text = "";
            hintLabel.Cursor = Cursors.Default;
            hintLabel.Location = new Point(12, 344);
            hintLabel.Size = new Size(PreviewMaxWidth, 36);
            hintLabel.Text = "Drag across the picture to choose the area to keep.";

            toolbarPanel.BorderStyle = BorderStyle.FixedSingle;
            toolbarPanel.Location = new Point(504, 12);
            toolbarPanel.Size = new Size(288, 178);
            sizeLabel.Font = Font;
            sizeLabel.Location = new Point(8, 6);
            sizeLabel.Size = new Size(270, 32);
            sizeLabel.TextAlign = ContentAlignment.MiddleLeft;
            PlaceRow(titleLabel, "Left:", leftInput, 42);
            PlaceRow(statusLabel, "Right:", bottomUpDown, 68);
            PlaceRow(pageLabel, "Top:", fourthNumeric, 94);
            PlaceRow(countLabel, "Bottom:", bottomInput, 120);
            PlaceButton(nextButton, "Crop more", new Point(8, 146), new Size(130, 24));
            PlaceButton(previousButton, "Crop less", new Point(146, 146), new Size(130, 24));

            contentPanel.BorderStyle = BorderStyle.FixedSingle;
            contentPanel.Location = new Point(504, 198);
            contentPanel.Size = new Size(288, 124);
            headerLabel.Font = Font;
            headerLabel.Location = new Point(8, 8);
            headerLabel.Size = new Size(80, 20);
            headerLabel.Text = "Move by:";
            headerLabel.TextAlign = ContentAlignment.MiddleLeft;
            pageNumberInput.Location = new Point(96, 8);
            pageNumberInput.Size = new Size(90, 20);
            pageNumberInput.TextAlign = HorizontalAlignment.Left;
            totalLabel.Font = Font;
            totalLabel.Location = new Point(8, 36);
            totalLabel.Size = new Size(80, 24);
            totalLabel.Text = "Move:";
            totalLabel.TextAlign = ContentAlignment.MiddleLeft;
            PlaceButton(zoomInButton, "Up", new Point(106, 36), new Size(76, 24));
            PlaceButton(firstPageButton, "Left", new Point(24, 64), new Size(76, 24));
            PlaceButton(lastPageButton, "Right", new Point(188, 64), new Size(76, 24));
            PlaceButton(zoomOutButton, "Down", new Point(106, 92), new Size(76, 24));

            messageLabel.Location = new Point(504, 332);
            messageLabel.Size = new Size(100, 20);
            messageLabel.Text = "Size kept:";
            messageLabel.TextAlign = ContentAlignment.MiddleLeft;
            searchBox.Location = new Point(612, 332);
            searchBox.Size = new Size(180, 20);
            searchBox.Text = "";

            PlaceButton(closeButton, closeButton.Text, new Point(504, 364), new Size(84, 26));
            PlaceButton(resetButton, "OK", new Point(616, 364), new Size(84, 26));
            PlaceButton(applyButton, "Cancel", new Point(708, 364), new Size(84, 26));
            CancelButton = applyButton;
            ResumeLayout(false);
            PerformLayout();
        }

        private void PlaceRow(Label caption, string text, NumericUpDown box, int top)
        {
            caption.Font = Font;
            caption.Location = new Point(8, top);
            caption.Size = new Size(80, 20);
            caption.Text = text;
            caption.TextAlign = ContentAlignment.MiddleLeft;
            box.Font = Font;
            box.Location = new Point(96, top);
            box.Size = new Size(90, 20);
            box.TextAlign = HorizontalAlignment.Left;
        }

        private void PlaceButton(Button button, string text, Point location, Size size)
        {
            button.Font = Font;
            button.ImageList = null;
            button.Location = location;
            button.Size = size;
            button.Text = text;
            button.TextImageRelation = TextImageRelation.Overlay;
        }
    }
}
