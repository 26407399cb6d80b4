namespace MeltaTec
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    public partial class adminLogin : Page
    {
        private FaceBook3Entities1 db = new FaceBook3Entities1();
        public adminLogin()
        {
            InitializeComponent();
        }
        private void LOGBTN(object sender, RoutedEventArgs e)
        {
            try
            {
                Admin target = new Admin();
                target = db.Admins.First(x => x.admin_Username == AdminNametxt.Text && x.admin_Pass == AdminPass.Password);
                adminProfile login = new adminProfile();
                NavigationService.Navigate(login);
            }
            catch
            {
                MessageBox.Show("Wrong Admin Name Or Password");
            }
        }
    }
}
