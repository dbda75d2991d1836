namespace GalbeRel
{
    public partial class AppShell : Shell
    {
        public AppShell()
        {
            InitializeComponent();

            // home

            // contact us and service
            Routing.RegisterRoute("contactus", typeof(Views.ContactUsPage));

            // payments

            // transactions

            // settings
        }
    }
}
