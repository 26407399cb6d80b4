/*
 * Shows a profile heading for the given name and fills a grid with matching users; the button
 * returns to sign-in.
 */
namespace MeltaTec
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Linq;

    /// <summary>
    /// Interaction logic for Profile.xaml
    /// </summary>
    public partial class Profile : Page
    {
        private FaceBook3Entities1 db = new FaceBook3Entities1();
        public Profile(string name)
        {
            InitializeComponent();
            UserName.Content = name + " Profile";
            // Contains matches substrings, so "Al" also lists "Sal", and several rows can appear.
            DGINFO.ItemsSource = db.Users.Where(x => x.UserName.Contains(name)).ToList();
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            SignIn sign = new SignIn();
            NavigationService.Navigate(sign);
        }
    }
}
