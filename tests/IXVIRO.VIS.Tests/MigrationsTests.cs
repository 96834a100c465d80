/*
 * Generates SQL scripts from the migrations without a database server by making EF resolve a fixed
 * manifest token. It then checks the full script from the empty database and the script that
 * starts after the first migration.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using System.Linq;
using System.Text.RegularExpressions;
using IXVIRO.VIS.DataAccess.Migrations;
using Xunit;

namespace IXVIRO.VIS.Tests
{
    public class MigrationsTests
    {
        // No SQL Server runs here: EF is told the server version instead of asking it.
        private class ManifestToken : IManifestTokenResolver
        {
            public string ResolveManifestToken(DbConnection connection)
            {
                return "2008";
            }
        }

        static MigrationsTests()
        {
            // The static constructor registers the handler once, before any DbMigrator in this
            // class loads the EF configuration.
            DbConfiguration.Loaded += (sender, e) => e.ReplaceService<IManifestTokenResolver>((service, key) => new ManifestToken());
        }

        /// <summary>
        /// A null target makes the script run from the given migration up to the latest one.
        /// </summary>
        private static string Script(string from)
        {
            return new MigratorScriptingDecorator(new DbMigrator(new Configuration())).ScriptUpdate(from, null);
        }

        [Fact]
        public void ScriptsTheSchemaFromNothing()
        {
            // The migrations must be found in this order; the scripts below rely on there being
            // four.
            Assert.Equal(new[] { "201612121107201_initial", "201612131419335_vis", "201612161047532_vis1", "201612190812038_vis2" },
                new DbMigrator(new Configuration()).GetLocalMigrations());

            // Splitting on '\n' and trimming removes the '\r' and the indentation, so lines can be
            // compared exactly.
            var lines = Script("0").Split('\n').Select(line => line.Trim()).ToList();
            foreach (var table in new[] { "ACLObject", "Identity", "ConnectionInformation", "LogEvent", "MessageType", "PublishedMessage", "RouteStatus", "Subscription", "UploadedMessage" })
                Assert.Contains("CONSTRAINT [PK_dbo." + table + "] PRIMARY KEY ([ID])", lines);
            // Ten tables means the nine model tables plus __MigrationHistory.
            Assert.Equal(10, lines.Count(line => line.StartsWith("CREATE TABLE")));
            // Only the key from PublishedMessage to RouteStatus lacks ON DELETE CASCADE, matching
            // the required status with cascade turned off in VISContext.
            Assert.Equal(new[]
            {
                "ALTER TABLE [dbo].[ACLObject] ADD CONSTRAINT [FK_dbo.ACLObject_dbo.Identity_Subscriber_ID] FOREIGN KEY ([Subscriber_ID]) REFERENCES [dbo].[Identity] ([ID]) ON DELETE CASCADE",
                "ALTER TABLE [dbo].[PublishedMessage] ADD CONSTRAINT [FK_dbo.PublishedMessage_dbo.RouteStatus_MessageStatus_ID] FOREIGN KEY ([MessageStatus_ID]) REFERENCES [dbo].[RouteStatus] ([ID])",
                "ALTER TABLE [dbo].[PublishedMessage] ADD CONSTRAINT [FK_dbo.PublishedMessage_dbo.MessageType_MessageType_ID] FOREIGN KEY ([MessageType_ID]) REFERENCES [dbo].[MessageType] ([ID]) ON DELETE CASCADE",
                "ALTER TABLE [dbo].[Subscription] ADD CONSTRAINT [FK_dbo.Subscription_dbo.MessageType_MessageType_ID] FOREIGN KEY ([MessageType_ID]) REFERENCES [dbo].[MessageType] ([ID]) ON DELETE CASCADE",
                "ALTER TABLE [dbo].[Subscription] ADD CONSTRAINT [FK_dbo.Subscription_dbo.Identity_SubscriberIdentity_ID] FOREIGN KEY ([SubscriberIdentity_ID]) REFERENCES [dbo].[Identity] ([ID]) ON DELETE CASCADE",
                "ALTER TABLE [dbo].[UploadedMessage] ADD CONSTRAINT [FK_dbo.UploadedMessage_dbo.Identity_From_ID] FOREIGN KEY ([From_ID]) REFERENCES [dbo].[Identity] ([ID]) ON DELETE CASCADE",
                "ALTER TABLE [dbo].[UploadedMessage] ADD CONSTRAINT [FK_dbo.UploadedMessage_dbo.MessageType_MessageType_ID] FOREIGN KEY ([MessageType_ID]) REFERENCES [dbo].[MessageType] ([ID]) ON DELETE CASCADE",
            }, lines.Where(line => line.Contains("FOREIGN KEY")));
            // Seven indexes, one for each of the seven foreign key columns listed above.
            Assert.Equal(7, lines.Count(line => line.StartsWith("CREATE INDEX")));
            // The column has no NOT NULL because the message type of a published message is
            // optional.
            Assert.Contains("[MessageType_ID] [bigint],", lines);
            // One history row for each of the four migrations.
            Assert.Equal(4, lines.Count(line => line.StartsWith("INSERT [dbo].[__MigrationHistory]")));
        }

        [Fact]
        public void LaterStepsOnlyRecordHistory()
        {
            // Starting after the first migration, no table is created and only three history rows
            // are added, so the later migrations change no schema.
            string script = Script("201612121107201_initial");
            Assert.DoesNotContain("CREATE TABLE", script);
            Assert.Equal(3, Regex.Matches(script, @"INSERT \[dbo\]\.\[__MigrationHistory\]").Count);
        }
    }
}
