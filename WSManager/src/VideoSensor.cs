namespace WSManager.RenveLia
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:RenveLia")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3130.0")]
    public class VideoSensor
    {
        
        private uint statusField;
        
        private uint idField;
        
        private string locationField;
        
        private int priorityLevelField;
        
        private GATEWAYCAMERATYPES typeField;
        
        private int videoStandardField;
        
        private int modeField;
        
        private string nameField;
        
        private int contrastField;
        
        private int brightnessField;
        
        private int hueField;
        
        private int saturationField;
        
        private int preAlarmClipDurationField;
        
        private int postAlarmClipDurationField;
        
        private int fpsField;
        
        private int resolutionWidthField;
        
        private int resolutionHeightField;
        
        private int bitRateField;
        
        private int compressionTypeField;
        
        private int localIdField;
        
        private int maxIntervalBhfField;
        
        private string descriptionField;
        
        private GATEWAYENVIRONMENTTYPES environmentField;
        
        private int contrastDefaultField;
        
        private int brightnessDefaultField;
        
        private int hueDefaultField;
        
        private int saturationDefaultField;
        
        private int videoQualitySupportedField;
        
        private int alarmIntervalField;
        
        private int useLowBitRateField;
        
        private int enablePtzField;
        
        private bool isActiveField;
        
        private bool metadataRecordingEnableField;
        
        private bool enableBIField;
        
        private uint metadataRecordingMaxDaysField;
        
        private bool overheadField;
        
        private string sourceStreamInfoField;
        
        private uint agentIdField;
        
        private uint siteIdField;
        
        private bool hasCalibrationField;
        
        private System.DateTime aslCompletionTimeField;
        
        private AslCompletionStatus aslCompletionStatusField;
        
        private RepetitiveMovementMaskState repetitiveMovementMaskStateField;
        
        private int vmsIdField;
        
        private int lowBandwidthField;
        
        private DetectionSensitivity detectionSensitivityField;
        
        private bool panoramicStateField;
        
        public uint Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        public uint Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        public int PriorityLevel {
            get {
                return this.priorityLevelField;
            }
            set {
                this.priorityLevelField = value;
            }
        }

        public GATEWAYCAMERATYPES Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public int VideoStandard {
            get {
                return this.videoStandardField;
            }
            set {
                this.videoStandardField = value;
            }
        }
        
        public int Mode {
            get {
                return this.modeField;
            }
            set {
                this.modeField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public int Contrast {
            get {
                return this.contrastField;
            }
            set {
                this.contrastField = value;
            }
        }
        
        public int Brightness {
            get {
                return this.brightnessField;
            }
            set {
                this.brightnessField = value;
            }
        }
        
        public int Hue {
            get {
                return this.hueField;
            }
            set {
                this.hueField = value;
            }
        }
        
        public int Saturation {
            get {
                return this.saturationField;
            }
            set {
                this.saturationField = value;
            }
        }
        
        public int PreAlarmClipDuration {
            get {
                return this.preAlarmClipDurationField;
            }
            set {
                this.preAlarmClipDurationField = value;
            }
        }
        
        public int PostAlarmClipDuration {
            get {
                return this.postAlarmClipDurationField;
            }
            set {
                this.postAlarmClipDurationField = value;
            }
        }
        
        public int Fps {
            get {
                return this.fpsField;
            }
            set {
                this.fpsField = value;
            }
        }
        
        public int ResolutionWidth {
            get {
                return this.resolutionWidthField;
            }
            set {
                this.resolutionWidthField = value;
            }
        }
        
        public int ResolutionHeight {
            get {
                return this.resolutionHeightField;
            }
            set {
                this.resolutionHeightField = value;
            }
        }
        
        public int BitRate {
            get {
                return this.bitRateField;
            }
            set {
                this.bitRateField = value;
            }
        }
        
        public int CompressionType {
            get {
                return this.compressionTypeField;
            }
            set {
                this.compressionTypeField = value;
            }
        }
        
        public int LocalId {
            get {
                return this.localIdField;
            }
            set {
                this.localIdField = value;
            }
        }
        
        public int MaxIntervalBhf {
            get {
                return this.maxIntervalBhfField;
            }
            set {
                this.maxIntervalBhfField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public GATEWAYENVIRONMENTTYPES Environment {
            get {
                return this.environmentField;
            }
            set {
                this.environmentField = value;
            }
        }
        
        public int ContrastDefault {
            get {
                return this.contrastDefaultField;
            }
            set {
                this.contrastDefaultField = value;
            }
        }
        
        public int BrightnessDefault {
            get {
                return this.brightnessDefaultField;
            }
            set {
                this.brightnessDefaultField = value;
            }
        }
        
        public int HueDefault {
            get {
                return this.hueDefaultField;
            }
            set {
                this.hueDefaultField = value;
            }
        }
        
        public int SaturationDefault {
            get {
                return this.saturationDefaultField;
            }
            set {
                this.saturationDefaultField = value;
            }
        }
        
        public int VideoQualitySupported {
            get {
                return this.videoQualitySupportedField;
            }
            set {
                this.videoQualitySupportedField = value;
            }
        }
        
        public int AlarmInterval {
            get {
                return this.alarmIntervalField;
            }
            set {
                this.alarmIntervalField = value;
            }
        }
        
        public int UseLowBitRate {
            get {
                return this.useLowBitRateField;
            }
            set {
                this.useLowBitRateField = value;
            }
        }
        
        public int EnablePtz {
            get {
                return this.enablePtzField;
            }
            set {
                this.enablePtzField = value;
            }
        }
        
        public bool IsActive {
            get {
                return this.isActiveField;
            }
            set {
                this.isActiveField = value;
            }
        }
        
        public bool MetadataRecordingEnable {
            get {
                return this.metadataRecordingEnableField;
            }
            set {
                this.metadataRecordingEnableField = value;
            }
        }
        
        public bool EnableBI {
            get {
                return this.enableBIField;
            }
            set {
                this.enableBIField = value;
            }
        }
        
        public uint MetadataRecordingMaxDays {
            get {
                return this.metadataRecordingMaxDaysField;
            }
            set {
                this.metadataRecordingMaxDaysField = value;
            }
        }
        
        public bool Overhead {
            get {
                return this.overheadField;
            }
            set {
                this.overheadField = value;
            }
        }
        
        public string SourceStreamInfo {
            get {
                return this.sourceStreamInfoField;
            }
            set {
                this.sourceStreamInfoField = value;
            }
        }
        
        public uint AgentId {
            get {
                return this.agentIdField;
            }
            set {
                this.agentIdField = value;
            }
        }
        
        public uint SiteId {
            get {
                return this.siteIdField;
            }
            set {
                this.siteIdField = value;
            }
        }
        
        public bool HasCalibration {
            get {
                return this.hasCalibrationField;
            }
            set {
                this.hasCalibrationField = value;
            }
        }
        
        public System.DateTime AslCompletionTime {
            get {
                return this.aslCompletionTimeField;
            }
            set {
                this.aslCompletionTimeField = value;
            }
        }
        
        public AslCompletionStatus AslCompletionStatus {
            get {
                return this.aslCompletionStatusField;
            }
            set {
                this.aslCompletionStatusField = value;
            }
        }
        
        public RepetitiveMovementMaskState RepetitiveMovementMaskState {
            get {
                return this.repetitiveMovementMaskStateField;
            }
            set {
                this.repetitiveMovementMaskStateField = value;
            }
        }
        
        public int VmsId {
            get {
                return this.vmsIdField;
            }
            set {
                this.vmsIdField = value;
            }
        }

        public int LowBandwidth {
            get {
                return this.lowBandwidthField;
            }
            set {
                this.lowBandwidthField = value;
            }
        }
        
        public DetectionSensitivity DetectionSensitivity {
            get {
                return this.detectionSensitivityField;
            }
            set {
                this.detectionSensitivityField = value;
            }
        }
        
        public bool PanoramicState {
            get {
                return this.panoramicStateField;
            }
            set {
                this.panoramicStateField = value;
            }
        }
    }
}
