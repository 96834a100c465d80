/*
 * Lookup entity giving a message type an optional payload and description.
 */
namespace IXVIRO.VIS.DataAccess
{
    public class MessageType
    {
        public long ID { get; set; }
        public string Payload { get; set; }
        public string Description { get; set; }
    }
}
