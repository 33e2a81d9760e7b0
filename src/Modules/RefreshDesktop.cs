namespace VistaTweaker.Modules
{
    internal class RefreshDesktop
    {
        /// <summary>
        /// Restarts Windows Explorer, so that applied tweaks take effect.
        /// </summary>
        public static void RefreshExplorer()
        {
            MainFun.ExecuteCommandSync("taskkill /f /im explorer.exe & start explorer.exe");
        }
    }
}
