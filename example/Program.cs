/*
 * Reads the RTZ route file given as the only argument and prints the route name and each
 * waypoint's id, name and position. It then writes the route as a message file into the folder
 * named by the MessageFolder setting and reports the newest route_*.xml there. Finally it swaps in
 * a fixed manifest token resolver, scripts every migration from an empty database and saves the
 * SQL as vis-schema.sql beside the route. It returns 1 when the argument count is wrong or the
 * file is missing, and 0 otherwise.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using IXVIRO.VIS.DataAccess.Migrations;
using IXVIRO.VIS.Utils;
using RtzTools;

namespace Example
{
    /// <summary>
    /// Reads an RTZ route, writes it as a message file and writes the SQL Server script of the database migrations.
    /// </summary>
    public class Program
    {
        // No SQL Server runs here: EF is told the server version instead of asking it.
        private class ManifestToken : IManifestTokenResolver
        {
            public string ResolveManifestToken(DbConnection connection)
            {
                // The token picks the SQL Server provider manifest that EF uses for column types
                // in the script, so no connection is opened to learn the server version.
                return "2008";
            }
        }

        public static int Main(string[] args)
        {
            if (args.Length != 1 || !File.Exists(args[0]))
            {
                Console.WriteLine("usage: Example.exe <route.rtz>");
                return 1;
            }

            Route route;
            using (var stream = File.OpenRead(args[0]))
                route = (Route)new XmlSerializer(typeof(Route)).Deserialize(stream);
            Console.WriteLine("Route {0}", route.routeInfo.routeName);
            foreach (var waypoint in route.waypoints.waypoint)
                Console.WriteLine("  waypoint {0} {1}: lat {2}, lon {3}", waypoint.id, waypoint.name, waypoint.position.lat, waypoint.position.lon);

            string folder = AppConfigManager.AppConf_GetStringValue("MessageFolder");
            Directory.CreateDirectory(folder);
            FileUtils.WriteMessageToDisk(route, Logging.GetDefaultClassLogger(), folder, "route");
            // The chosen file name is not taken from the call, so the most recently written
            // route_*.xml is taken instead; Last throws if the folder holds none.
            var routeFile = new DirectoryInfo(folder).GetFiles("route_*.xml").OrderBy(file => file.LastWriteTimeUtc).Last();
            Console.WriteLine("Route written to {0}", routeFile.FullName);

            // This must run before the DbMigrator below loads the EF configuration, because Loaded
            // is raised when that configuration is loaded.
            DbConfiguration.Loaded += (sender, e) => e.ReplaceService<IManifestTokenResolver>((service, key) => new ManifestToken());
            // The script goes from "0", the empty database, to the latest migration (null target),
            // without executing anything.
            string script = new MigratorScriptingDecorator(new DbMigrator(new Configuration())).ScriptUpdate("0", null);
            string scriptPath = Path.Combine(folder, "vis-schema.sql");
            File.WriteAllText(scriptPath, script);
            Console.WriteLine("Schema script written to {0}", Path.GetFullPath(scriptPath));
            return 0;
        }
    }
}
