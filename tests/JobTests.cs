/*
 * Runs each test against a database rebuilt from the schema script. xUnit creates a new class
 * instance per test, so the constructor deletes FaceBook3.db and replays FaceBook3.sql before
 * every test. AddUsers saves users in one context, and SignIn finds them by name and checks the
 * password with PasswordHash. The tests then read results back through fresh contexts, so they see
 * what was saved rather than tracked entities.
 */
namespace MeltaTec.Tests
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using Xunit;

    // Each job of the pages, done on FaceBook3Entities1 as its handler does it, on a fresh FaceBook3.db.
    public class JobTests
    {
        /// <summary>
        /// Both files are looked up in the test output folder, and File.Delete does nothing when
        /// the file is absent.
        /// </summary>
        public JobTests()
        {
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            var file = Path.Combine(folder, "FaceBook3.db");
            File.Delete(file);
            using (var connection = new SQLiteConnection("data source=" + file))
            {
                connection.Open();
                using (var command = new SQLiteCommand(File.ReadAllText(Path.Combine(folder, "FaceBook3.sql")), connection))
                {
                    command.ExecuteNonQuery();
                }
            }
        }

        private static void AddUsers(params User[] users)
        {
            using (var db = new FaceBook3Entities1())
            {
                db.Users.AddRange(users);
                db.SaveChanges();
            }
        }

        private static User SignIn(string name, string password)
        {
            using (var db = new FaceBook3Entities1())
            {
                // The name filter runs in SQL, but Verify cannot be translated, so AsEnumerable
                // moves the password check into memory. First throws InvalidOperationException
                // when no row with that name matches the password, and the tests treat that as a
                // failed sign-in.
                return db.Users.Where(x => x.UserName == name).AsEnumerable().First(x => PasswordHash.Verify(password, x.PassWord));
            }
        }

        [Fact]
        public void SignUpThenSignIn()
        {
            AddUsers(new User { UserName = "Mona", PassWord = PasswordHash.Hash("Secret1!"), Age = 30, Gender = "Female", PhoneNumber = "01012345678", City = "Cairo" });

            var user = SignIn("Mona", "Secret1!");
            Assert.DoesNotContain("Secret1!", user.PassWord);
            Assert.Equal(30, user.Age);
            Assert.Equal("01012345678", user.PhoneNumber);
            // UserID is never set here, so a positive value shows the database assigned the key.
            Assert.True(user.UserID > 0);
            // Only the first letter's case differs, yet the derived hash differs, so SignIn
            // throws.
            Assert.Throws<InvalidOperationException>(() => SignIn("Mona", "secret1!"));
        }

        [Fact]
        public void ForgetPasswordSetsTheNewPassword()
        {
            AddUsers(new User { UserName = "Omar", PassWord = PasswordHash.Hash("Old1!pass"), PhoneNumber = "01099999999" });

            using (var db = new FaceBook3Entities1())
            {
                // FirstOrDefault gives null for a number nobody has, where First would throw.
                Assert.Null(db.Users.FirstOrDefault(x => x.PhoneNumber == "01000000000"));
                User user = db.Users.FirstOrDefault(x => x.PhoneNumber == "01099999999");
                user.PassWord = PasswordHash.Hash("New2@pass");
                // The user is already tracked by this context, so AddOrUpdate matches it by key
                // and SaveChanges updates the row instead of adding a second one.
                db.Users.AddOrUpdate(user);
                db.SaveChanges();
            }

            Assert.Equal("Omar", SignIn("Omar", "New2@pass").UserName);
            Assert.Throws<InvalidOperationException>(() => SignIn("Omar", "Old1!pass"));
        }

        [Fact]
        public void AdminLogsIn()
        {
            using (var db = new FaceBook3Entities1())
            {
                db.Admins.Add(new Admin { admin_Username = "root", admin_Pass = PasswordHash.Hash("Admin1!") });
                db.SaveChanges();
            }

            using (var db = new FaceBook3Entities1())
            {
                Func<string, Admin> login = pass => db.Admins.Where(x => x.admin_Username == "root").AsEnumerable().First(x => PasswordHash.Verify(pass, x.admin_Pass));
                Assert.DoesNotContain("Admin1!", login("Admin1!").admin_Pass);
                Assert.Throws<InvalidOperationException>(() => login("admin1!"));
            }
        }

        [Fact]
        public void AdminDeletesTheUserWithThatPhoneNumber()
        {
            AddUsers(new User { UserName = "Ali", PhoneNumber = "01011111111" }, new User { UserName = "Sara", PhoneNumber = "01022222222" });

            using (var db = new FaceBook3Entities1())
            {
                // Remove deletes only the row with this number, which leaves Sara as the sole
                // user.
                User us = db.Users.First(x => x.PhoneNumber == "01011111111");
                db.Users.Remove(us);
                db.SaveChanges();
            }

            using (var db = new FaceBook3Entities1())
            {
                Assert.Equal(new[] { "Sara" }, db.Users.Select(x => x.UserName).ToArray());
            }
        }

        [Fact]
        public void AdminSearchesUsersByCity()
        {
            AddUsers(new User { UserName = "Ali", City = "Cairo" }, new User { UserName = "Sara", City = "New Cairo" }, new User { UserName = "Hany", City = "Giza" });

            using (var db = new FaceBook3Entities1())
            {
                // Contains becomes a substring match in SQL, so New Cairo matches along with Cairo
                // and Giza does not. The names are sorted because the query fixes no row order.
                var found = db.Users.Where(x => x.City.Contains("Cairo")).ToList();
                Assert.Equal(new[] { "Ali", "Sara" }, found.Select(x => x.UserName).OrderBy(x => x).ToArray());
            }
        }
    }
}
