/*
 * Admin page that deletes a user by phone number and searches users by city, showing the results
 * in a grid.
 */
namespace MeltaTec
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Linq;

    public partial class adminProfile : Page
    {
        private FaceBook3Entities1 db = new FaceBook3Entities1();
        public adminProfile()
        {
            InitializeComponent();
        }
        private void DeleteBTN(object sender, RoutedEventArgs e)
        {
            try
            {
                // First throws InvalidOperationException when no phone number matches; with
                // duplicates only the first row is removed.
                User user = db.Users.First(x => x.PhoneNumber == AdminDeleteUser.Text);
                db.Users.Remove(user);
                db.SaveChanges();
                MessageBox.Show("The Task Is Done !");
            }
            catch (InvalidOperationException)
            {
                MessageBox.Show("This Number Doesnt is Wrong");
            }
            catch (Exception ex)
            {
                // A new context forgets the pending removal so later saves do not repeat it.
                db = new FaceBook3Entities1();
                MessageBox.Show(ex.GetBaseException().Message);
            }
            
            
        }

        private void SearchBTN(object sender, RoutedEventArgs e)
        {
            try
            {
                // Contains matches part of the city name, so "ton" lists any city containing those
                // letters.
                dgSearch.ItemsSource = db.Users.Where(x => x.City.Contains(CitySearch.Text) ).ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.GetBaseException().Message);
            }
            
        }
    }
}
