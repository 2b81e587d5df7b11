namespace App
{
    // How a recovered input's project is reopened (ProcessFiles, after "recover?" is answered Yes): the engine flag
    // FileStore.SetFlag sets. Minimized where the system supports it (Program.StartMinimized), Normal otherwise.
    // Both lie inside the mask ProcessFiles reads back with FileStore.GetFlag, so the question is asked once.
    public enum LaunchMode : uint
    {
        Normal = 0x1,
        Minimized = 0x4,
    }
}
