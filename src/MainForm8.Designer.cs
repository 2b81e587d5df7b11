using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    // MainForm8's designer part: the fields the other parts use under their own names, the plain state fields, and
    // InitializeComponent, which builds the main window from the controls its field file declares
    // (MainForm8.cs). The other parts name some of those controls by what they do (listView,
    // pageListView, scaleTrackBar, refreshTimer, the view menu items ...): those fields hold the same controls.
    public sealed partial class MainForm8 : Form
    {
        // ---- plain state ----
        private bool isLayingOut;              // ApplyLayout is running
        private bool isInitializing;           // the timeline is being set from code (UpdateScale ignores it)
        private bool autoScroll;               // the start-up is over: the timer may refresh the window
        public int ScrollOffset;               // > 0 while the window sets its own controls (handlers ignore the changes)
        private uint menuFlags;                // the view options of the preview (View menu), as stored in the registry
        public bool OptionEnabled;
        public DateTime LastRefreshDate;       // when the licence's limits were last checked (CheckTimeLimit)
        public bool ReportErrors;              // engine errors are reported while the window is up
        private uint stereoMode;               // 3D preview: 0 off, 1 chromatic, 2 anaglyph, 3 page flip

        // The file named on the command line (Program.Main passes it to the constructor).
        private string filePath
        {
            get { return initialFilePath ?? ""; }
        }

        // ---- the controls, under the names the code uses ----
        private Panel previewPanel;
        private Panel toolPanel;
        private Panel statusBar;
        private TrackBar scaleTrackBar;
        private ListView listView;
        private ListView pageListView;
        private ColumnHeader pageTypeColumnHeader;
        private GroupBox itemsGroupBox;
        private GroupBox pagesGroupBox;
        private Timer refreshTimer;
        private Button itemButton1;
        private Button itemButton2;
        private Button itemButton3;
        private Button itemButton4;
        private Button itemButton5;
        private Button pageButton1;
        private Button pageButton2;
        private Button pageButton3;
        private Button scaleControl1;
        private Button scaleControl2;
        private Button scaleControl3;
        private Button optionControl1;
        private Button optionControl2;
        private Button optionControl3;
        private ToolStripMenuItem wordWrapItem;
        private ToolStripMenuItem autoSaveItem;
        private ToolStripMenuItem rulersItem;
        private ToolStripMenuItem gridItem;
        private ToolStripMenuItem snapItem;
        private ToolStripMenuItem boldItem;
        private ToolStripMenuItem italicItem;
        private ToolStripMenuItem showMenuItem;
        private ToolStripMenuItem viewMenuItem;
        private ToolStripMenuItem toggleMenuItem;
        private ToolStripMenuItem chromatic3DToolStripMenuItem;
        private ToolStripMenuItem anaglyphToolStripMenuItem;
        private ToolStripMenuItem pageFlipToolStripMenuItem;

        private void InitializeComponent()
        {
            components = new Container();
            button1 = new Button();
            button2 = new Button();
            button3 = new Button();
            button4 = new Button();
            button5 = new Button();
            button6 = new Button();
            button7 = new Button();
            button8 = new Button();
            button9 = new Button();
            button10 = new Button();
            button11 = new Button();
            button12 = new Button();
            button13 = new Button();
            button14 = new Button();
            button15 = new Button();
            button16 = new Button();
            button17 = new Button();
            button18 = new Button();
            button19 = new Button();
            button20 = new Button();
            button21 = new Button();
            button22 = new Button();
            button23 = new Button();
            button24 = new Button();
            button25 = new Button();
            button26 = new Button();
            button27 = new Button();
            button28 = new Button();
            button29 = new Button();
            button30 = new Button();
            button31 = new Button();
            button32 = new Button();
            button33 = new Button();
            button34 = new Button();
            button35 = new Button();
            button36 = new Button();
            button37 = new Button();
            button38 = new Button();
            pictureBox1 = new PictureBox();
            pictureBox2 = new PictureBox();
            pictureBox3 = new PictureBox();
            groupBox1 = new GroupBox();
            groupBox2 = new GroupBox();
            groupBox3 = new GroupBox();
            trackBar = new TrackBar();
            listView1 = new ListView();
            listView2 = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            pageTypeColumnHeader = new ColumnHeader();
            imageList1 = new ImageList(components);
            imageList2 = new ImageList(components);
            imageList3 = new ImageList(components);
            imageList4 = new ImageList(components);
            numericUpDown = new NumericUpDown();
            panel1 = new Panel();
            panel2 = new Panel();
            panel3 = new Panel();
            label1 = new Label();
            label2 = new Label();
            label3 = new Label();
            menuStrip = new MenuStrip();
            toolStripMenuItem1 = new ToolStripMenuItem();
            toolStripMenuItem2 = new ToolStripMenuItem();
            toolStripMenuItem3 = new ToolStripMenuItem();
            toolStripMenuItem4 = new ToolStripMenuItem();
            toolStripMenuItem5 = new ToolStripMenuItem();
            toolStripMenuItem6 = new ToolStripMenuItem();
            toolStripMenuItem7 = new ToolStripMenuItem();
            toolStripMenuItem8 = new ToolStripMenuItem();
            toolStripMenuItem9 = new ToolStripMenuItem();
            toolStripMenuItem10 = new ToolStripMenuItem();
            toolStripMenuItem11 = new ToolStripMenuItem();
            toolStripMenuItem12 = new ToolStripMenuItem();
            toolStripMenuItem13 = new ToolStripMenuItem();
            toolStripMenuItem14 = new ToolStripMenuItem();
            toolStripMenuItem15 = new ToolStripMenuItem();
            toolStripMenuItem16 = new ToolStripMenuItem();
            toolStripMenuItem17 = new ToolStripMenuItem();
            toolStripMenuItem18 = new ToolStripMenuItem();
            toolStripMenuItem19 = new ToolStripMenuItem();
            toolStripMenuItem20 = new ToolStripMenuItem();
            toolStripMenuItem21 = new ToolStripMenuItem();
            toolStripMenuItem22 = new ToolStripMenuItem();
            toolStripMenuItem23 = new ToolStripMenuItem();
            toolStripMenuItem24 = new ToolStripMenuItem();
            toolStripMenuItem25 = new ToolStripMenuItem();
            toolStripMenuItem26 = new ToolStripMenuItem();
            toolStripMenuItem27 = new ToolStripMenuItem();
            toolStripMenuItem28 = new ToolStripMenuItem();
            toolStripMenuItem29 = new ToolStripMenuItem();
            toolStripMenuItem30 = new ToolStripMenuItem();
            toolStripMenuItem31 = new ToolStripMenuItem();
            toolStripMenuItem32 = new ToolStripMenuItem();
            toolStripMenuItem33 = new ToolStripMenuItem();
            toolStripMenuItem34 = new ToolStripMenuItem();
            toolStripMenuItem35 = new ToolStripMenuItem();
            toolStripMenuItem36 = new ToolStripMenuItem();
            toolStripMenuItem37 = new ToolStripMenuItem();
            toolStripMenuItem38 = new ToolStripMenuItem();
            toolStripMenuItem39 = new ToolStripMenuItem();
            toolStripMenuItem40 = new ToolStripMenuItem();
            toolStripMenuItem41 = new ToolStripMenuItem();
            toolStripMenuItem42 = new ToolStripMenuItem();
            toolStripMenuItem43 = new ToolStripMenuItem();
            toolStripMenuItem44 = new ToolStripMenuItem();
            toolStripMenuItem45 = new ToolStripMenuItem();
            toolStripMenuItem46 = new ToolStripMenuItem();
            toolStripMenuItem47 = new ToolStripMenuItem();
            toolStripMenuItem48 = new ToolStripMenuItem();
            toolStripMenuItem49 = new ToolStripMenuItem();
            toolStripMenuItem50 = new ToolStripMenuItem();
            toolStripMenuItem51 = new ToolStripMenuItem();
            toolStripMenuItem52 = new ToolStripMenuItem();
            toolStripMenuItem53 = new ToolStripMenuItem();
            toolStripMenuItem54 = new ToolStripMenuItem();
            toolStripMenuItem55 = new ToolStripMenuItem();
            toolStripMenuItem56 = new ToolStripMenuItem();
            toolStripMenuItem57 = new ToolStripMenuItem();
            toolStripMenuItem58 = new ToolStripMenuItem();
            toolStripMenuItem59 = new ToolStripMenuItem();
            toolStripMenuItem60 = new ToolStripMenuItem();
            toolStripMenuItem61 = new ToolStripMenuItem();
            toolStripMenuItem62 = new ToolStripMenuItem();
            toolStripMenuItem63 = new ToolStripMenuItem();
            toolStripMenuItem64 = new ToolStripMenuItem();
            toolStripMenuItem65 = new ToolStripMenuItem();
            toolStripMenuItem66 = new ToolStripMenuItem();
            toolStripMenuItem67 = new ToolStripMenuItem();
            toolStripMenuItem68 = new ToolStripMenuItem();
            toolStripMenuItem69 = new ToolStripMenuItem();
            toolStripMenuItem70 = new ToolStripMenuItem();
            toolStripMenuItem71 = new ToolStripMenuItem();
            toolStripMenuItem72 = new ToolStripMenuItem();
            toolStripMenuItem73 = new ToolStripMenuItem();
            toolStripMenuItem74 = new ToolStripMenuItem();
            toolStripMenuItem75 = new ToolStripMenuItem();
            toolStripMenuItem76 = new ToolStripMenuItem();
            toolStripMenuItem77 = new ToolStripMenuItem();
            toolStripMenuItem78 = new ToolStripMenuItem();
            toolStripMenuItem79 = new ToolStripMenuItem();
            toolStripMenuItem80 = new ToolStripMenuItem();
            toolStripMenuItem81 = new ToolStripMenuItem();
            toolStripMenuItem82 = new ToolStripMenuItem();
            toolStripMenuItem83 = new ToolStripMenuItem();
            toolStripMenuItem84 = new ToolStripMenuItem();
            toolStripMenuItem85 = new ToolStripMenuItem();
            toolStripMenuItem86 = new ToolStripMenuItem();
            toolStripMenuItem87 = new ToolStripMenuItem();
            toolStripMenuItem88 = new ToolStripMenuItem();
            toolStripMenuItem89 = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            toolStripSeparator2 = new ToolStripSeparator();
            toolStripSeparator3 = new ToolStripSeparator();
            toolStripSeparator4 = new ToolStripSeparator();
            toolStripSeparator5 = new ToolStripSeparator();
            toolStripSeparator6 = new ToolStripSeparator();
            toolStripSeparator7 = new ToolStripSeparator();
            toolStripSeparator8 = new ToolStripSeparator();
            toolStripSeparator9 = new ToolStripSeparator();
            toolStripSeparator10 = new ToolStripSeparator();
            toolStripSeparator11 = new ToolStripSeparator();
            toolStripSeparator12 = new ToolStripSeparator();
            toolStripSeparator13 = new ToolStripSeparator();
            toolStripSeparator14 = new ToolStripSeparator();
            toolStripSeparator15 = new ToolStripSeparator();
            toolStripSeparator16 = new ToolStripSeparator();
            toolStripSeparator17 = new ToolStripSeparator();
            toolStripSeparator18 = new ToolStripSeparator();
            toolStripSeparator19 = new ToolStripSeparator();
            toolStripSeparator20 = new ToolStripSeparator();
            toolStripSeparator21 = new ToolStripSeparator();
            toolStripSeparator22 = new ToolStripSeparator();
            toolStripSeparator23 = new ToolStripSeparator();
            toolStripSeparator24 = new ToolStripSeparator();
            contextMenuStrip1 = new ContextMenuStrip(components);
            contextMenuStrip2 = new ContextMenuStrip(components);
            contextMenuStrip3 = new ContextMenuStrip(components);
            toolTip = new ToolTip(components);
            openFileDialog = new OpenFileDialog();
            saveFileDialog = new SaveFileDialog();
            timer = new Timer(components);

            // the same controls under the names the code uses
            previewPanel = panel1;
            toolPanel = panel2;
            statusBar = panel3;
            scaleTrackBar = trackBar;
            listView = listView1;
            pageListView = listView2;
            itemsGroupBox = groupBox1;
            pagesGroupBox = groupBox2;
            refreshTimer = timer;
            itemButton1 = button1;
            itemButton2 = button2;
            itemButton3 = button3;
            itemButton4 = button4;
            itemButton5 = button5;
            pageButton1 = button6;
            pageButton2 = button7;
            pageButton3 = button8;
            scaleControl1 = button9;
            scaleControl2 = button10;
            scaleControl3 = button11;
            optionControl1 = button12;
            optionControl2 = button13;
            optionControl3 = button14;
            wordWrapItem = toolStripMenuItem70;
            autoSaveItem = toolStripMenuItem71;
            rulersItem = toolStripMenuItem72;
            gridItem = toolStripMenuItem73;
            snapItem = toolStripMenuItem74;
            boldItem = toolStripMenuItem75;
            italicItem = toolStripMenuItem76;
            showMenuItem = toolStripMenuItem77;
            viewMenuItem = toolStripMenuItem78;
            toggleMenuItem = toolStripMenuItem79;
            chromatic3DToolStripMenuItem = toolStripMenuItem81;
            anaglyphToolStripMenuItem = toolStripMenuItem82;
            pageFlipToolStripMenuItem = toolStripMenuItem83;

            menuStrip.SuspendLayout();
            contextMenuStrip1.SuspendLayout();
            contextMenuStrip2.SuspendLayout();
            contextMenuStrip3.SuspendLayout();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            panel3.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)trackBar).BeginInit();
            ((ISupportInitialize)numericUpDown).BeginInit();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            ((ISupportInitialize)pictureBox3).BeginInit();
            SuspendLayout();
            //
            // menuStrip
            //
            menuStrip.Items.AddRange(new ToolStripItem[] {
                toolStripMenuItem1,
                toolStripMenuItem18,
                toolStripMenuItem45,
                toolStripMenuItem61,
                toolStripMenuItem69,
                toolStripMenuItem84
            });
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new Size(984, 24);
            menuStrip.TabIndex = 0;
            //
            // toolStripMenuItem1
            //
            toolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] {
                toolStripMenuItem2,
                toolStripMenuItem3,
                toolStripMenuItem4,
                toolStripMenuItem5,
                toolStripMenuItem6,
                toolStripSeparator1,
                toolStripMenuItem7,
                toolStripMenuItem8,
                toolStripSeparator2,
                toolStripMenuItem9,
                toolStripSeparator3,
                toolStripMenuItem10,
                toolStripMenuItem11,
                toolStripMenuItem12,
                toolStripMenuItem13,
                toolStripSeparator4,
                toolStripMenuItem14,
                toolStripMenuItem15,
                toolStripMenuItem16,
                toolStripSeparator5,
                toolStripMenuItem17
            });
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Text = "&File";
            //
            // toolStripMenuItem2
            //
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.ShortcutKeys = Keys.Control | Keys.N;
            toolStripMenuItem2.Text = "&New Project...";
            toolStripMenuItem2.Click += new EventHandler(OnNewProjectClick);
            //
            // toolStripMenuItem3
            //
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Text = "New &Blank Project";
            toolStripMenuItem3.Click += new EventHandler(OnNewBlankProjectClick);
            //
            // toolStripMenuItem4
            //
            toolStripMenuItem4.Name = "toolStripMenuItem4";
            toolStripMenuItem4.Text = "New Project from &Setup...";
            toolStripMenuItem4.Click += new EventHandler(OnNewProjectFromSetupClick);
            //
            // toolStripMenuItem5
            //
            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.ShortcutKeys = Keys.Control | Keys.O;
            toolStripMenuItem5.Text = "&Open Project...";
            toolStripMenuItem5.Click += new EventHandler(OnOpenClick);
            //
            // toolStripMenuItem6
            //
            toolStripMenuItem6.Name = "toolStripMenuItem6";
            toolStripMenuItem6.Text = "&Revert to Saved";
            toolStripMenuItem6.Click += new EventHandler(OnRevertToSavedClick);
            //
            // toolStripSeparator1
            //
            toolStripSeparator1.Name = "toolStripSeparator1";
            //
            // toolStripMenuItem7
            //
            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.ShortcutKeys = Keys.Control | Keys.S;
            toolStripMenuItem7.Text = "&Save Project";
            toolStripMenuItem7.Click += new EventHandler(OnSaveClick4);
            //
            // toolStripMenuItem8
            //
            toolStripMenuItem8.Name = "toolStripMenuItem8";
            toolStripMenuItem8.Text = "Save Project &As...";
            toolStripMenuItem8.Click += new EventHandler(SaveFileAs);
            //
            // toolStripSeparator2
            //
            toolStripSeparator2.Name = "toolStripSeparator2";
            //
            // toolStripMenuItem9
            //
            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Text = "Project Se&ttings...";
            toolStripMenuItem9.Click += new EventHandler(OnProjectSettingsClick);
            //
            // toolStripSeparator3
            //
            toolStripSeparator3.Name = "toolStripSeparator3";
            //
            // toolStripMenuItem10
            //
            toolStripMenuItem10.Name = "toolStripMenuItem10";
            toolStripMenuItem10.ShortcutKeys = Keys.Control | Keys.R;
            toolStripMenuItem10.Text = "&Render Video...";
            toolStripMenuItem10.Click += new EventHandler(OnRenderVideoClick);
            //
            // toolStripMenuItem11
            //
            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.Text = "Render and &Upload...";
            toolStripMenuItem11.Click += new EventHandler(OnRenderAndUploadClick);
            //
            // toolStripMenuItem12
            //
            toolStripMenuItem12.Name = "toolStripMenuItem12";
            toolStripMenuItem12.Text = "Up&load Video...";
            toolStripMenuItem12.Click += new EventHandler(OnUploadVideoClick);
            //
            // toolStripMenuItem13
            //
            toolStripMenuItem13.Name = "toolStripMenuItem13";
            toolStripMenuItem13.Text = "Save Preview &Frame...";
            toolStripMenuItem13.Click += new EventHandler(OnSaveDialogRequested);
            //
            // toolStripSeparator4
            //
            toolStripSeparator4.Name = "toolStripSeparator4";
            //
            // toolStripMenuItem14
            //
            toolStripMenuItem14.Name = "toolStripMenuItem14";
            toolStripMenuItem14.Text = "Export &Template...";
            toolStripMenuItem14.Click += new EventHandler(OnExportTemplateClick);
            //
            // toolStripMenuItem15
            //
            toolStripMenuItem15.Name = "toolStripMenuItem15";
            toolStripMenuItem15.Text = "Template &Inputs...";
            toolStripMenuItem15.Click += new EventHandler(OnTemplateInputsClick);
            //
            // toolStripMenuItem16
            //
            toolStripMenuItem16.Name = "toolStripMenuItem16";
            toolStripMenuItem16.Text = "Import into &Library...";
            toolStripMenuItem16.Click += new EventHandler(OnImportIntoLibraryClick);
            //
            // toolStripSeparator5
            //
            toolStripSeparator5.Name = "toolStripSeparator5";
            //
            // toolStripMenuItem17
            //
            toolStripMenuItem17.Name = "toolStripMenuItem17";
            toolStripMenuItem17.Text = "E&xit";
            toolStripMenuItem17.Click += new EventHandler(OnExitClick);
            //
            // toolStripMenuItem18
            //
            toolStripMenuItem18.DropDownItems.AddRange(new ToolStripItem[] {
                toolStripMenuItem19,
                toolStripSeparator6,
                toolStripMenuItem20,
                toolStripSeparator21,
                toolStripMenuItem21
            });
            toolStripMenuItem18.Name = "toolStripMenuItem18";
            toolStripMenuItem18.Text = "&Edit";
            //
            // toolStripMenuItem19
            //
            toolStripMenuItem19.Name = "toolStripMenuItem19";
            toolStripMenuItem19.ShortcutKeys = Keys.Control | Keys.Z;
            toolStripMenuItem19.Text = "&Undo";
            toolStripMenuItem19.Click += new EventHandler(OnUndoClick);
            //
            // toolStripSeparator6
            //
            toolStripSeparator6.Name = "toolStripSeparator6";
            //
            // toolStripMenuItem20
            //
            toolStripMenuItem20.Name = "toolStripMenuItem20";
            toolStripMenuItem20.Text = "&Recover Last Session...";
            toolStripMenuItem20.Click += new EventHandler(ShowOptionsDialog);
            //
            // toolStripSeparator21
            //
            toolStripSeparator21.Name = "toolStripSeparator21";
            //
            // toolStripMenuItem21
            //
            toolStripMenuItem21.Name = "toolStripMenuItem21";
            toolStripMenuItem21.Text = "&Engine Options...";
            toolStripMenuItem21.Click += new EventHandler(OnEngineOptionsClick);
            //
            // toolStripMenuItem45
            //
            toolStripMenuItem45.DropDownItems.AddRange(new ToolStripItem[] {
                toolStripMenuItem46,
                toolStripMenuItem47,
                toolStripMenuItem48,
                toolStripSeparator22,
                toolStripMenuItem49,
                toolStripMenuItem50,
                toolStripMenuItem51,
                toolStripSeparator10,
                toolStripMenuItem52,
                toolStripMenuItem53,
                toolStripMenuItem54,
                toolStripSeparator13,
                toolStripMenuItem55,
                toolStripMenuItem56,
                toolStripMenuItem57,
                toolStripMenuItem58,
                toolStripSeparator14,
                toolStripMenuItem59,
                toolStripMenuItem60
            });
            toolStripMenuItem45.Name = "toolStripMenuItem45";
            toolStripMenuItem45.Text = "&Input Media";
            //
            // toolStripMenuItem46
            //
            toolStripMenuItem46.Name = "toolStripMenuItem46";
            toolStripMenuItem46.ShortcutKeys = Keys.Control | Keys.I;
            toolStripMenuItem46.Text = "&Add Input Files...";
            toolStripMenuItem46.Click += new EventHandler(OnOpenRequested);
            //
            // toolStripMenuItem47
            //
            toolStripMenuItem47.Name = "toolStripMenuItem47";
            toolStripMenuItem47.Text = "&Properties...";
            toolStripMenuItem47.Click += new EventHandler(OnInputPropertiesRequested);
            //
            // toolStripMenuItem48
            //
            toolStripMenuItem48.Name = "toolStripMenuItem48";
            toolStripMenuItem48.Text = "Input &Options...";
            toolStripMenuItem48.Click += new EventHandler(OnInputOptionsRequested);
            //
            // toolStripSeparator22
            //
            toolStripSeparator22.Name = "toolStripSeparator22";
            //
            // toolStripMenuItem49
            //
            toolStripMenuItem49.Name = "toolStripMenuItem49";
            toolStripMenuItem49.Text = "Re&name";
            toolStripMenuItem49.Click += new EventHandler(OnRenameInputClick);
            //
            // toolStripMenuItem50
            //
            toolStripMenuItem50.Name = "toolStripMenuItem50";
            toolStripMenuItem50.Text = "Re&move...";
            toolStripMenuItem50.Click += new EventHandler(ProcessSelectedItems);
            //
            // toolStripMenuItem51
            //
            toolStripMenuItem51.Name = "toolStripMenuItem51";
            toolStripMenuItem51.Text = "Re&fresh List";
            toolStripMenuItem51.Click += new EventHandler(OnRefreshRequested);
            //
            // toolStripSeparator10
            //
            toolStripSeparator10.Name = "toolStripSeparator10";
            //
            // toolStripMenuItem52
            //
            toolStripMenuItem52.Name = "toolStripMenuItem52";
            toolStripMenuItem52.Text = "&Crop / Lap Timing / Sync...";
            toolStripMenuItem52.Click += new EventHandler(OnCropLapsSyncClicked);
            //
            // toolStripMenuItem53
            //
            toolStripMenuItem53.Name = "toolStripMenuItem53";
            toolStripMenuItem53.Text = "S&ync Tool...";
            toolStripMenuItem53.Click += new EventHandler(OnSyncToolClicked);
            //
            // toolStripMenuItem54
            //
            toolStripMenuItem54.Name = "toolStripMenuItem54";
            toolStripMenuItem54.Text = "Lap Timing from &Data";
            toolStripMenuItem54.Click += new EventHandler(OnLapTimingFromDataClick);
            //
            // toolStripSeparator13
            //
            toolStripSeparator13.Name = "toolStripSeparator13";
            //
            // toolStripMenuItem55
            //
            toolStripMenuItem55.Name = "toolStripMenuItem55";
            toolStripMenuItem55.Text = "&Group Selected";
            toolStripMenuItem55.Click += new EventHandler(OnGroupSelectedClick);
            //
            // toolStripMenuItem56
            //
            toolStripMenuItem56.Name = "toolStripMenuItem56";
            toolStripMenuItem56.Text = "&Ungroup";
            toolStripMenuItem56.Click += new EventHandler(OnUngroupClick);
            //
            // toolStripMenuItem57
            //
            toolStripMenuItem57.Name = "toolStripMenuItem57";
            toolStripMenuItem57.Text = "Disa&ble (Leave Out of Renders)";
            toolStripMenuItem57.Click += new EventHandler(OnDisableClick);
            //
            // toolStripMenuItem58
            //
            toolStripMenuItem58.Name = "toolStripMenuItem58";
            toolStripMenuItem58.Text = "Use as &Source";
            toolStripMenuItem58.Click += new EventHandler(ApplySelectedItem);
            //
            // toolStripSeparator14
            //
            toolStripSeparator14.Name = "toolStripSeparator14";
            //
            // toolStripMenuItem59
            //
            toolStripMenuItem59.Name = "toolStripMenuItem59";
            toolStripMenuItem59.Text = "Input Still &Preview...";
            toolStripMenuItem59.Click += new EventHandler(OnStillPreviewRequested);
            //
            // toolStripMenuItem60
            //
            toolStripMenuItem60.Name = "toolStripMenuItem60";
            toolStripMenuItem60.Text = "Data &Rows...";
            toolStripMenuItem60.Click += new EventHandler(OnDataRowsClicked);
            //
            // toolStripMenuItem61
            //
            toolStripMenuItem61.DropDownItems.AddRange(new ToolStripItem[] {
                toolStripMenuItem62,
                toolStripMenuItem63,
                toolStripSeparator24,
                toolStripMenuItem64,
                toolStripSeparator15,
                toolStripMenuItem65,
                toolStripMenuItem66,
                toolStripMenuItem67,
                toolStripSeparator16,
                toolStripMenuItem68
            });
            toolStripMenuItem61.Name = "toolStripMenuItem61";
            toolStripMenuItem61.Text = "&Display Objects";
            //
            // toolStripMenuItem62
            //
            toolStripMenuItem62.Name = "toolStripMenuItem62";
            toolStripMenuItem62.Text = "&Add Display Object...";
            toolStripMenuItem62.Click += new EventHandler(OnGalleryClick);
            //
            // toolStripMenuItem63
            //
            toolStripMenuItem63.Name = "toolStripMenuItem63";
            toolStripMenuItem63.Text = "&Properties...";
            toolStripMenuItem63.Click += new EventHandler(OnObjectPropertiesClick);
            //
            // toolStripSeparator24
            //
            toolStripSeparator24.Name = "toolStripSeparator24";
            //
            // toolStripMenuItem64
            //
            toolStripMenuItem64.Name = "toolStripMenuItem64";
            toolStripMenuItem64.Text = "&Delete...";
            toolStripMenuItem64.Click += new EventHandler(ConfirmAndApply);
            //
            // toolStripSeparator15
            //
            toolStripSeparator15.Name = "toolStripSeparator15";
            //
            // toolStripMenuItem65
            //
            toolStripMenuItem65.Name = "toolStripMenuItem65";
            toolStripMenuItem65.Text = "Centre &Horizontally";
            toolStripMenuItem65.Click += new EventHandler(OnCentreHorizontallyClick);
            //
            // toolStripMenuItem66
            //
            toolStripMenuItem66.Name = "toolStripMenuItem66";
            toolStripMenuItem66.Text = "Centre &Vertically";
            toolStripMenuItem66.Click += new EventHandler(OnCentreVerticallyClick);
            //
            // toolStripMenuItem67
            //
            toolStripMenuItem67.Name = "toolStripMenuItem67";
            toolStripMenuItem67.Text = "Centre &Both";
            toolStripMenuItem67.Click += new EventHandler(OnCentreBothClick);
            //
            // toolStripSeparator16
            //
            toolStripSeparator16.Name = "toolStripSeparator16";
            //
            // toolStripMenuItem68
            //
            toolStripMenuItem68.Name = "toolStripMenuItem68";
            toolStripMenuItem68.Text = "Save Still &Image...";
            toolStripMenuItem68.Click += new EventHandler(OnExportClick2);
            //
            // toolStripMenuItem69
            //
            toolStripMenuItem69.DropDownItems.AddRange(new ToolStripItem[] {
                wordWrapItem,
                autoSaveItem,
                rulersItem,
                gridItem,
                snapItem,
                boldItem,
                italicItem,
                toolStripSeparator17,
                showMenuItem,
                viewMenuItem,
                toggleMenuItem,
                toolStripSeparator18,
                toolStripMenuItem80
            });
            toolStripMenuItem69.Name = "toolStripMenuItem69";
            toolStripMenuItem69.Text = "&View";
            //
            // wordWrapItem
            //
            wordWrapItem.Name = "toolStripMenuItem70";
            wordWrapItem.CheckOnClick = true;
            wordWrapItem.Text = "Show &Input Video";
            wordWrapItem.Click += new EventHandler(OnWordWrapClick);
            //
            // autoSaveItem
            //
            autoSaveItem.Name = "toolStripMenuItem71";
            autoSaveItem.CheckOnClick = true;
            autoSaveItem.Text = "Show &Display Objects";
            autoSaveItem.Click += new EventHandler(OnAutoSaveClick);
            //
            // rulersItem
            //
            rulersItem.Name = "toolStripMenuItem72";
            rulersItem.CheckOnClick = true;
            rulersItem.Text = "Show &Safe Area Guides";
            rulersItem.Click += new EventHandler(OnRulersClick);
            //
            // gridItem
            //
            gridItem.Name = "toolStripMenuItem73";
            gridItem.CheckOnClick = true;
            gridItem.Text = "Show &Grid";
            gridItem.Click += new EventHandler(OnGridClick);
            //
            // snapItem
            //
            snapItem.Name = "toolStripMenuItem74";
            snapItem.CheckOnClick = true;
            snapItem.Text = "&Hardware Accelerated Preview";
            snapItem.Click += new EventHandler(OnSnapClick);
            //
            // boldItem
            //
            boldItem.Name = "toolStripMenuItem75";
            boldItem.CheckOnClick = true;
            boldItem.Text = "GPU &Video Decoding";
            boldItem.Click += new EventHandler(OnBoldClick);
            //
            // italicItem
            //
            italicItem.Name = "toolStripMenuItem76";
            italicItem.CheckOnClick = true;
            italicItem.Text = "S&mooth Preview Scaling";
            italicItem.Click += new EventHandler(OnItalicClick);
            //
            // toolStripSeparator17
            //
            toolStripSeparator17.Name = "toolStripSeparator17";
            //
            // showMenuItem
            //
            showMenuItem.Name = "toolStripMenuItem77";
            showMenuItem.CheckOnClick = true;
            showMenuItem.Text = "Show Object &Outlines";
            showMenuItem.Click += new EventHandler(OnShowMenuItemClick);
            //
            // viewMenuItem
            //
            viewMenuItem.Name = "toolStripMenuItem78";
            viewMenuItem.CheckOnClick = true;
            viewMenuItem.Text = "&Full Quality Preview";
            viewMenuItem.Click += new EventHandler(OnViewMenuItemClick);
            //
            // toggleMenuItem
            //
            toggleMenuItem.Name = "toolStripMenuItem79";
            toggleMenuItem.CheckOnClick = true;
            toggleMenuItem.Text = "Show &Tool Tips";
            toggleMenuItem.Click += new EventHandler(OnToggleMenuItemClick);
            //
            // toolStripSeparator18
            //
            toolStripSeparator18.Name = "toolStripSeparator18";
            //
            // toolStripMenuItem80
            //
            toolStripMenuItem80.DropDownItems.AddRange(new ToolStripItem[] {
                chromatic3DToolStripMenuItem,
                anaglyphToolStripMenuItem,
                pageFlipToolStripMenuItem
            });
            toolStripMenuItem80.Name = "toolStripMenuItem80";
            toolStripMenuItem80.Text = "&3D Preview";
            //
            // chromatic3DToolStripMenuItem
            //
            chromatic3DToolStripMenuItem.Name = "toolStripMenuItem81";
            chromatic3DToolStripMenuItem.Text = "&Chromatic 3D (ChromaDepth)";
            chromatic3DToolStripMenuItem.Click += new EventHandler(OnStereoModeClick);
            //
            // anaglyphToolStripMenuItem
            //
            anaglyphToolStripMenuItem.Name = "toolStripMenuItem82";
            anaglyphToolStripMenuItem.Text = "&Anaglyph 3D (Red/Cyan)";
            anaglyphToolStripMenuItem.Click += new EventHandler(OnStereoModeClick);
            //
            // pageFlipToolStripMenuItem
            //
            pageFlipToolStripMenuItem.Name = "toolStripMenuItem83";
            pageFlipToolStripMenuItem.Text = "&Page-Flip 3D (Shutter Glasses)";
            pageFlipToolStripMenuItem.Click += new EventHandler(OnStereoModeClick);
            //
            // toolStripMenuItem84
            //
            toolStripMenuItem84.DropDownItems.AddRange(new ToolStripItem[] {
                toolStripMenuItem85,
                toolStripMenuItem86,
                toolStripSeparator19,
                toolStripMenuItem87,
                toolStripSeparator20,
                toolStripMenuItem88,
                toolStripSeparator23,
                toolStripMenuItem89
            });
            toolStripMenuItem84.Name = "toolStripMenuItem84";
            toolStripMenuItem84.Text = "&Help";
            //
            // toolStripMenuItem85
            //
            toolStripMenuItem85.Name = "toolStripMenuItem85";
            toolStripMenuItem85.ShortcutKeys = Keys.F1;
            toolStripMenuItem85.Text = "&Help Contents";
            toolStripMenuItem85.Click += new EventHandler(OnHelpContentsClick);
            //
            // toolStripMenuItem86
            //
            toolStripMenuItem86.Name = "toolStripMenuItem86";
            toolStripMenuItem86.Text = "&Online Tutorials";
            toolStripMenuItem86.Click += new EventHandler(OnOnlineTutorialsClick);
            //
            // toolStripSeparator19
            //
            toolStripSeparator19.Name = "toolStripSeparator19";
            //
            // toolStripMenuItem87
            //
            toolStripMenuItem87.Name = "toolStripMenuItem87";
            toolStripMenuItem87.Text = "Check for &Updates";
            toolStripMenuItem87.Click += new EventHandler(ShowVersion);
            //
            // toolStripSeparator20
            //
            toolStripSeparator20.Name = "toolStripSeparator20";
            //
            // toolStripMenuItem88
            //
            toolStripMenuItem88.Name = "toolStripMenuItem88";
            toolStripMenuItem88.Text = "&Register...";
            toolStripMenuItem88.Click += new EventHandler(OnRegisterClick);
            //
            // toolStripSeparator23
            //
            toolStripSeparator23.Name = "toolStripSeparator23";
            //
            // toolStripMenuItem89
            //
            toolStripMenuItem89.Name = "toolStripMenuItem89";
            toolStripMenuItem89.Text = "&About CyveVex";
            toolStripMenuItem89.Click += new EventHandler(OnAboutClick);
            //
            // contextMenuStrip1: the input list's menu
            //
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                toolStripMenuItem22,
                toolStripMenuItem23,
                toolStripMenuItem24,
                toolStripMenuItem25,
                toolStripMenuItem26,
                toolStripSeparator7,
                toolStripMenuItem27,
                toolStripMenuItem28,
                toolStripMenuItem29,
                toolStripMenuItem30
            });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(260, 224);
            //
            // toolStripMenuItem22
            //
            toolStripMenuItem22.Name = "toolStripMenuItem22";
            toolStripMenuItem22.Text = "&Properties...";
            toolStripMenuItem22.Click += new EventHandler(OnInputPropertiesClick);
            //
            // toolStripMenuItem23
            //
            toolStripMenuItem23.Name = "toolStripMenuItem23";
            toolStripMenuItem23.Text = "Input &Options...";
            toolStripMenuItem23.Click += new EventHandler(OnInputOptionsClicked);
            //
            // toolStripMenuItem24
            //
            toolStripMenuItem24.Name = "toolStripMenuItem24";
            toolStripMenuItem24.Text = "&Crop / Lap Timing / Sync...";
            toolStripMenuItem24.Click += new EventHandler(OnCropLapsSyncClicked);
            //
            // toolStripMenuItem25
            //
            toolStripMenuItem25.Name = "toolStripMenuItem25";
            toolStripMenuItem25.Text = "Re&name";
            toolStripMenuItem25.Click += new EventHandler(OnRenameInputClick);
            //
            // toolStripMenuItem26
            //
            toolStripMenuItem26.Name = "toolStripMenuItem26";
            toolStripMenuItem26.Text = "Re&move...";
            toolStripMenuItem26.Click += new EventHandler(ProcessSelectedItems);
            toolStripSeparator7.Name = "toolStripSeparator7";
            //
            // toolStripMenuItem27
            //
            toolStripMenuItem27.Name = "toolStripMenuItem27";
            toolStripMenuItem27.Text = "&Group Selected";
            toolStripMenuItem27.Click += new EventHandler(ApplyItems);
            //
            // toolStripMenuItem28
            //
            toolStripMenuItem28.Name = "toolStripMenuItem28";
            toolStripMenuItem28.Text = "&Ungroup";
            toolStripMenuItem28.Click += new EventHandler(ResetItems);
            //
            // toolStripMenuItem29
            //
            toolStripMenuItem29.Name = "toolStripMenuItem29";
            toolStripMenuItem29.Text = "Disa&ble (Leave Out of Renders)";
            toolStripMenuItem29.Click += new EventHandler(DisableSelectedItems);
            //
            // toolStripMenuItem30
            //
            toolStripMenuItem30.Name = "toolStripMenuItem30";
            toolStripMenuItem30.Text = "Use as &Source";
            toolStripMenuItem30.Click += new EventHandler(ApplySelectedItem);
            //
            // contextMenuStrip2: the display-object list's menu
            //
            contextMenuStrip2.Items.AddRange(new ToolStripItem[] {
                toolStripMenuItem31,
                toolStripMenuItem32,
                toolStripMenuItem33,
                toolStripSeparator8,
                toolStripMenuItem34,
                toolStripMenuItem35,
                toolStripSeparator9,
                toolStripMenuItem36,
                toolStripMenuItem37
            });
            contextMenuStrip2.Name = "contextMenuStrip2";
            contextMenuStrip2.Size = new Size(260, 202);
            //
            // toolStripMenuItem31
            //
            toolStripMenuItem31.Name = "toolStripMenuItem31";
            toolStripMenuItem31.Text = "&Add Display Object...";
            toolStripMenuItem31.Click += new EventHandler(OnGalleryClick);
            //
            // toolStripMenuItem32
            //
            toolStripMenuItem32.Name = "toolStripMenuItem32";
            toolStripMenuItem32.Text = "&Properties...";
            toolStripMenuItem32.Click += new EventHandler(OnObjectPropertiesClick);
            //
            // toolStripMenuItem33
            //
            toolStripMenuItem33.Name = "toolStripMenuItem33";
            toolStripMenuItem33.Text = "Re&name";
            toolStripMenuItem33.Click += new EventHandler(OnRenameObjectClick);
            toolStripSeparator8.Name = "toolStripSeparator8";
            //
            // toolStripMenuItem34
            //
            toolStripMenuItem34.Name = "toolStripMenuItem34";
            toolStripMenuItem34.Text = "&Delete...";
            toolStripMenuItem34.Click += new EventHandler(ConfirmAndApply);
            //
            // toolStripMenuItem35
            //
            toolStripMenuItem35.Name = "toolStripMenuItem35";
            toolStripMenuItem35.Text = "Save Still &Image...";
            toolStripMenuItem35.Click += new EventHandler(ExportAllItems);
            toolStripSeparator9.Name = "toolStripSeparator9";
            //
            // toolStripMenuItem36
            //
            toolStripMenuItem36.Name = "toolStripMenuItem36";
            toolStripMenuItem36.Text = "Centre &Both";
            toolStripMenuItem36.Click += new EventHandler(OnCentreBothClick);
            //
            // toolStripMenuItem37
            //
            toolStripMenuItem37.Name = "toolStripMenuItem37";
            toolStripMenuItem37.Text = "&Keyframes...";
            toolStripMenuItem37.Click += new EventHandler(OnKeyframesClick);
            //
            // contextMenuStrip3: the data export menu (the Export Data button)
            //
            contextMenuStrip3.Items.AddRange(new ToolStripItem[] {
                toolStripMenuItem38,
                toolStripMenuItem39,
                toolStripMenuItem40,
                toolStripMenuItem41,
                toolStripSeparator12,
                toolStripMenuItem42,
                toolStripSeparator11,
                toolStripMenuItem43,
                toolStripMenuItem44
            });
            contextMenuStrip3.Name = "contextMenuStrip3";
            contextMenuStrip3.Size = new Size(260, 202);
            //
            // toolStripMenuItem38
            //
            toolStripMenuItem38.Name = "toolStripMenuItem38";
            toolStripMenuItem38.Text = "Export Data as &CSV...";
            toolStripMenuItem38.Click += new EventHandler(SetModeFirst);
            //
            // toolStripMenuItem39
            //
            toolStripMenuItem39.Name = "toolStripMenuItem39";
            toolStripMenuItem39.Text = "Export Data as &Tab-Separated Text...";
            toolStripMenuItem39.Click += new EventHandler(SetModeSecond);
            //
            // toolStripMenuItem40
            //
            toolStripMenuItem40.Name = "toolStripMenuItem40";
            toolStripMenuItem40.Text = "Export Data as &VBO...";
            toolStripMenuItem40.Click += new EventHandler(SetModeThird);
            //
            // toolStripMenuItem41
            //
            toolStripMenuItem41.Name = "toolStripMenuItem41";
            toolStripMenuItem41.Text = "Export Data as &XML...";
            toolStripMenuItem41.Click += new EventHandler(SetModeFourth);
            toolStripSeparator12.Name = "toolStripSeparator12";
            //
            // toolStripMenuItem42
            //
            toolStripMenuItem42.Name = "toolStripMenuItem42";
            toolStripMenuItem42.Text = "Export Data at a &Rate...";
            toolStripMenuItem42.Click += new EventHandler(ExportRows);
            toolStripSeparator11.Name = "toolStripSeparator11";
            //
            // toolStripMenuItem43
            //
            toolStripMenuItem43.Name = "toolStripMenuItem43";
            toolStripMenuItem43.Text = "&New Input from Data";
            toolStripMenuItem43.Click += new EventHandler(ApplySelection);
            //
            // toolStripMenuItem44
            //
            toolStripMenuItem44.Name = "toolStripMenuItem44";
            toolStripMenuItem44.Text = "Save Still &Image...";
            toolStripMenuItem44.Click += new EventHandler(ExportSelectedItems);
            //
            // toolPanel (panel2): the tool buttons above the preview
            //
            toolPanel.Controls.Add(groupBox3);
            toolPanel.Location = new Point(6, 28);
            toolPanel.Name = "panel2";
            toolPanel.Size = new Size(624, 112);
            toolPanel.TabIndex = 1;
            //
            // groupBox3
            //
            groupBox3.Controls.Add(button15);
            groupBox3.Controls.Add(button16);
            groupBox3.Controls.Add(button17);
            groupBox3.Controls.Add(button18);
            groupBox3.Controls.Add(button19);
            groupBox3.Controls.Add(button20);
            groupBox3.Controls.Add(button21);
            groupBox3.Controls.Add(button22);
            groupBox3.Controls.Add(button23);
            groupBox3.Controls.Add(button24);
            groupBox3.Controls.Add(button25);
            groupBox3.Controls.Add(button26);
            groupBox3.Controls.Add(button27);
            groupBox3.Controls.Add(button28);
            groupBox3.Controls.Add(button29);
            groupBox3.Controls.Add(button30);
            groupBox3.Controls.Add(button31);
            groupBox3.Controls.Add(button32);
            groupBox3.Controls.Add(button33);
            groupBox3.Controls.Add(button34);
            groupBox3.Controls.Add(button35);
            groupBox3.Controls.Add(button36);
            groupBox3.Controls.Add(button37);
            groupBox3.Controls.Add(button38);
            groupBox3.Dock = DockStyle.Fill;
            groupBox3.Location = new Point(0, 0);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(624, 112);
            groupBox3.TabIndex = 0;
            groupBox3.TabStop = false;
            groupBox3.Text = "Project and Tools";
            //
            // button15
            //
            button15.Location = new Point(8, 18);
            button15.Name = "button15";
            button15.Size = new Size(74, 26);
            button15.TabIndex = 0;
            button15.Text = "New";
            toolTip.SetToolTip(button15, "New project from the start page (Shift: a blank project)");
            button15.UseVisualStyleBackColor = true;
            button15.Click += new EventHandler(OnNewProjectClick);
            //
            // button16
            //
            button16.Location = new Point(84, 18);
            button16.Name = "button16";
            button16.Size = new Size(74, 26);
            button16.TabIndex = 1;
            button16.Text = "Open...";
            toolTip.SetToolTip(button16, "Open a project");
            button16.UseVisualStyleBackColor = true;
            button16.Click += new EventHandler(OpenFile);
            //
            // button17
            //
            button17.Location = new Point(160, 18);
            button17.Name = "button17";
            button17.Size = new Size(74, 26);
            button17.TabIndex = 2;
            button17.Text = "Save";
            toolTip.SetToolTip(button17, "Save the project");
            button17.UseVisualStyleBackColor = true;
            button17.Click += new EventHandler(SaveDocument);
            //
            // button18
            //
            button18.Location = new Point(236, 18);
            button18.Name = "button18";
            button18.Size = new Size(74, 26);
            button18.TabIndex = 3;
            button18.Text = "Save As...";
            toolTip.SetToolTip(button18, "Save the project under a new name");
            button18.UseVisualStyleBackColor = true;
            button18.Click += new EventHandler(SaveFileAs);
            //
            // button19
            //
            button19.Location = new Point(312, 18);
            button19.Name = "button19";
            button19.Size = new Size(74, 26);
            button19.TabIndex = 4;
            button19.Text = "Undo";
            toolTip.SetToolTip(button19, "Undo the last change");
            button19.UseVisualStyleBackColor = true;
            button19.Click += new EventHandler(OnUndoClick);
            //
            // button20
            //
            button20.Location = new Point(388, 18);
            button20.Name = "button20";
            button20.Size = new Size(74, 26);
            button20.TabIndex = 5;
            button20.Text = "Settings...";
            toolTip.SetToolTip(button20, "Project settings");
            button20.UseVisualStyleBackColor = true;
            button20.Click += new EventHandler(OnProjectSettingsClick);
            //
            // button21
            //
            button21.Location = new Point(464, 18);
            button21.Name = "button21";
            button21.Size = new Size(74, 26);
            button21.TabIndex = 6;
            button21.Text = "Setup...";
            toolTip.SetToolTip(button21, "New project from a video and a data log");
            button21.UseVisualStyleBackColor = true;
            button21.Click += new EventHandler(OnNewProjectFromSetupClick);
            //
            // button22
            //
            button22.Location = new Point(540, 18);
            button22.Name = "button22";
            button22.Size = new Size(74, 26);
            button22.TabIndex = 7;
            button22.Text = "Start Page";
            toolTip.SetToolTip(button22, "Start page and templates");
            button22.UseVisualStyleBackColor = true;
            button22.Click += new EventHandler(OnStartPageClick);
            //
            // button23
            //
            button23.Location = new Point(8, 48);
            button23.Name = "button23";
            button23.Size = new Size(74, 26);
            button23.TabIndex = 8;
            button23.Text = "Add Media...";
            toolTip.SetToolTip(button23, "Add input files");
            button23.UseVisualStyleBackColor = true;
            button23.Click += new EventHandler(OnOpenRequested);
            //
            // button24
            //
            button24.Location = new Point(84, 48);
            button24.Name = "button24";
            button24.Size = new Size(74, 26);
            button24.TabIndex = 9;
            button24.Text = "Gallery...";
            toolTip.SetToolTip(button24, "Display object gallery");
            button24.UseVisualStyleBackColor = true;
            button24.Click += new EventHandler(OnGalleryClick);
            //
            // button25
            //
            button25.Location = new Point(160, 48);
            button25.Name = "button25";
            button25.Size = new Size(74, 26);
            button25.TabIndex = 10;
            button25.Text = "Export Data";
            toolTip.SetToolTip(button25, "Export the selected data log");
            button25.UseVisualStyleBackColor = true;
            button25.Click += new EventHandler(OnExportDataButtonClick);
            //
            // button26
            //
            button26.Location = new Point(236, 48);
            button26.Name = "button26";
            button26.Size = new Size(74, 26);
            button26.TabIndex = 11;
            button26.Text = "Still...";
            toolTip.SetToolTip(button26, "Still preview of the selected input");
            button26.UseVisualStyleBackColor = true;
            button26.Click += new EventHandler(OnPreviewClicked);
            //
            // button27
            //
            button27.Location = new Point(312, 48);
            button27.Name = "button27";
            button27.Size = new Size(74, 26);
            button27.TabIndex = 12;
            button27.Text = "Rows...";
            toolTip.SetToolTip(button27, "Rows of the selected data log");
            button27.UseVisualStyleBackColor = true;
            button27.Click += new EventHandler(OnDataRowsClicked);
            //
            // button28
            //
            button28.Location = new Point(388, 48);
            button28.Name = "button28";
            button28.Size = new Size(74, 26);
            button28.TabIndex = 13;
            button28.Text = "Compare...";
            toolTip.SetToolTip(button28, "Compare two inputs side by side");
            button28.UseVisualStyleBackColor = true;
            button28.Click += new EventHandler(OnComparePlayerClick);
            //
            // button29
            //
            button29.Location = new Point(464, 48);
            button29.Name = "button29";
            button29.Size = new Size(74, 26);
            button29.TabIndex = 14;
            button29.Text = "Devices...";
            toolTip.SetToolTip(button29, "Device window");
            button29.UseVisualStyleBackColor = true;
            button29.Click += new EventHandler(OnDeviceWindowClick);
            //
            // button30
            //
            button30.Location = new Point(540, 48);
            button30.Name = "button30";
            button30.Size = new Size(74, 26);
            button30.TabIndex = 15;
            button30.Text = "Library...";
            toolTip.SetToolTip(button30, "Import a file into the library");
            button30.UseVisualStyleBackColor = true;
            button30.Click += new EventHandler(OnImportIntoLibraryClick);
            //
            // button31
            //
            button31.Location = new Point(8, 78);
            button31.Name = "button31";
            button31.Size = new Size(74, 26);
            button31.TabIndex = 16;
            button31.Text = "Template...";
            toolTip.SetToolTip(button31, "Export the project as a template");
            button31.UseVisualStyleBackColor = true;
            button31.Click += new EventHandler(OnExportTemplateClick);
            //
            // button32
            //
            button32.Location = new Point(84, 78);
            button32.Name = "button32";
            button32.Size = new Size(74, 26);
            button32.TabIndex = 17;
            button32.Text = "Slots...";
            toolTip.SetToolTip(button32, "Assign inputs to the template's slots");
            button32.UseVisualStyleBackColor = true;
            button32.Click += new EventHandler(OnTemplateInputsClick);
            //
            // button33
            //
            button33.Location = new Point(160, 78);
            button33.Name = "button33";
            button33.Size = new Size(74, 26);
            button33.TabIndex = 18;
            button33.Text = "Recover...";
            toolTip.SetToolTip(button33, "Recover the last session");
            button33.UseVisualStyleBackColor = true;
            button33.Click += new EventHandler(ShowOptionsDialog);
            //
            // button34
            //
            button34.Location = new Point(236, 78);
            button34.Name = "button34";
            button34.Size = new Size(74, 26);
            button34.TabIndex = 19;
            button34.Text = "Engine...";
            toolTip.SetToolTip(button34, "Engine options");
            button34.UseVisualStyleBackColor = true;
            button34.Click += new EventHandler(OnEngineOptionsClick);
            //
            // button35
            //
            button35.Location = new Point(312, 78);
            button35.Name = "button35";
            button35.Size = new Size(74, 26);
            button35.TabIndex = 20;
            button35.Text = "Register...";
            toolTip.SetToolTip(button35, "Register this copy");
            button35.UseVisualStyleBackColor = true;
            button35.Click += new EventHandler(OnRegisterClick);
            //
            // button36
            //
            button36.Location = new Point(388, 78);
            button36.Name = "button36";
            button36.Size = new Size(74, 26);
            button36.TabIndex = 21;
            button36.Text = "Support";
            toolTip.SetToolTip(button36, "Support pages");
            button36.UseVisualStyleBackColor = true;
            button36.Click += new EventHandler(ShowHelp);
            //
            // button37
            //
            button37.Location = new Point(464, 78);
            button37.Name = "button37";
            button37.Size = new Size(74, 26);
            button37.TabIndex = 22;
            button37.Text = "Website";
            toolTip.SetToolTip(button37, "The program's website");
            button37.UseVisualStyleBackColor = true;
            button37.Click += new EventHandler(OnWebsiteClick);
            //
            // button38
            //
            button38.Location = new Point(540, 78);
            button38.Name = "button38";
            button38.Size = new Size(74, 26);
            button38.TabIndex = 23;
            button38.Text = "About";
            toolTip.SetToolTip(button38, "About this program");
            button38.UseVisualStyleBackColor = true;
            button38.Click += new EventHandler(OnAboutClick);
            //
            // previewPanel (panel1): the preview, the timeline and the buttons below it
            //
            previewPanel.Controls.Add(pictureBox1);
            previewPanel.Controls.Add(scaleTrackBar);
            previewPanel.Controls.Add(scaleControl1);
            previewPanel.Controls.Add(scaleControl2);
            previewPanel.Controls.Add(scaleControl3);
            previewPanel.Controls.Add(optionControl1);
            previewPanel.Controls.Add(optionControl2);
            previewPanel.Controls.Add(optionControl3);
            previewPanel.BorderStyle = BorderStyle.FixedSingle;
            previewPanel.Location = new Point(6, 144);
            previewPanel.Name = "panel1";
            previewPanel.Size = new Size(656, 456);
            previewPanel.TabIndex = 2;
            //
            // pictureBox1: the preview of the project at the timeline's position
            //
            pictureBox1.BackColor = Color.Black;
            pictureBox1.Location = new Point(8, 8);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(640, 360);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            pictureBox1.Paint += new PaintEventHandler(OnPreviewPaint);
            //
            // scaleTrackBar (trackBar): the timeline
            //
            scaleTrackBar.LargeChange = 50;
            scaleTrackBar.Location = new Point(8, 376);
            scaleTrackBar.Maximum = 1000;
            scaleTrackBar.Name = "trackBar";
            scaleTrackBar.Size = new Size(640, 45);
            scaleTrackBar.TabIndex = 1;
            scaleTrackBar.TickFrequency = 50;
            scaleTrackBar.TickStyle = TickStyle.BottomRight;
            toolTip.SetToolTip(scaleTrackBar, "Timeline: drag to move through the project");
            scaleTrackBar.Scroll += new EventHandler(TryRefresh);
            scaleTrackBar.MouseUp += new MouseEventHandler(TryRefresh);
            //
            // scaleControl1
            //
            scaleControl1.Location = new Point(8, 424);
            scaleControl1.Name = "button9";
            scaleControl1.Size = new Size(86, 26);
            scaleControl1.TabIndex = 2;
            scaleControl1.Text = "&Keyframes";
            toolTip.SetToolTip(scaleControl1, "Keyframe editor");
            scaleControl1.UseVisualStyleBackColor = true;
            scaleControl1.Click += new EventHandler(OnKeyframesClick);
            //
            // scaleControl2
            //
            scaleControl2.Location = new Point(100, 424);
            scaleControl2.Name = "button10";
            scaleControl2.Size = new Size(86, 26);
            scaleControl2.TabIndex = 3;
            scaleControl2.Text = "&Lap List";
            toolTip.SetToolTip(scaleControl2, "Laps of the selected data log");
            scaleControl2.UseVisualStyleBackColor = true;
            scaleControl2.Click += new EventHandler(OnLapListClick);
            //
            // scaleControl3
            //
            scaleControl3.Location = new Point(192, 424);
            scaleControl3.Name = "button11";
            scaleControl3.Size = new Size(86, 26);
            scaleControl3.TabIndex = 4;
            scaleControl3.Text = "Sync / &Offset";
            toolTip.SetToolTip(scaleControl3, "Sync and offset adjuster of the selected input");
            scaleControl3.UseVisualStyleBackColor = true;
            scaleControl3.Click += new EventHandler(HandleApplyClick);
            //
            // optionControl1
            //
            optionControl1.Location = new Point(354, 424);
            optionControl1.Name = "button12";
            optionControl1.Size = new Size(86, 26);
            optionControl1.TabIndex = 5;
            optionControl1.Text = "Save &Frame...";
            toolTip.SetToolTip(optionControl1, "Save the preview frame as an image");
            optionControl1.UseVisualStyleBackColor = true;
            optionControl1.Click += new EventHandler(PrepareSaveDialog);
            //
            // optionControl2
            //
            optionControl2.Location = new Point(446, 424);
            optionControl2.Name = "button13";
            optionControl2.Size = new Size(86, 26);
            optionControl2.TabIndex = 6;
            optionControl2.Text = "&Upload...";
            toolTip.SetToolTip(optionControl2, "Upload a rendered video");
            optionControl2.UseVisualStyleBackColor = true;
            optionControl2.Click += new EventHandler(OnUploadVideoClick);
            //
            // optionControl3
            //
            optionControl3.Location = new Point(538, 424);
            optionControl3.Name = "button14";
            optionControl3.Size = new Size(110, 26);
            optionControl3.TabIndex = 7;
            optionControl3.Text = "&Render Video...";
            toolTip.SetToolTip(optionControl3, "Render the project to a video file");
            optionControl3.UseVisualStyleBackColor = true;
            optionControl3.Click += new EventHandler(OnRenderVideoClick);
            //
            // itemsGroupBox (groupBox1): the inputs
            //
            itemsGroupBox.Controls.Add(listView);
            itemsGroupBox.Controls.Add(itemButton1);
            itemsGroupBox.Controls.Add(itemButton2);
            itemsGroupBox.Controls.Add(itemButton3);
            itemsGroupBox.Controls.Add(itemButton4);
            itemsGroupBox.Controls.Add(itemButton5);
            itemsGroupBox.Location = new Point(676, 28);
            itemsGroupBox.Name = "groupBox1";
            itemsGroupBox.Size = new Size(300, 290);
            itemsGroupBox.TabIndex = 3;
            itemsGroupBox.TabStop = false;
            itemsGroupBox.Text = "Input Media";
            //
            // listView (listView1): the project's inputs
            //
            listView.Columns.AddRange(new ColumnHeader[] { columnHeader1 });
            listView.ContextMenuStrip = contextMenuStrip1;
            listView.FullRowSelect = true;
            listView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            listView.HideSelection = false;
            listView.LabelEdit = true;
            listView.LargeImageList = imageList3;
            listView.Location = new Point(8, 20);
            listView.Name = "listView1";
            listView.ShowItemToolTips = true;
            listView.Size = new Size(284, 196);
            listView.SmallImageList = imageList1;
            listView.TabIndex = 0;
            listView.UseCompatibleStateImageBehavior = false;
            listView.View = View.Details;
            listView.AfterLabelEdit += new LabelEditEventHandler(OnLabelEdited);
            listView.KeyDown += new KeyEventHandler(OnFileViewKeyDown);
            listView.MouseDoubleClick += new MouseEventHandler(OnInputDoubleClick);
            listView.SelectedIndexChanged += new EventHandler(OnInputSelectionChanged);
            //
            // columnHeader1
            //
            columnHeader1.Text = "Input";
            columnHeader1.Width = 260;
            //
            // itemButton1
            //
            itemButton1.Location = new Point(8, 220);
            itemButton1.Name = "button1";
            itemButton1.Size = new Size(90, 26);
            itemButton1.TabIndex = 1;
            itemButton1.Text = "&Add...";
            toolTip.SetToolTip(itemButton1, "Add video, image, audio or data files to the project");
            itemButton1.UseVisualStyleBackColor = true;
            itemButton1.Click += new EventHandler(HandleOpenClick);
            //
            // itemButton2
            //
            itemButton2.Location = new Point(102, 220);
            itemButton2.Name = "button2";
            itemButton2.Size = new Size(90, 26);
            itemButton2.TabIndex = 2;
            itemButton2.Text = "&Properties";
            toolTip.SetToolTip(itemButton2, "Settings of the selected input");
            itemButton2.UseVisualStyleBackColor = true;
            itemButton2.Click += new EventHandler(OnInputPropertiesClick);
            //
            // itemButton3
            //
            itemButton3.Location = new Point(196, 220);
            itemButton3.Name = "button3";
            itemButton3.Size = new Size(96, 26);
            itemButton3.TabIndex = 3;
            itemButton3.Text = "Re&move";
            toolTip.SetToolTip(itemButton3, "Remove the selected inputs from the project");
            itemButton3.UseVisualStyleBackColor = true;
            itemButton3.Click += new EventHandler(ProcessSelectedItems);
            //
            // itemButton4
            //
            itemButton4.Location = new Point(8, 250);
            itemButton4.Name = "button4";
            itemButton4.Size = new Size(140, 26);
            itemButton4.TabIndex = 4;
            itemButton4.Text = "Crop / Laps / S&ync";
            toolTip.SetToolTip(itemButton4, "Crop a video, set the lap timing of a data log or sync a group");
            itemButton4.UseVisualStyleBackColor = true;
            itemButton4.Click += new EventHandler(OnCropLapsSyncClicked);
            //
            // itemButton5
            //
            itemButton5.Location = new Point(152, 250);
            itemButton5.Name = "button5";
            itemButton5.Size = new Size(140, 26);
            itemButton5.TabIndex = 5;
            itemButton5.Text = "Input &Options";
            toolTip.SetToolTip(itemButton5, "Options of the selected input's kind");
            itemButton5.UseVisualStyleBackColor = true;
            itemButton5.Click += new EventHandler(OnInputOptionsClicked);
            //
            // pagesGroupBox (groupBox2): the display objects
            //
            pagesGroupBox.Controls.Add(pageListView);
            pagesGroupBox.Controls.Add(pageButton1);
            pagesGroupBox.Controls.Add(pageButton2);
            pagesGroupBox.Controls.Add(pageButton3);
            pagesGroupBox.Location = new Point(676, 324);
            pagesGroupBox.Name = "groupBox2";
            pagesGroupBox.Size = new Size(300, 282);
            pagesGroupBox.TabIndex = 4;
            pagesGroupBox.TabStop = false;
            pagesGroupBox.Text = "Display Objects";
            //
            // pageListView (listView2): the project's display objects
            //
            pageListView.Columns.AddRange(new ColumnHeader[] { columnHeader2, pageTypeColumnHeader });
            pageListView.ContextMenuStrip = contextMenuStrip2;
            pageListView.FullRowSelect = true;
            pageListView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            pageListView.HideSelection = false;
            pageListView.LabelEdit = true;
            pageListView.LargeImageList = imageList4;
            pageListView.Location = new Point(8, 20);
            pageListView.Name = "listView2";
            pageListView.ShowItemToolTips = true;
            pageListView.Size = new Size(284, 216);
            pageListView.SmallImageList = imageList2;
            pageListView.TabIndex = 0;
            pageListView.UseCompatibleStateImageBehavior = false;
            pageListView.View = View.Details;
            pageListView.AfterLabelEdit += new LabelEditEventHandler(HandleLabelEdit);
            pageListView.KeyDown += new KeyEventHandler(OnItemKeyDown);
            pageListView.MouseDoubleClick += new MouseEventHandler(OnObjectDoubleClick);
            pageListView.SelectedIndexChanged += new EventHandler(OnObjectSelectionChanged);
            //
            // columnHeader2
            //
            columnHeader2.Text = "Display object";
            columnHeader2.Width = 170;
            //
            // pageTypeColumnHeader
            //
            pageTypeColumnHeader.Text = "Type";
            pageTypeColumnHeader.Width = 90;
            //
            // pageButton1
            //
            pageButton1.Location = new Point(8, 240);
            pageButton1.Name = "button6";
            pageButton1.Size = new Size(90, 26);
            pageButton1.TabIndex = 1;
            pageButton1.Text = "A&dd...";
            toolTip.SetToolTip(pageButton1, "Add a display object from the gallery");
            pageButton1.UseVisualStyleBackColor = true;
            pageButton1.Click += new EventHandler(OnGalleryClick);
            //
            // pageButton2
            //
            pageButton2.Location = new Point(102, 240);
            pageButton2.Name = "button7";
            pageButton2.Size = new Size(90, 26);
            pageButton2.TabIndex = 2;
            pageButton2.Text = "Propert&ies";
            toolTip.SetToolTip(pageButton2, "Show the selected display object in the properties inspector");
            pageButton2.UseVisualStyleBackColor = true;
            pageButton2.Click += new EventHandler(OnObjectPropertiesClick);
            //
            // pageButton3
            //
            pageButton3.Location = new Point(196, 240);
            pageButton3.Name = "button8";
            pageButton3.Size = new Size(96, 26);
            pageButton3.TabIndex = 3;
            pageButton3.Text = "De&lete";
            toolTip.SetToolTip(pageButton3, "Delete the selected display objects");
            pageButton3.UseVisualStyleBackColor = true;
            pageButton3.Click += new EventHandler(ConfirmAndApply);
            //
            // statusBar (panel3): project state, timeline position and licence
            //
            statusBar.Controls.Add(pictureBox2);
            statusBar.Controls.Add(label1);
            statusBar.Controls.Add(label2);
            statusBar.Controls.Add(numericUpDown);
            statusBar.Controls.Add(pictureBox3);
            statusBar.Controls.Add(label3);
            statusBar.BorderStyle = BorderStyle.Fixed3D;
            statusBar.Dock = DockStyle.Bottom;
            statusBar.Location = new Point(0, 612);
            statusBar.Name = "panel3";
            statusBar.Size = new Size(984, 28);
            statusBar.TabIndex = 5;
            //
            // pictureBox2: shown while the project has unsaved changes
            //
            pictureBox2.Image = SystemIcons.Warning.ToBitmap();
            pictureBox2.Location = new Point(4, 4);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(16, 16);
            pictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox2.TabIndex = 0;
            pictureBox2.TabStop = false;
            pictureBox2.Visible = false;
            toolTip.SetToolTip(pictureBox2, "The project has unsaved changes");
            //
            // label1: what the project holds
            //
            label1.AutoEllipsis = true;
            label1.Location = new Point(24, 5);
            label1.Name = "label1";
            label1.Size = new Size(396, 16);
            label1.TabIndex = 1;
            label1.Text = "Ready";
            //
            // label2: the timeline's position and the project's length
            //
            label2.Location = new Point(424, 5);
            label2.Name = "label2";
            label2.Size = new Size(150, 16);
            label2.TabIndex = 2;
            label2.Text = "0:00.000 / 0:00.000";
            label2.TextAlign = ContentAlignment.TopRight;
            //
            // numericUpDown: the timeline's position in seconds (typed in)
            //
            numericUpDown.DecimalPlaces = 3;
            numericUpDown.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            numericUpDown.Location = new Point(578, 2);
            numericUpDown.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            numericUpDown.Name = "numericUpDown";
            numericUpDown.Size = new Size(100, 20);
            numericUpDown.TabIndex = 3;
            numericUpDown.TextAlign = HorizontalAlignment.Right;
            toolTip.SetToolTip(numericUpDown, "Timeline position in seconds");
            numericUpDown.ValueChanged += new EventHandler(OnPositionValueChanged);
            //
            // pictureBox3: the licence's state
            //
            pictureBox3.Image = SystemIcons.Information.ToBitmap();
            pictureBox3.Location = new Point(684, 4);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(16, 16);
            pictureBox3.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox3.TabIndex = 4;
            pictureBox3.TabStop = false;
            pictureBox3.Click += new EventHandler(OnRegisterClick);
            //
            // label3: the licence's state (click: register)
            //
            label3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            label3.AutoEllipsis = true;
            label3.Location = new Point(704, 5);
            label3.Name = "label3";
            label3.Size = new Size(272, 16);
            label3.TabIndex = 5;
            label3.Click += new EventHandler(OnRegisterClick);
            //
            // imageList1: the input kinds, small (InitializeView draws the icons)
            //
            imageList1.ColorDepth = ColorDepth.Depth32Bit;
            imageList1.ImageSize = new Size(16, 16);
            imageList1.TransparentColor = Color.Transparent;
            //
            // imageList2: the display-object types, small (InitializeView draws the icons)
            //
            imageList2.ColorDepth = ColorDepth.Depth32Bit;
            imageList2.ImageSize = new Size(16, 16);
            imageList2.TransparentColor = Color.Transparent;
            //
            // imageList3: the input kinds, large (InitializeView draws the icons)
            //
            imageList3.ColorDepth = ColorDepth.Depth32Bit;
            imageList3.ImageSize = new Size(32, 32);
            imageList3.TransparentColor = Color.Transparent;
            //
            // imageList4: the display-object types, large (InitializeView draws the icons)
            //
            imageList4.ColorDepth = ColorDepth.Depth32Bit;
            imageList4.ImageSize = new Size(32, 32);
            imageList4.TransparentColor = Color.Transparent;
            //
            // toolTip
            //
            toolTip.AutoPopDelay = 8000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 100;
            //
            // openFileDialog
            //
            openFileDialog.RestoreDirectory = true;
            //
            // saveFileDialog
            //
            saveFileDialog.RestoreDirectory = true;
            //
            // refreshTimer (timer): keeps the status bar, the controls' state and the licence check up to date
            //
            refreshTimer.Interval = 250;
            refreshTimer.Tick += new EventHandler(OnRefreshTimerTick);
            //
            // MainForm8
            //
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            ClientSize = new Size(984, 640);
            Controls.Add(previewPanel);
            Controls.Add(toolPanel);
            Controls.Add(itemsGroupBox);
            Controls.Add(pagesGroupBox);
            Controls.Add(statusBar);
            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;
            MinimumSize = new Size(640, 480);
            Name = "MainForm8";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CyveVex";
            DragDrop += new DragEventHandler(OnWindowDragDrop);
            DragEnter += new DragEventHandler(OnWindowDragEnter);
            FormClosing += new FormClosingEventHandler(OnWindowClosing);
            Load += new EventHandler(HandleFormLoad);
            Resize += new EventHandler(OnWindowResize);
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            contextMenuStrip1.ResumeLayout(false);
            contextMenuStrip2.ResumeLayout(false);
            contextMenuStrip3.ResumeLayout(false);
            ((ISupportInitialize)trackBar).EndInit();
            ((ISupportInitialize)numericUpDown).EndInit();
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            ((ISupportInitialize)pictureBox3).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel3.ResumeLayout(false);
            previewPanel.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
