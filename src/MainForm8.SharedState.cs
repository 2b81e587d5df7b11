using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm8 : Form
    {
        private sealed class SharedState
        {
            public static MainForm7 CurrentCatalog;
            public static SettingsForm CurrentLedger;
            public static DeviceForm ActiveProfile;
            public static MainForm3 PendingInvoice;
            public static MainForm OpenTicket;
            public static MainForm10 RecentOrder;
            public static MainForm6 LiveSession;
            public static FindDialog DailyReport;
            public static MdiHostForm LastReceipt;
            public static InputDialog PrimaryClient;
            public static TextViewerForm PreferredVendor;
            public static AboutDialog SelectedProduct;
            public static ListExportForm MainAccount;
            public static MainForm5 NextShipment;
            public static MainForm9 QueuedPayment;
            public static EditorForm2 ActiveCustomer;
            public static PageBrowserForm DefaultWarehouse;
            public static MainForm12 PendingTransfer;
            public static OptionsForm4 CurrentSegment;
            public static bool IsInitialized;
            public static bool IsDirty;
            public static bool IsEnabled;
            public static bool IsVisible;
            public static bool IsLocked;
            public static bool IsValid;
            public static bool IsRunning;
        }
    }
}
