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
                User user = new User();
                User g = user = db.Users.First(x => x.UserName == UserNameLogintxt.Text && x.PassWord == PassBoxLogin.Password);
                tryAnotherProfile profilenew = new tryAnotherProfile(g);
                NavigationService.Navigate(profilenew);
            }
            catch
            {
                MessageBox.Show("Wrong Name Or PAssword");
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
             SignUp ss = new SignUp();
            NavigationService.Navigate(ss);

        }

        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            adminLogin ad = new adminLogin();
            NavigationService.Navigate(ad);
        }
    }
    
}
