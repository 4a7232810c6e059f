namespace ElvoBex
{
    /// <summary>
    /// Shown while the main window loads. Mono's WinForms wants one UI thread, so it is shown
    /// without a message loop of its own on the calling thread and painted at once.
    /// </summary>
    public partial class FrmSplashScreen : Telerik.WinControls.UI.RadForm
    {
        private static FrmSplashScreen splash;

        public FrmSplashScreen()
        {
            InitializeComponent();
        }

        public static void ShowSplash()
        {
            splash = new FrmSplashScreen();
            splash.Show();
            System.Windows.Forms.Application.DoEvents();
        }

        public static void CloseSplash()
        {
            if (splash != null)
            {
                splash.Close();
                splash = null;
            }
        }
    }
}
