/*
 * Another migration with empty Up and Down, so applying or reverting it changes nothing.
 */
namespace IXVIRO.VIS.DataAccess.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class vis1 : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
