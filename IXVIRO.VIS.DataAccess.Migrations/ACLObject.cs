/*
 * Entity Framework row linking a required subscriber Identity to a required Operations string and
 * a ValidFrom start time.
 */
namespace IXVIRO.VIS.DataAccess
{
    using System;
    using System.ComponentModel.DataAnnotations;

    public class ACLObject
    {
        public long ID { get; set; }
        public DateTime ValidFrom { get; set; }
        [Required]
        public string Operations { get; set; }
        [Required]
        public virtual Identity Subscriber { get; set; }
    }
}
