/*
 * Lookup entity for a status with a description and an integer Position.
 */
namespace IXVIRO.VIS.DataAccess
{
    public class RouteStatus
    {
        public long ID { get; set; }
        public string Description { get; set; }
        public int Position { get; set; }
    }
}
