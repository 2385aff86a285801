/*
 * Holds one rule's record for display and editing: numeric ids linking the rule to a sensor, a
 * site, an input and an output, along with names, descriptions and an active flag. Each string and
 * bool property stores its value and then raises PropertyChanged with its own name, so listeners
 * such as data-bound views can refresh. The id properties are plain auto-properties and raise
 * nothing. The class also carries a set of static Guid fields, one per kind of rule, which belong
 * to the type and not to any single instance.
 */
using System;

namespace garriRio.Utils
{
    using System.ComponentModel;

    public class RuleInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the notifying properties; each setter writes here before raising the
        /// event, so a handler that reads the property back already sees the new value.
        /// </summary>
        private string _ruleName;
        private bool _isActive;
        private string _sensorName;
        private string _siteName;
        private string _inputDescription;
        private string _outputDescription;

        /// <summary>
        /// These ids raise no PropertyChanged when set, so a listener is not told when only an id
        /// changes. Rule, sensor and site ids are unsigned, while input and output ids are signed
        /// ints.
        /// </summary>
        public UInt32 RuleId { get; set; }
        public UInt32 SensorId { get; set; }
        public UInt32 SiteId { get; set; }
        public int InputId { get; set; }
        public int OutputId { get; set; }

        public string RuleName
        {
            get { return this._ruleName; }
            set
            {
                this._ruleName = value;
                // The event fires on every assignment, even when the new value equals the old one.
                // The string passed must match the property name exactly, or listeners that filter
                // on the name will not recognise the change.
                this.OnPropertyChanged("RuleName");
            }
        }

        public bool IsActive
        {
            get { return this._isActive; }
            set
            {
                this._isActive = value;
                this.OnPropertyChanged("IsActive");
            }
        }

        public string SensorName
        {
            get { return this._sensorName; }
            set
            {
                this._sensorName = value;
                this.OnPropertyChanged("SensorName");
            }
        }

        public string SiteName
        {
            get { return this._siteName; }
            set
            {
                this._siteName = value;
                this.OnPropertyChanged("SiteName");
            }
        }

        public string InputDescription
        {
            get { return this._inputDescription; }
            set
            {
                this._inputDescription = value;
                this.OnPropertyChanged("InputDescription");
            }
        }

        public string OutputDescription
        {
            get { return this._outputDescription; }
            set
            {
                this._outputDescription = value;
                this.OnPropertyChanged("OutputDescription");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Virtual so a derived class can add work around the notification. It is called by every
        /// notifying setter in this class.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local before the null check means a handler removed on
            // another thread between the check and the call cannot cause a NullReferenceException.
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Identifiers for the rule kinds, grouped by family. Guid parsing ignores letter case, so
        /// the mixed-case literals yield ordinary Guid values that compare by their digits. Being
        /// static, they are shared by all code and are not covered by PropertyChanged.
        /// </summary>
        public static Guid All_Detectors = new Guid("8145163D-C405-4D48-9162-E97D11222755");
        public static Guid VMD_PersonMovingArea = new Guid("8145163D-C405-4d48-9162-E97D11255422");
        public static Guid VMD_PersonCrossingLine = new Guid("14C37FDC-7C5A-4b3c-9577-7EB8E81AF20C");
        public static Guid VMD_VehicleMovingArea = new Guid("DAAA0657-9291-41c3-A72D-2A7ABC6C80C8");
        public static Guid VMD_VehicleCrossingLine = new Guid("A2C850C6-9984-49d6-BD99-B45505558441");
        public static Guid VMDPTZ_PersonMovingArea = new Guid("5F00682D-BE5D-4ad7-B8C5-05060F2BBC54");
        public static Guid VMDPTZ_PersonCrossingLine = new Guid("2663CF00-F548-40c4-91F4-2B4957ADCA24");
        public static Guid VMDPTZ_VehicleMovingArea = new Guid("BF7C63E3-5126-49ed-88BE-7A11E1C7B3BD");
        public static Guid VMDPTZ_VehicleCrossingLine = new Guid("FC69386E-0ED0-4ad5-BCC9-C217839326B3");

        public static Guid NMD_SuspiciousObject = new Guid("B233819A-BD5A-4ad8-97FF-B25509F6AD04");
        public static Guid NMD_StoppedVehicle = new Guid("B29BBA81-9A0C-441e-9BC2-6D728D5B7065");
        public static Guid NMD_AssetsProtection = new Guid("7693AB6D-B8CE-43f2-9E4A-A05C400A38DF");
        public static Guid NMD_TrafficObstacle = new Guid("23CAD851-D524-4f38-92CB-BADCA71F0B61");

        public static Guid Behavior_PersonTailgating = new Guid("0E4E5113-873A-4c9d-87E5-EED67A85D803");
        public static Guid Behavior_VehicleTailgating = new Guid("20951C44-D981-47dc-84AE-AD54962036F8");
        public static Guid Behavior_Grouping = new Guid("8762970E-AF7B-4e90-AC22-B4E0C94AFA2F");
        public static Guid Behavior_Loitering = new Guid("BBA7C602-83AB-45f2-A2F1-4C631A86440C");
        public static Guid Behavior_SlipAndFall = new Guid("FF1EC391-9A2F-4b7e-BB9B-1DC2C3C8ADA8");
        public static Guid Behavior_TrafficCongestion = new Guid("69317FDF-3DA5-4744-BE63-C6FBF8A005C1");

        public static Guid Count_People = new Guid("47A5B4A9-9C2F-4a8b-9569-E30D2ABE4F4F");
        public static Guid Count_Vehicle = new Guid("32B8C867-3AE2-4542-863B-7D960BD435C4");
        public static Guid Count_Stickiness = new Guid("1B263C01-749F-42ba-B9C7-BDFB50E0A0ED");

        public static Guid Queue_Management = new Guid("B4AA66C6-E8D5-4283-9D3D-631F411359EE");
        public static Guid Crowding_Rule = new Guid("DC4B67CB-E56B-485e-8859-21A33E58ECB7");
        public static Guid WaterVessel_Rule = new Guid("A4DC1E77-E264-4037-A005-A756A4DC12A2");

        public static Guid DigitalInput_Rule = new Guid("E3085E20-8B0A-49e6-813C-8F644719DD48");

        public static Guid VQM_Rule = new Guid("08E9C13B-89C2-4dbe-BD63-DB7352057737");
        public static Guid VQM_PTZ_Rule = new Guid("2944A093-F783-4843-87F7-DCD8724D53C4");

        public static Guid ViTrack_Rule = new Guid("0B6E8AA7-279E-4017-AF6F-B8F60C17823C");
        /// <summary>
        /// ViTrackSelfLock_Rule and ViTrack_SelfLock are built from the same hexadecimal digits
        /// written in different case, so the two fields hold equal Guids and either one matches in
        /// a comparison.
        /// </summary>
        public static Guid ViTrackSelfLock_Rule = new Guid("c97f2a9c-a542-440b-a7b5-fb9e8d8aca8a");
        public static Guid ViTrack_SelfLock = new Guid("C97F2A9C-A542-440b-A7B5-FB9E8D8ACA8A");
        public static Guid ViTrack_3DMasking = new Guid("80BE50C6-00BB-4b6a-A308-C146AD50F0B3");

        public static Guid VirtualTour_Rule = new Guid("69FB28E0-6E6C-4e35-B1B4-33C15E0C249A");

        public static Guid PTZCalibrator_Rule = new Guid("83F464FF-86C4-4ca8-9BB3-01FF3397C819");

        /// <summary>
        /// VMR_Rule and NMR_Rule are written in lower case, while ASL_Rule and the rest of this
        /// group are in upper case; the letter case has no effect on the value or on comparisons.
        /// </summary>
        public static Guid VMR_Rule = new Guid("ca00b9fa-d29c-4335-9d4c-0234ca32347b");
        public static Guid NMR_Rule = new Guid("a8824692-a9b2-4dc3-b1f6-6760b919e69e");
        public static Guid ASL_Rule = new Guid("DE608AF5-0594-4FE0-B351-13C3E6DC891A");
        public static Guid Color_Rule = new Guid("5D628263-0DAF-47ff-A8F8-95EB8942E056");
        public static Guid Masking_Rule = new Guid("8B0CA7E7-C683-4cda-B43D-A7F5FF208C25");
        public static Guid ShutdownMask_Rule = new Guid("8CAD1399-120B-43B7-8D2E-F18A05773B6F");

    }
}
