/*
 * Profile page for a signed-in user that copies each field of the given User into its controls;
 * Button_Click_1 goes back to sign-in.
 */
namespace MeltaTec
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for tryanotherprofile.xaml
    /// </summary>
    public partial class tryAnotherProfile : Page
    {
        private FaceBook3Entities1 db = new FaceBook3Entities1();
        public tryAnotherProfile(User user)
        {
            InitializeComponent();
            UserName.Content = user.UserName + " Profile";
            UserNametxt.Text = user.UserName;
            // The box receives the stored PassWord value, which is the hash written at sign-up,
            // not the typed password.
            PASSBOX.Password = user.PassWord;
            // A null Age yields an empty string from Nullable ToString.
            Agetxt.Text = user.Age.ToString();
            Gender.Text = user.Gender;
            PhoneNumber.Text = user.PhoneNumber;
            Citytxt.Text = user.City;
        }

       
        private void Button_Click(object sender, RoutedEventArgs e)
        {

        }

        private void PhoneNumber_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            SignIn signIn = new SignIn();
            NavigationService.Navigate(signIn);

        }
    }
}
