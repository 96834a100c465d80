/*
 * Defines one Entity Framework migration step. Up builds nine tables, each keyed by an
 * auto-incrementing long ID, and links them through foreign keys, with an index on every foreign
 * key column. Down undoes the step in three phases: constraints first, then indexes, then tables.
 * Identity and MessageType are the parents of most other tables, so deleting a row in either
 * cascades into the dependent rows.
 */
namespace IXVIRO.VIS.DataAccess.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class initial : DbMigration
    {
        /// <summary>
        /// Each ForeignKey call in a table definition is paired with an Index call on the same
        /// column, so lookups from the child side are indexed.
        /// </summary>
        public override void Up()
        {
            // Subscriber_ID is required, so every ACL row belongs to exactly one Identity. With
            // cascadeDelete, removing that Identity also removes all of its ACL rows.
            CreateTable(
                "dbo.ACLObject",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        ValidFrom = c.DateTime(nullable: false),
                        Operations = c.String(nullable: false),
                        Subscriber_ID = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Identity", t => t.Subscriber_ID, cascadeDelete: true)
                .Index(t => t.Subscriber_ID);
            
            // Identity is referenced by ACLObject, Subscription and UploadedMessage, each with
            // cascade delete. Deleting one Identity row therefore also deletes its rows in all
            // three of those tables.
            CreateTable(
                "dbo.Identity",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        Specifier = c.String(nullable: false),
                        Type = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Has no foreign keys. RoutingKey is the only nullable column; the connection count
            // and both dates are required.
            CreateTable(
                "dbo.ConnectionInformation",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        RoutingKey = c.String(),
                        ValidFrom = c.DateTime(nullable: false),
                        pastConnectionCount = c.Int(nullable: false),
                        LastConnection = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Has no foreign keys. Subscriber is plain text rather than a reference to Identity,
            // so log rows are not affected when identities are deleted. TimeStamp is also stored
            // as a string.
            CreateTable(
                "dbo.LogEvent",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        pastLoginCount = c.Int(nullable: false),
                        TimeStamp = c.String(),
                        Thread = c.String(),
                        LogLevel = c.String(),
                        Logger = c.String(),
                        Exception = c.String(),
                        pastMessageCount = c.Int(nullable: false),
                        Message = c.String(),
                        DateOfFirstLogin = c.DateTime(nullable: false),
                        StackTrace = c.String(),
                        Subscriber = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
            // MessageType is the parent of PublishedMessage, Subscription and UploadedMessage,
            // each with cascade delete.
            CreateTable(
                "dbo.MessageType",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        Payload = c.String(),
                        Description = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
            // MessageType_ID is nullable, so a message may have no type. When it is set, deleting
            // that type deletes the message. The RouteStatus key is required and has no cascade,
            // so deleting a RouteStatus that a message still references fails.
            CreateTable(
                "dbo.PublishedMessage",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        Payload = c.Binary(nullable: false),
                        FileName = c.String(nullable: false),
                        EntryDate = c.DateTime(),
                        ValidFrom = c.DateTime(),
                        ValidUntil = c.DateTime(),
                        MessageStateChange = c.DateTime(nullable: false),
                        MessageType_ID = c.Long(),
                        MessageStatus_ID = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.RouteStatus", t => t.MessageStatus_ID)
                .ForeignKey("dbo.MessageType", t => t.MessageType_ID, cascadeDelete: true)
                .Index(t => t.MessageStatus_ID)
                .Index(t => t.MessageType_ID);
            
            CreateTable(
                "dbo.RouteStatus",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        Description = c.String(),
                        Position = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // Both foreign keys are required and cascading, so a subscription is removed when
            // either its MessageType or its Identity is deleted. Start and Interval are required
            // strings, not date or time columns.
            CreateTable(
                "dbo.Subscription",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        Start = c.String(nullable: false),
                        Interval = c.String(nullable: false),
                        LastActivity = c.DateTime(),
                        CreationDate = c.DateTime(),
                        MessageType_ID = c.Long(nullable: false),
                        SubscriberIdentity_ID = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.MessageType", t => t.MessageType_ID, cascadeDelete: true)
                .ForeignKey("dbo.Identity", t => t.SubscriberIdentity_ID, cascadeDelete: true)
                .Index(t => t.MessageType_ID)
                .Index(t => t.SubscriberIdentity_ID);
            
            // Both foreign keys are required and cascading. From_ID points to Identity.
            // SignedBinary and Payload are both required, while Integrity may be null.
            CreateTable(
                "dbo.UploadedMessage",
                c => new
                    {
                        ID = c.Long(nullable: false, identity: true),
                        IsCoded = c.Boolean(nullable: false),
                        Payload = c.String(nullable: false),
                        IsEncrypted = c.Boolean(nullable: false),
                        IsCompressed = c.Boolean(nullable: false),
                        EntryDate = c.DateTime(),
                        SignedBinary = c.Binary(nullable: false),
                        Integrity = c.String(),
                        Expires = c.Boolean(nullable: false),
                        CreationDate = c.DateTime(nullable: false),
                        MessageType_ID = c.Long(nullable: false),
                        From_ID = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.ID)
                .ForeignKey("dbo.Identity", t => t.From_ID, cascadeDelete: true)
                .ForeignKey("dbo.MessageType", t => t.MessageType_ID, cascadeDelete: true)
                .Index(t => t.From_ID)
                .Index(t => t.MessageType_ID);
            
        }
        
        /// <summary>
        /// Drops constraints before anything else, because SQL Server refuses to drop a table that
        /// a foreign key still references. For example, Identity could not be dropped while
        /// ACLObject's constraint on Subscriber_ID still exists.
        /// </summary>
        public override void Down()
        {
            DropForeignKey("dbo.UploadedMessage", "MessageType_ID", "dbo.MessageType");
            DropForeignKey("dbo.UploadedMessage", "From_ID", "dbo.Identity");
            DropForeignKey("dbo.Subscription", "SubscriberIdentity_ID", "dbo.Identity");
            DropForeignKey("dbo.Subscription", "MessageType_ID", "dbo.MessageType");
            DropForeignKey("dbo.PublishedMessage", "MessageType_ID", "dbo.MessageType");
            DropForeignKey("dbo.PublishedMessage", "MessageStatus_ID", "dbo.RouteStatus");
            DropForeignKey("dbo.ACLObject", "Subscriber_ID", "dbo.Identity");
            // Each index dropped here backs a foreign key column, so it is removed only after its
            // constraint has gone.
            DropIndex("dbo.UploadedMessage", new[] { "MessageType_ID" });
            DropIndex("dbo.UploadedMessage", new[] { "From_ID" });
            DropIndex("dbo.Subscription", new[] { "SubscriberIdentity_ID" });
            DropIndex("dbo.Subscription", new[] { "MessageType_ID" });
            DropIndex("dbo.PublishedMessage", new[] { "MessageType_ID" });
            DropIndex("dbo.PublishedMessage", new[] { "MessageStatus_ID" });
            DropIndex("dbo.ACLObject", new[] { "Subscriber_ID" });
            // No constraints remain at this point, so the tables can be dropped in reverse
            // creation order without any reference blocking them.
            DropTable("dbo.UploadedMessage");
            DropTable("dbo.Subscription");
            DropTable("dbo.RouteStatus");
            DropTable("dbo.PublishedMessage");
            DropTable("dbo.MessageType");
            DropTable("dbo.LogEvent");
            DropTable("dbo.ConnectionInformation");
            DropTable("dbo.Identity");
            DropTable("dbo.ACLObject");
        }
    }
}
