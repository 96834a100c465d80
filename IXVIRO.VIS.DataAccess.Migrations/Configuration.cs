/*
 * Migrations setup for VISContext that turns off automatic migrations, so every schema change
 * needs an explicit migration class.
 */
namespace IXVIRO.VIS.DataAccess.Migrations
{
    using System.Data.Entity.Migrations;

    public sealed class Configuration : DbMigrationsConfiguration<VISContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = false;
        }
    }
}
