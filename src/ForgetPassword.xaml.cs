/*
 * Resets a user's password. The user is found by phone number, and the new password must meet the
 * pattern and match its confirmation. The hash is then saved before the page returns to sign-in.
 */
namespace MeltaTec
{
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Data.Entity.Migrations;
    using System.Windows.Media.TextFormatting;

    public partial class ForgetPassword : Page
    {
        private FaceBook3Entities1 db = new FaceBook3Entities1();
        public ForgetPassword()
        {
            InitializeComponent();
        }
        private void UpdatePass(object sender, RoutedEventArgs e)
        {
            try
            {
                User user = db.Users.FirstOrDefault(x => x.PhoneNumber == PhoneNumtxt.Text);
                // The pattern needs an uppercase letter, a digit and one of !@#$%^&*?, so "Abc1!"
                // passes but "abc1!" fails; an unknown phone number gives a null user.
                if (user != null && (Regex.IsMatch(NEWPASS.Password, "^(?=.*[A-Z])(?=.*\\d)(?=.*[!@#$%^&*?]).+$")) && (NEWPASS.Password == CONPASS.Password))
                {
                    user.PassWord = PasswordHash.Hash(NEWPASS.Password);
                    db.Users.AddOrUpdate(user);
                    db.SaveChanges();
                    MessageBox.Show("PassWord Updated Successfully");
                    SignIn signIn = new SignIn();
                    NavigationService.Navigate(signIn);

                }
                else
                {
                    MessageBox.Show("Wrong PhoneNumber Or the New Pass And Pass Confirmation Unmatched");
                }
            }
            catch
            {
                // A fresh context drops the failed change so a later save does not retry it.
                db = new FaceBook3Entities1();
                MessageBox.Show("ERRORRRRRR");
            }
           
        }

    }
}
