/*
 * User entity; PassWord holds the PasswordHash.Hash output written at sign-up and reset, and Age
 * may be null.
 */
namespace MeltaTec
{
    using System;
    
    public partial class User
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string PassWord { get; set; }
        public Nullable<int> Age { get; set; }
        public string Gender { get; set; }
        public string PhoneNumber { get; set; }
        public string City { get; set; }
    }
}
