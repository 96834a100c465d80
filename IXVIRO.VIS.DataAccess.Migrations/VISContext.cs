namespace IXVIRO.VIS.DataAccess
{
    using System.Data.Entity;
    using System.Data.Entity.ModelConfiguration.Conventions;

    /// <summary>
    /// The model that the migrations in IXVIRO.VIS.DataAccess.Migrations were made from.
    /// </summary>
    public class VISContext : DbContext
    {
        public DbSet<ACLObject> ACLObjects { get; set; }
        public DbSet<ConnectionInformation> ConnectionInformations { get; set; }
        public DbSet<Identity> Identities { get; set; }
        public DbSet<LogEvent> LogEvents { get; set; }
        public DbSet<MessageType> MessageTypes { get; set; }
        public DbSet<PublishedMessage> PublishedMessages { get; set; }
        public DbSet<RouteStatus> RouteStatuses { get; set; }
        public DbSet<Subscription> Subscriptions { get; set; }
        public DbSet<UploadedMessage> UploadedMessages { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // A published message may have no type, yet is deleted with its type; its status stays
            // required and blocks the status' deletion.
            modelBuilder.Entity<PublishedMessage>().HasOptional(m => m.MessageType).WithMany().WillCascadeOnDelete(true);
            modelBuilder.Entity<PublishedMessage>().HasRequired(m => m.MessageStatus).WithMany().WillCascadeOnDelete(false);
        }
    }
}
