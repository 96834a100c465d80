/*
 * Empty migration; moving forward or rolling back through it runs no schema operations.
 */
namespace IXVIRO.VIS.DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class vis2 : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
