/*
 * Admin login page that matches a username and password against Admins and opens the admin profile
 * page on success.
 */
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
                // As in SignIn, rows are filtered by name in the database and verified in memory;
                // First throws InvalidOperationException when no row passes.
                Admin target = db.Admins.Where(x => x.admin_Username == AdminNametxt.Text).AsEnumerable().First(x => PasswordHash.Verify(AdminPass.Password, x.admin_Pass));
                adminProfile profile = new adminProfile();
                NavigationService.Navigate(profile);
            }
            catch (System.InvalidOperationException)
            {
                MessageBox.Show("Wrong Admin Name Or Password");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.GetBaseException().Message);
            }
        }
    }
}
