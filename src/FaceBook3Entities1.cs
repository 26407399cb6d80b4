/*
 * Entity Framework context that opens the database named by the FaceBook3Entities1 connection
 * string and exposes the Admin and User tables; each page creates its own instance.
 */
namespace MeltaTec
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class FaceBook3Entities1 : DbContext
    {
        public FaceBook3Entities1()
            : base("name=FaceBook3Entities1")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Admin> Admins { get; set; }
        public virtual DbSet<User> Users { get; set; }
    }
}
