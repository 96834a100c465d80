/*
 * Entity binding a required subscriber Identity to a required MessageType, with Start and Interval
 * stored as text.
 */
namespace IXVIRO.VIS.DataAccess
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class Subscription
    {
        public long ID { get; set; }
        [Required]
        public string Start { get; set; }
        [Required]
        public string Interval { get; set; }
        /// <summary>
        /// Both timestamps are nullable and not Required, so rows may leave them empty.
        /// </summary>
        public DateTime? LastActivity { get; set; }
        public DateTime? CreationDate { get; set; }
        [Required]
        public virtual MessageType MessageType { get; set; }
        [Required]
        public virtual Identity SubscriberIdentity { get; set; }
    }
}
