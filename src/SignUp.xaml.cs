/*
 * Registers a user. The password must meet the pattern and the phone number must be 11 characters,
 * then the fields are stored with the password hashed. The radio handlers set gender beforehand.
 */
namespace MeltaTec
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Text.RegularExpressions;

    public partial class SignUp : Page
    {
        private FaceBook3Entities1 db = new FaceBook3Entities1();

        public SignUp()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// Stays null if neither gender radio button was checked, and Gender is then saved as null.
        /// </summary>
        private string gender;
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                User user = new User();
                if ((Regex.IsMatch(PassBox.Password, "^(?=.*[A-Z])(?=.*\\d)(?=.*[!@#$%^&*?]).+$")) && ((PhoneNumtxt.Text.Length) == 11))
                {
                    user.UserName = UserNametxt.Text;
                    user.PassWord = PasswordHash.Hash(PassBox.Password);
                    // int.Parse throws on an empty or non-numeric age, which the catch reports
                    // before anything is added.
                    user.Age = int.Parse(Agetxt.Text);
                    user.Gender = gender;
                    user.PhoneNumber = PhoneNumtxt.Text;
                    user.City = ComboCity.Text;
                    db.Users.Add(user);
                    db.SaveChanges();
                    MessageBox.Show("Data Added Successfully");

                }
                else
                {
                    MessageBox.Show("WRRONNNNG");
                }
                
            }
            catch
            {
                // Replacing the context discards an added user whose save failed, so the next
                // click does not save it again.
                db = new FaceBook3Entities1();
                MessageBox.Show("ERROR");
            }


        }
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            SignIn signIn = new SignIn();
            NavigationService.Navigate(signIn);
        }

        private void MaleRB_Checked(object sender, RoutedEventArgs e)
        {
            gender = "Male";
        }

        private void FemaleRB_Checked(object sender, RoutedEventArgs e)
        {
            gender = "Female";
        }
    }
}
