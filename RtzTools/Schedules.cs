namespace RtzTools {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cirm.org/RTZ/1/0")]
    public partial class Schedules {
        
        private Schedule[] scheduleField;
        
        [System.Xml.Serialization.XmlElementAttribute("schedule")]
        public Schedule[] schedule {
            get {
                return this.scheduleField;
            }
            set {
                this.scheduleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cirm.org/RTZ/1/0")]
    public partial class Schedule {
        
        private ScheduleElement[] manualField;
        
        private ScheduleElement[] calculatedField;
        
        private string idField;
        
        private string nameField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("scheduleElement", IsNullable=false)]
        public ScheduleElement[] manual {
            get {
                return this.manualField;
            }
            set {
                this.manualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("scheduleElement", IsNullable=false)]
        public ScheduleElement[] calculated {
            get {
                return this.calculatedField;
            }
            set {
                this.calculatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
