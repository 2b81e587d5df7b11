using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace App
{
    // The display-object gallery: object files from the program's data folders, one category at a time,
    // sixteen cards a page; clicking a card adds its display objects to the project.
    public sealed partial class MainForm7 : Form
    {
        // What the gallery lists: 0 my objects, 1 all samples, 2 downloaded, 3 online, 4 + object type: the samples of that type.
        private uint Mode = 1;
        private bool isUpdating;
        private bool isBusy;
        private int layoutPass = -1;
        private uint itemCount;
        private readonly uint[] itemIds = new uint[16];
        private readonly string[] pageTitles = new string[16];
        private readonly string[] itemTexts = new string[16];
        private readonly MainForm8 mainForm;

        public MainForm7(MainForm8 owner)
        {
            mainForm = owner;
            InitializeComponent();
            InstallSamples();
        }

        // The row of cards the chosen category opens at: the row shown now.
        private uint Category
        {
            get { return (uint)pageScrollBar.Value; }
        }

        // The engine catalog the listing is loaded into: one per category.
        private uint SavedLayout
        {
            get { return Mode; }
        }

        // Shows the chosen category from the given row of cards.
        private void set_one_bit(uint mode, uint row)
        {
            Mode = mode;
            layoutPass = -1;
            isUpdating = true;
            pageScrollBar.Value = (int)Math.Min(row, (uint)pageScrollBar.Maximum);
            isUpdating = false;
            RenderLines(false, (int)row);
        }

        // The cards in page order (the same order RenderLines fills them in).
        private PictureBox[] CardPictures()
        {
            return new PictureBox[]
            {
                cardPicture1, cardPicture2, cardPicture3, cardPicture4, cardPicture8, cardPicture7, cardPicture6, cardPicture5,
                cardPicture12, cardPicture11, cardPicture10, cardPicture9, cardPicture16, cardPicture15, cardPicture14, cardPicture13
            };
        }

        private Label[] CardLabels()
        {
            return new Label[]
            {
                captionLabel, cardLabel1, cardLabel2, cardLabel3, cardLabel7, cardLabel6, cardLabel5, cardLabel4,
                cardLabel11, cardLabel10, cardLabel9, cardLabel8, cardLabel15, cardLabel14, cardLabel13, cardLabel12
            };
        }

        // Hides every card and forgets what they showed.
        private void ClearItems()
        {
            PictureBox[] pictures = CardPictures();
            Label[] labels = CardLabels();
            for (int i = 0; i < pictures.Length; i++)
            {
                pictures[i].Visible = false;
                pictures[i].Image = null;
                labels[i].Visible = false;
                labels[i].Text = "";
                itemIds[i] = 0;
                pageTitles[i] = "";
                itemTexts[i] = "";
            }
            itemCount = 0;
        }

        // Says why the category shows no cards: 1 = the online category, 2 = the folder holds no object files.
        private void HandleCommand(uint code)
        {
            isUpdating = true;
            pageScrollBar.Value = 0;
            pageScrollBar.Maximum = 0;
            pageScrollBar.Enabled = false;
            isUpdating = false;
            layoutPass = -1;
            if (code == 1)
            {
                cardLabel17.Text = "More display objects can be downloaded from the website. Save them in "
                    + Program.GetDataFilePath("Downloads") + " and they appear under Downloaded.";
            }
            else
            {
                cardLabel17.Text = "No display objects in this category yet.";
            }
        }

        // Redraws the preview of one card.
        private void DrawItem(uint row)
        {
            if (row >= itemCount || itemIds[row] == 0)
                return;
            PictureBox picture = CardPictures()[row];
            if (!picture.Visible || !picture.IsHandleCreated || picture.Width == 0 || picture.Height == 0)
                return;
            NativeMethods.Appearance.RenderPreview(picture.Handle, (uint)picture.Width, (uint)picture.Height);
        }

        private void OnGalleryLoad(object sender, EventArgs e)
        {
            OnFirstClick(firstButton, EventArgs.Empty);
        }

        private void OnRefreshTimerTick(object sender, EventArgs e)
        {
            refreshTimer.Enabled = false;
            if (!isBusy)
                return;
            isBusy = false;
            RefreshRows();
        }

        // A card was clicked: its object file joins the project.
        private void OnCardClick(object sender, EventArgs e)
        {
            int index = Array.IndexOf(CardPictures(), sender as PictureBox);
            if (index < 0)
                index = Array.IndexOf(CardLabels(), sender as Label);
            if (index < 0 || index >= itemCount || string.IsNullOrEmpty(itemTexts[index]))
                return;

            Cursor.Current = Cursors.WaitCursor;
            NativeMethods.FileStore.Prepare();
            uint before = NativeMethods.Appearance.GetCount();
            int added = NativeMethods.Appearance.Load(1u, itemTexts[index], 2048u);
            Cursor.Current = Cursors.Default;
            if (added <= 0)
            {
                NativeMethods.Logger.ReportLastError();
                return;
            }

            mainForm.IsLocked = true;
            mainForm.RunSearch(before);
            mainForm.UpdateDisplay();
            cardLabel17.Text = "Added \"" + pageTitles[index] + "\" to the project.";
        }

        // The object files that ship with the program (the data folder beside App.exe) are copied into the
        // program's data folders the first time the gallery opens; files already there are left alone.
        private static void InstallSamples()
        {
            string programFolder = Path.GetDirectoryName(new Uri(typeof(MainForm7).Assembly.CodeBase).LocalPath);
            foreach (string folder in new[] { "Samples", "Display Objects", "Downloads" })
            {
                string source = Path.Combine(Path.Combine(programFolder, "data"), folder);
                if (!Directory.Exists(source))
                    continue;
                string target = Program.GetDataFilePath(folder);
                foreach (string file in Directory.GetFiles(source))
                {
                    string copy = Path.Combine(target, Path.GetFileName(file));
                    try
                    {
                        if (!File.Exists(copy))
                            File.Copy(file, copy);
                    }
                    catch (IOException)
                    {
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                }
            }
        }

        // The picture a card shows when the object has no preview: a gauge outline.
        private static Image CreatePlaceholderImage()
        {
            Bitmap image = new Bitmap(64, 48);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(Color.Transparent);
                using (Pen pen = new Pen(Color.WhiteSmoke, 3f))
                {
                    g.DrawArc(pen, 8, 6, 48, 48, 180, 180);
                    g.DrawLine(pen, 32, 30, 46, 16);
                }
            }
            return image;
        }
    }
}
