/*
 * An Entity Framework migration whose Up and Down both leave the database schema unchanged.
 */
namespace IXVIRO.VIS.DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class vis : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
