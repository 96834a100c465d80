namespace RtzTools {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cirm.org/RTZ/1/0")]
    [System.Xml.Serialization.XmlRootAttribute("route", Namespace="http://www.cirm.org/RTZ/1/0", IsNullable=false)]
    public partial class Route {
        
        private RouteInfo routeInfoField;
        
        private Waypoints waypointsField;
        
        private Schedules schedulesField;
        
        private Extensions extensionsField;
        
        private string versionField;
        
        public Route() {
            this.versionField = "1.0";
        }
        
        public RouteInfo routeInfo {
            get {
                return this.routeInfoField;
            }
            set {
                this.routeInfoField = value;
            }
        }
        
        public Waypoints waypoints {
            get {
                return this.waypointsField;
            }
            set {
                this.waypointsField = value;
            }
        }
        
        public Schedules schedules {
            get {
                return this.schedulesField;
            }
            set {
                this.schedulesField = value;
            }
        }
        
        public Extensions extensions {
            get {
                return this.extensionsField;
            }
            set {
                this.extensionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cirm.org/RTZ/1/0")]
    public partial class RouteInfo {
        
        private Extensions extensionsField;
        
        private string routeNameField;
        
        private string routeAuthorField;
        
        private string routeStatusField;
        
        private System.DateTime validityPeriodStartField;
        
        private bool validityPeriodStartFieldSpecified;
        
        private System.DateTime validityPeriodStopField;
        
        private bool validityPeriodStopFieldSpecified;
        
        private string vesselNameField;
        
        private string vesselMMSIField;
        
        private string vesselIMOField;
        
        private string vesselVoyageField;
        
        private string vesselDisplacementField;
        
        private string vesselCargoField;
        
        private decimal vesselGMField;
        
        private bool vesselGMFieldSpecified;
        
        private string optimizationMethodField;
        
        private string vesselMaxRollField;
        
        private decimal vesselMaxWaveField;
        
        private bool vesselMaxWaveFieldSpecified;
        
        private decimal vesselMaxWindField;
        
        private bool vesselMaxWindFieldSpecified;
        
        private decimal vesselSpeedMaxField;
        
        private bool vesselSpeedMaxFieldSpecified;
        
        private decimal vesselServiceMinField;
        
        private bool vesselServiceMinFieldSpecified;
        
        private decimal vesselServiceMaxField;
        
        private bool vesselServiceMaxFieldSpecified;
        
        private decimal routeChangesHistoryField;
        
        private bool routeChangesHistoryFieldSpecified;
        
        public Extensions extensions {
            get {
                return this.extensionsField;
            }
            set {
                this.extensionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string routeName {
            get {
                return this.routeNameField;
            }
            set {
                this.routeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string routeAuthor {
            get {
                return this.routeAuthorField;
            }
            set {
                this.routeAuthorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string routeStatus {
            get {
                return this.routeStatusField;
            }
            set {
                this.routeStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime validityPeriodStart {
            get {
                return this.validityPeriodStartField;
            }
            set {
                this.validityPeriodStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validityPeriodStartSpecified {
            get {
                return this.validityPeriodStartFieldSpecified;
            }
            set {
                this.validityPeriodStartFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime validityPeriodStop {
            get {
                return this.validityPeriodStopField;
            }
            set {
                this.validityPeriodStopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool validityPeriodStopSpecified {
            get {
                return this.validityPeriodStopFieldSpecified;
            }
            set {
                this.validityPeriodStopFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vesselName {
            get {
                return this.vesselNameField;
            }
            set {
                this.vesselNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string vesselMMSI {
            get {
                return this.vesselMMSIField;
            }
            set {
                this.vesselMMSIField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string vesselIMO {
            get {
                return this.vesselIMOField;
            }
            set {
                this.vesselIMOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string vesselVoyage {
            get {
                return this.vesselVoyageField;
            }
            set {
                this.vesselVoyageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string vesselDisplacement {
            get {
                return this.vesselDisplacementField;
            }
            set {
                this.vesselDisplacementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string vesselCargo {
            get {
                return this.vesselCargoField;
            }
            set {
                this.vesselCargoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vesselGM {
            get {
                return this.vesselGMField;
            }
            set {
                this.vesselGMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vesselGMSpecified {
            get {
                return this.vesselGMFieldSpecified;
            }
            set {
                this.vesselGMFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string optimizationMethod {
            get {
                return this.optimizationMethodField;
            }
            set {
                this.optimizationMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string vesselMaxRoll {
            get {
                return this.vesselMaxRollField;
            }
            set {
                this.vesselMaxRollField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vesselMaxWave {
            get {
                return this.vesselMaxWaveField;
            }
            set {
                this.vesselMaxWaveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vesselMaxWaveSpecified {
            get {
                return this.vesselMaxWaveFieldSpecified;
            }
            set {
                this.vesselMaxWaveFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vesselMaxWind {
            get {
                return this.vesselMaxWindField;
            }
            set {
                this.vesselMaxWindField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vesselMaxWindSpecified {
            get {
                return this.vesselMaxWindFieldSpecified;
            }
            set {
                this.vesselMaxWindFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vesselSpeedMax {
            get {
                return this.vesselSpeedMaxField;
            }
            set {
                this.vesselSpeedMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vesselSpeedMaxSpecified {
            get {
                return this.vesselSpeedMaxFieldSpecified;
            }
            set {
                this.vesselSpeedMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vesselServiceMin {
            get {
                return this.vesselServiceMinField;
            }
            set {
                this.vesselServiceMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vesselServiceMinSpecified {
            get {
                return this.vesselServiceMinFieldSpecified;
            }
            set {
                this.vesselServiceMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal vesselServiceMax {
            get {
                return this.vesselServiceMaxField;
            }
            set {
                this.vesselServiceMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vesselServiceMaxSpecified {
            get {
                return this.vesselServiceMaxFieldSpecified;
            }
            set {
                this.vesselServiceMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal routeChangesHistory {
            get {
                return this.routeChangesHistoryField;
            }
            set {
                this.routeChangesHistoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool routeChangesHistorySpecified {
            get {
                return this.routeChangesHistoryFieldSpecified;
            }
            set {
                this.routeChangesHistoryFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.cirm.org/RTZ/1/0")]
    public partial class ScheduleElement {
        
        private Extensions extensionsField;
        
        private string waypointIdField;
        
        private System.DateTime etdField;
        
        private bool etdFieldSpecified;
        
        private System.DateTime etdWindowBeforeField;
        
        private bool etdWindowBeforeFieldSpecified;
        
        private System.DateTime etdWindowAfterField;
        
        private bool etdWindowAfterFieldSpecified;
        
        private System.DateTime etaField;
        
        private bool etaFieldSpecified;
        
        private System.DateTime etaWindowBeforeField;
        
        private bool etaWindowBeforeFieldSpecified;
        
        private System.DateTime etaWindowAfterField;
        
        private bool etaWindowAfterFieldSpecified;
        
        private System.DateTime stayField;
        
        private bool stayFieldSpecified;
        
        private decimal speedField;
        
        private bool speedFieldSpecified;
        
        private decimal speedWindowField;
        
        private bool speedWindowFieldSpecified;
        
        private decimal windSpeedField;
        
        private bool windSpeedFieldSpecified;
        
        private decimal windDirectionField;
        
        private bool windDirectionFieldSpecified;
        
        private decimal currentSpeedField;
        
        private bool currentSpeedFieldSpecified;
        
        private decimal currentDirectionField;
        
        private bool currentDirectionFieldSpecified;
        
        private decimal windLossField;
        
        private bool windLossFieldSpecified;
        
        private decimal waveLossField;
        
        private bool waveLossFieldSpecified;
        
        private decimal totalLossField;
        
        private bool totalLossFieldSpecified;
        
        private string rpmField;
        
        private string pitchField;
        
        private decimal fuelField;
        
        private bool fuelFieldSpecified;
        
        private decimal relFuelSaveField;
        
        private bool relFuelSaveFieldSpecified;
        
        private decimal absFuelSaceField;
        
        private bool absFuelSaceFieldSpecified;
        
        private string noteField;
        
        public Extensions extensions {
            get {
                return this.extensionsField;
            }
            set {
                this.extensionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string waypointId {
            get {
                return this.waypointIdField;
            }
            set {
                this.waypointIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime etd {
            get {
                return this.etdField;
            }
            set {
                this.etdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool etdSpecified {
            get {
                return this.etdFieldSpecified;
            }
            set {
                this.etdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime etdWindowBefore {
            get {
                return this.etdWindowBeforeField;
            }
            set {
                this.etdWindowBeforeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool etdWindowBeforeSpecified {
            get {
                return this.etdWindowBeforeFieldSpecified;
            }
            set {
                this.etdWindowBeforeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime etdWindowAfter {
            get {
                return this.etdWindowAfterField;
            }
            set {
                this.etdWindowAfterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool etdWindowAfterSpecified {
            get {
                return this.etdWindowAfterFieldSpecified;
            }
            set {
                this.etdWindowAfterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime eta {
            get {
                return this.etaField;
            }
            set {
                this.etaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool etaSpecified {
            get {
                return this.etaFieldSpecified;
            }
            set {
                this.etaFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime etaWindowBefore {
            get {
                return this.etaWindowBeforeField;
            }
            set {
                this.etaWindowBeforeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool etaWindowBeforeSpecified {
            get {
                return this.etaWindowBeforeFieldSpecified;
            }
            set {
                this.etaWindowBeforeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime etaWindowAfter {
            get {
                return this.etaWindowAfterField;
            }
            set {
                this.etaWindowAfterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool etaWindowAfterSpecified {
            get {
                return this.etaWindowAfterFieldSpecified;
            }
            set {
                this.etaWindowAfterFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime stay {
            get {
                return this.stayField;
            }
            set {
                this.stayField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool staySpecified {
            get {
                return this.stayFieldSpecified;
            }
            set {
                this.stayFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speedSpecified {
            get {
                return this.speedFieldSpecified;
            }
            set {
                this.speedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal speedWindow {
            get {
                return this.speedWindowField;
            }
            set {
                this.speedWindowField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speedWindowSpecified {
            get {
                return this.speedWindowFieldSpecified;
            }
            set {
                this.speedWindowFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal windSpeed {
            get {
                return this.windSpeedField;
            }
            set {
                this.windSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool windSpeedSpecified {
            get {
                return this.windSpeedFieldSpecified;
            }
            set {
                this.windSpeedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal windDirection {
            get {
                return this.windDirectionField;
            }
            set {
                this.windDirectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool windDirectionSpecified {
            get {
                return this.windDirectionFieldSpecified;
            }
            set {
                this.windDirectionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal currentSpeed {
            get {
                return this.currentSpeedField;
            }
            set {
                this.currentSpeedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentSpeedSpecified {
            get {
                return this.currentSpeedFieldSpecified;
            }
            set {
                this.currentSpeedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal currentDirection {
            get {
                return this.currentDirectionField;
            }
            set {
                this.currentDirectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool currentDirectionSpecified {
            get {
                return this.currentDirectionFieldSpecified;
            }
            set {
                this.currentDirectionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal windLoss {
            get {
                return this.windLossField;
            }
            set {
                this.windLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool windLossSpecified {
            get {
                return this.windLossFieldSpecified;
            }
            set {
                this.windLossFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal waveLoss {
            get {
                return this.waveLossField;
            }
            set {
                this.waveLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool waveLossSpecified {
            get {
                return this.waveLossFieldSpecified;
            }
            set {
                this.waveLossFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal totalLoss {
            get {
                return this.totalLossField;
            }
            set {
                this.totalLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalLossSpecified {
            get {
                return this.totalLossFieldSpecified;
            }
            set {
                this.totalLossFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string rpm {
            get {
                return this.rpmField;
            }
            set {
                this.rpmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string pitch {
            get {
                return this.pitchField;
            }
            set {
                this.pitchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal fuel {
            get {
                return this.fuelField;
            }
            set {
                this.fuelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fuelSpecified {
            get {
                return this.fuelFieldSpecified;
            }
            set {
                this.fuelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal relFuelSave {
            get {
                return this.relFuelSaveField;
            }
            set {
                this.relFuelSaveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool relFuelSaveSpecified {
            get {
                return this.relFuelSaveFieldSpecified;
            }
            set {
                this.relFuelSaveFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal absFuelSace {
            get {
                return this.absFuelSaceField;
            }
            set {
                this.absFuelSaceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool absFuelSaceSpecified {
            get {
                return this.absFuelSaceFieldSpecified;
            }
            set {
                this.absFuelSaceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("note")]
        public string Note {
            get {
                return this.noteField;
            }
            set {
                this.noteField = value;
            }
        }
    }
}
