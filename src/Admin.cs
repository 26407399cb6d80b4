/*
 * Entity row for an admin account: id, username and stored password.
 */
namespace MeltaTec
{
    public partial class Admin
    {
        public int admin_id { get; set; }
        public string admin_Username { get; set; }
        public string admin_Pass { get; set; }
    }
}
