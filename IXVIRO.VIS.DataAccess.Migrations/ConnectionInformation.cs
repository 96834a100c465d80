/*
 * Entity with no required columns, holding a routing key, validity start, past connection count
 * and last connection time.
 */
namespace IXVIRO.VIS.DataAccess
{
    using System;

    public class ConnectionInformation
    {
        public long ID { get; set; }
        public string RoutingKey { get; set; }
        public DateTime ValidFrom { get; set; }
        public int pastConnectionCount { get; set; }
        public DateTime LastConnection { get; set; }
    }
}
