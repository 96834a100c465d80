/*
 * Outgoing message entity with a required binary payload and file name, optional lifecycle dates,
 * and links to its MessageType and RouteStatus.
 */
namespace IXVIRO.VIS.DataAccess
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class PublishedMessage
    {
        public long ID { get; set; }
        [Required]
        public byte[] Payload { get; set; }
        [Required]
        public string FileName { get; set; }
        public DateTime? EntryDate { get; set; }
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidUntil { get; set; }
        /// <summary>
        /// Not nullable, so a value is always stored, unlike the three dates above.
        /// </summary>
        public DateTime MessageStateChange { get; set; }
        public virtual MessageType MessageType { get; set; }
        public virtual RouteStatus MessageStatus { get; set; }
    }
}
