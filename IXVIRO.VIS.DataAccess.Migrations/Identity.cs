/*
 * Entity pairing a required Specifier with a required Type, referenced as subscriber or sender by
 * other entities.
 */
namespace IXVIRO.VIS.DataAccess
{
    using System.ComponentModel.DataAnnotations;

    public class Identity
    {
        public long ID { get; set; }
        [Required]
        public string Specifier { get; set; }
        [Required]
        public string Type { get; set; }
    }
}
