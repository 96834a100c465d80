/*
 * Parses an RTZ document into the Route classes, serializes it back and parses that again,
 * checking typed values, attributes caught by AnyAttr and elements caught by Any. It also checks
 * that a root element outside the RTZ namespace is refused.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using RtzTools;
using Xunit;

namespace IXVIRO.VIS.Tests
{
    public class RouteTests
    {
        /// <summary>
        /// The sample covers typed attributes, leg attributes that have no typed property and an
        /// unknown element under extensions.
        /// </summary>
        private const string Document =
@"<route xmlns='http://www.cirm.org/RTZ/1/0' version='1.0'>
  <routeInfo routeName='Oslo - Kiel' vesselName='Nordlys' />
  <waypoints>
    <waypoint id='1' name='Oslo' radius='0.5'>
      <position lat='59.9' lon='10.7' />
      <leg starboardXTD='0.1' portsideXTD='0.2' geometryType='Loxodrome' />
    </waypoint>
    <waypoint id='2' name='Kiel' radius='0.3'>
      <position lat='54.3' lon='10.15' />
      <leg speedMax='12.5' />
    </waypoint>
  </waypoints>
  <schedules>
    <schedule id='1' name='Plan'>
      <manual>
        <scheduleElement waypointId='1' etd='2016-12-12T10:00:00Z' speed='11.5' note='pilot on board' />
      </manual>
    </schedule>
  </schedules>
  <extensions><extension manufacturer='ACME' name='tide' /></extensions>
</route>";

        private static Route Read(string xml)
        {
            return (Route)new XmlSerializer(typeof(Route)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void ReadsAndWritesBackARouteDocument()
        {
            var route = Read(Document);
            Assert.Equal("Oslo - Kiel", route.routeInfo.routeName);
            Assert.Equal("Nordlys", route.routeInfo.vesselName);

            var writer = new StringWriter();
            new XmlSerializer(typeof(Route)).Serialize(writer, route);
            // The same assertions run on the parsed route and on a reparse of its serialized form,
            // so the round trip must keep every value.
            foreach (var copy in new[] { route, Read(writer.ToString()) })
            {
                var waypoints = copy.waypoints.waypoint;
                Assert.Equal(2, waypoints.Length);
                Assert.Equal("1", waypoints[0].id);
                Assert.Equal("Oslo", waypoints[0].name);
                Assert.Equal(0.5m, waypoints[0].radius);
                Assert.Equal(59.9m, waypoints[0].position.lat);
                Assert.Equal(10.15m, waypoints[1].position.lon);
                // Leg declares only AnyAttr, so all three attributes of the first leg land there
                // in document order; index 2 is geometryType.
                Assert.Equal(3, waypoints[0].leg.AnyAttr.Length);
                Assert.Equal("Loxodrome", waypoints[0].leg.AnyAttr[2].Value);
                Assert.Equal("speedMax", waypoints[1].leg.AnyAttr[0].LocalName);

                var schedule = copy.schedules.schedule[0];
                Assert.Equal("1", schedule.id);
                Assert.Equal("Plan", schedule.name);
                var element = schedule.manual[0];
                Assert.Equal("1", element.waypointId);
                // The parsed time is converted to UTC before comparing, so the local time zone of
                // the machine does not matter.
                Assert.Equal(new DateTime(2016, 12, 12, 10, 0, 0, DateTimeKind.Utc), element.etd.ToUniversalTime());
                Assert.Equal(11.5m, element.speed);
                Assert.Equal("pilot on board", element.Note);

                // Elements unknown to the classes are kept as XmlElement objects in
                // Extensions.Any, with their attributes.
                Assert.Equal("extension", copy.extensions.Any[0].LocalName);
                Assert.Equal("tide", copy.extensions.Any[0].GetAttribute("name"));
            }
        }

        [Fact]
        public void RefusesARootOutsideTheRtzNamespace()
        {
            // XmlSerializer throws InvalidOperationException when the root element is not in the
            // namespace that Route expects.
            Assert.Throws<InvalidOperationException>(() => Read("<route xmlns='urn:other' version='1.0' />"));
        }
    }
}
