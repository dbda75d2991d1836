namespace GalbeRel
{
    public partial class AppShell : Shell
    {
        public AppShell()
        {
            InitializeComponent();

            // home

            // contact us and service

            // payments

            // transactions

            // settings
            Routing.RegisterRoute("settings", typeof(Views.Settings.SettingsPage));
        }
    }
}
