/*
 * Incoming message from a required sender Identity, with required text Payload and SignedBinary
 * plus flags for coding, encryption, compression and expiry.
 */
namespace IXVIRO.VIS.DataAccess
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class UploadedMessage
    {
        public long ID { get; set; }
        public bool IsCoded { get; set; }
        [Required]
        public string Payload { get; set; }
        public bool IsEncrypted { get; set; }
        public bool IsCompressed { get; set; }
        public DateTime? EntryDate { get; set; }
        [Required]
        public byte[] SignedBinary { get; set; }
        /// <summary>
        /// Optional, unlike Payload and SignedBinary.
        /// </summary>
        public string Integrity { get; set; }
        public bool Expires { get; set; }
        /// <summary>
        /// Non-nullable, unlike EntryDate, so a value is always stored.
        /// </summary>
        public DateTime CreationDate { get; set; }
        [Required]
        public virtual MessageType MessageType { get; set; }
        [Required]
        public virtual Identity From { get; set; }
    }
}
