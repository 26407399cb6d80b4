/*
 * Sign-in page that checks a username and password against Users and opens the profile page, with
 * buttons leading to password reset, sign-up and admin login.
 */
namespace MeltaTec
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    public partial class SignIn : Page
    {
        FaceBook3Entities1 db = new FaceBook3Entities1();
        public SignIn()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Filtering by name runs in the database, then AsEnumerable loads those rows so
                // PasswordHash.Verify, which SQL cannot run, picks the first row whose hash fits;
                // if none fits, First throws.
                User user = db.Users.Where(x => x.UserName == UserNameLogintxt.Text).AsEnumerable().First(x => PasswordHash.Verify(PassBoxLogin.Password, x.PassWord));
                tryAnotherProfile profilenew = new tryAnotherProfile(user);
                NavigationService.Navigate(profilenew);
            }
            catch (System.InvalidOperationException)
            {
                // InvalidOperationException from First means no name and password pair matched.
                MessageBox.Show("Wrong Name Or PAssword");
            }
            catch (System.Exception ex)
            {
                // Other failures, such as a database error, show their innermost message.
                MessageBox.Show(ex.GetBaseException().Message);
            }
           
        }

        private void UserNameLogintxt_TextChanged(object sender, TextChangedEventArgs e)
        {
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            ForgetPassword forget = new ForgetPassword();
            NavigationService.Navigate(forget);
        }

        private void Button_Click_2(object sender,RoutedEventArgs e)
        {
             SignUp signUp = new SignUp();
            NavigationService.Navigate(signUp);

        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            adminLogin login = new adminLogin();
            NavigationService.Navigate(login);
        }
    }
    
}
