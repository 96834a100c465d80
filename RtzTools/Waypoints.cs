namespace RtzTools {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cirm.org/RTZ/1/0")]
    public partial class Waypoints {
        
        private Waypoint[] waypointField;
        
        [System.Xml.Serialization.XmlElementAttribute("waypoint")]
        public Waypoint[] waypoint {
            get {
                return this.waypointField;
            }
            set {
                this.waypointField = value;
            }
        }
    }
}
