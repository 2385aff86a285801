/*
 * Wraps calls to the urn:RenveLia SOAP service as methods on a partial SoapHttpClientProtocol
 * client, covering video sensor calibrations, analytics, status history, object counts, VMS
 * mapping, deletion, metadata, tracks and settings, plus rule lookup. Each blocking method passes
 * its own name and an ordered argument array to Invoke, which reads that method's attributes to
 * build the request and returns the reply values. Each pair of Async overloads starts the same
 * call through InvokeAsync, using a per-operation callback field created on first use. When the
 * call ends, that callback raises the operation's Completed event, which is the only place
 * asynchronous results and errors appear.
 */
namespace WSManager.RenveLia {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;

    public partial class RenveLia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the asynchronous add-reference-image-metadata call. It builds a
        /// plain AsyncCompletedEventArgs because that operation hands back no result, so only the
        /// error, the cancel flag and the caller's state are passed on.
        /// </summary>
        private void OnVideoSensorAddReferenceImageMetadataOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any exception, because
            // asynchronous failures are never thrown back to the code that started the call.
            if ((this.VideoSensorAddReferenceImageMetadataCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs boxed as object, so
                // this cast matches what the framework delivers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with this client as sender. UserState is the object given to
                // the Async overload, or null from the shorter one, and it is how a handler tells
                // overlapping calls apart.
                this.VideoSensorAddReferenceImageMetadataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request and response element names and the "urn:RenveLia" namespace must match the
        /// service's contract exactly. Because the style is Wrapped, the parameters become child
        /// elements of the request element. The empty first argument means no SOAPAction value is
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-GetCalibrations", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-GetCalibrationsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("calibrations")]
        public Calibration[] VideoSensorGetCalibrations([System.Xml.Serialization.XmlElementAttribute("sensor-id")] SensorId sensorid) {
            // The string must equal this method's name exactly, because Invoke uses it to find the
            // method and read its SOAP and XML attributes; renaming the method without the string
            // breaks the call. Array items map to the method's parameters by position.
            object[] results = this.Invoke("VideoSensorGetCalibrations", new object[] {
                        sensorid});
            // Index 0 of the reply values holds the deserialized calibrations content. A SOAP
            // fault from the service surfaces as a SoapException thrown by Invoke, so a fault
            // never reaches this line.
            return ((Calibration[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, so completions started here cannot be told apart by state
        /// when several run at once.
        /// </summary>
        public void VideoSensorGetCalibrationsAsync(SensorId sensorid) {
            this.VideoSensorGetCalibrationsAsync(sensorid, null);
        }
        
        /// <summary>
        /// Returns once the request is started; the Calibration array arrives later through
        /// VideoSensorGetCalibrationsCompleted.
        /// </summary>
        public void VideoSensorGetCalibrationsAsync(SensorId sensorid, object userState) {
            // The delegate is built once on first use and kept in a field, so later calls reuse
            // the same instance instead of allocating one per call.
            if ((this.VideoSensorGetCalibrationsOperationCompleted == null)) {
                this.VideoSensorGetCalibrationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorGetCalibrationsOperationCompleted);
            }
            // Uses the same method name and argument order as the blocking call, so both paths
            // send an identical VideoSensor-GetCalibrations element.
            this.InvokeAsync("VideoSensorGetCalibrations", new object[] {
                        sensorid}, this.VideoSensorGetCalibrationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes invokeArgs.Results into VideoSensorGetCalibrationsCompletedEventArgs, so handlers
        /// read the calibrations from that object instead of the base event arguments.
        /// </summary>
        private void OnVideoSensorGetCalibrationsOperationCompleted(object arg) {
            if ((this.VideoSensorGetCalibrationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoSensorGetCalibrationsCompleted(this, new VideoSensorGetCalibrationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// sensor-id and calibrations become child elements of VideoSensor-AddCalibrations in that
        /// order. Because calibrations carries XmlElement on an array, each Calibration is written
        /// as its own calibrations element, with no wrapper element around the group.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-AddCalibrations", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-AddCalibrationsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VideoSensorAddCalibrations([System.Xml.Serialization.XmlElementAttribute("sensor-id")] SensorId sensorid, [System.Xml.Serialization.XmlElementAttribute("calibrations")] Calibration[] calibrations) {
            // The reply's values are not read because the operation declares no return value; only
            // a thrown exception signals failure.
            this.Invoke("VideoSensorAddCalibrations", new object[] {
                        sensorid,
                        calibrations});
        }
        
        /// <summary>
        /// Starts the add with a null userState, the same as the state-taking overload would with
        /// null.
        /// </summary>
        public void VideoSensorAddCalibrationsAsync(SensorId sensorid, Calibration[] calibrations) {
            this.VideoSensorAddCalibrationsAsync(sensorid, calibrations, null);
        }
        
        /// <summary>
        /// Handlers find this call's outcome in VideoSensorAddCalibrationsCompleted, with userState
        /// echoed back as UserState.
        /// </summary>
        public void VideoSensorAddCalibrationsAsync(SensorId sensorid, Calibration[] calibrations, object userState) {
            if ((this.VideoSensorAddCalibrationsOperationCompleted == null)) {
                this.VideoSensorAddCalibrationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorAddCalibrationsOperationCompleted);
            }
            // Keeps the order sensor id, then calibrations, matching the blocking method whose
            // parameter list Invoke reflects over.
            this.InvokeAsync("VideoSensorAddCalibrations", new object[] {
                        sensorid,
                        calibrations}, this.VideoSensorAddCalibrationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// An add returns nothing, so the base AsyncCompletedEventArgs is enough to carry its
        /// outcome.
        /// </summary>
        private void OnVideoSensorAddCalibrationsOperationCompleted(object arg) {
            if ((this.VideoSensorAddCalibrationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoSensorAddCalibrationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// calibration-ids carries XmlElement on a uint array, so ids {3, 7} are sent as two
        /// sibling calibration-ids elements holding 3 and 7; an empty array adds no elements at
        /// all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-DelCalibrations", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-DelCalibrationsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VideoSensorDelCalibrations([System.Xml.Serialization.XmlElementAttribute("sensor-id")] SensorId sensorid, [System.Xml.Serialization.XmlElementAttribute("calibration-ids")] uint[] calibrationids) {
            // Ids go out exactly as given; this method does not check for duplicates or an empty
            // array before the call.
            this.Invoke("VideoSensorDelCalibrations", new object[] {
                        sensorid,
                        calibrationids});
        }
        
        /// <summary>
        /// Shorter overload with a null userState.
        /// </summary>
        public void VideoSensorDelCalibrationsAsync(SensorId sensorid, uint[] calibrationids) {
            this.VideoSensorDelCalibrationsAsync(sensorid, calibrationids, null);
        }
        
        /// <summary>
        /// The userState given here comes back as UserState in VideoSensorDelCalibrationsCompleted
        /// and is the key HttpWebClientProtocol.CancelAsync uses to cancel this pending call.
        /// </summary>
        public void VideoSensorDelCalibrationsAsync(SensorId sensorid, uint[] calibrationids, object userState) {
            if ((this.VideoSensorDelCalibrationsOperationCompleted == null)) {
                this.VideoSensorDelCalibrationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorDelCalibrationsOperationCompleted);
            }
            this.InvokeAsync("VideoSensorDelCalibrations", new object[] {
                        sensorid,
                        calibrationids}, this.VideoSensorDelCalibrationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The delete returns nothing, so handlers only learn whether it failed or was cancelled.
        /// </summary>
        private void OnVideoSensorDelCalibrationsOperationCompleted(object arg) {
            if ((this.VideoSensorDelCalibrationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoSensorDelCalibrationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same element layout as the add: sensor-id first, then one calibrations element per array
        /// item under VideoSensor-UpdateCalibrations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-UpdateCalibrations", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-UpdateCalibrationsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VideoSensorUpdateCalibrations([System.Xml.Serialization.XmlElementAttribute("sensor-id")] SensorId sensorid, [System.Xml.Serialization.XmlElementAttribute("calibrations")] Calibration[] calibrations) {
            // No reply value is returned; success means only that Invoke did not throw.
            this.Invoke("VideoSensorUpdateCalibrations", new object[] {
                        sensorid,
                        calibrations});
        }
        
        public void VideoSensorUpdateCalibrationsAsync(SensorId sensorid, Calibration[] calibrations) {
            this.VideoSensorUpdateCalibrationsAsync(sensorid, calibrations, null);
        }
        
        /// <summary>
        /// The callback field is shared by every update started on this client instance, and each
        /// completion raises the same event.
        /// </summary>
        public void VideoSensorUpdateCalibrationsAsync(SensorId sensorid, Calibration[] calibrations, object userState) {
            if ((this.VideoSensorUpdateCalibrationsOperationCompleted == null)) {
                this.VideoSensorUpdateCalibrationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorUpdateCalibrationsOperationCompleted);
            }
            this.InvokeAsync("VideoSensorUpdateCalibrations", new object[] {
                        sensorid,
                        calibrations}, this.VideoSensorUpdateCalibrationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only error, cancel flag and state, since an update returns nothing.
        /// </summary>
        private void OnVideoSensorUpdateCalibrationsOperationCompleted(object arg) {
            if ((this.VideoSensorUpdateCalibrationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoSensorUpdateCalibrationsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// activate and duration carry no XmlElement, so their element names are the C# parameter
        /// names as spelled, while includevqm is renamed to include-vqm. Renaming activate or
        /// duration would change the XML the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-ActivateAnalytics", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-ActivateAnalyticsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VideoSensorActivateAnalytics([System.Xml.Serialization.XmlElementAttribute("sensor-id")] SensorId sensorid, bool activate, [System.Xml.Serialization.XmlElementAttribute("include-vqm")] bool includevqm, int duration) {
            // Order is sensor id, activate, include-vqm, duration, which must match the parameter
            // list Invoke reflects over.
            this.Invoke("VideoSensorActivateAnalytics", new object[] {
                        sensorid,
                        activate,
                        includevqm,
                        duration});
        }
        
        public void VideoSensorActivateAnalyticsAsync(SensorId sensorid, bool activate, bool includevqm, int duration) {
            this.VideoSensorActivateAnalyticsAsync(sensorid, activate, includevqm, duration, null);
        }
        
        /// <summary>
        /// Takes the same four values as the blocking call plus userState, and passes them on in
        /// the same order.
        /// </summary>
        public void VideoSensorActivateAnalyticsAsync(SensorId sensorid, bool activate, bool includevqm, int duration, object userState) {
            if ((this.VideoSensorActivateAnalyticsOperationCompleted == null)) {
                this.VideoSensorActivateAnalyticsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorActivateAnalyticsOperationCompleted);
            }
            this.InvokeAsync("VideoSensorActivateAnalytics", new object[] {
                        sensorid,
                        activate,
                        includevqm,
                        duration}, this.VideoSensorActivateAnalyticsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The analytics switch returns nothing, so the base event arguments carry its outcome.
        /// </summary>
        private void OnVideoSensorActivateAnalyticsOperationCompleted(object arg) {
            if ((this.VideoSensorActivateAnalyticsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoSensorActivateAnalyticsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the calibration calls, the sensor id here is a plain uint in sensor-id rather
        /// than a SensorId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-GetStatusHistory", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-GetStatusHistoryResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("status-history")]
        public StatusHistory[] VideoSensorGetStatusHistory([System.Xml.Serialization.XmlElementAttribute("sensor-id")] uint sensorid, [System.Xml.Serialization.XmlElementAttribute("from-time")] System.DateTime fromtime, [System.Xml.Serialization.XmlElementAttribute("to-time")] System.DateTime totime) {
            // from-time and to-time are written as xsd:dateTime. XmlSerializer writes a Utc value
            // with a Z suffix, a Local value with its offset and an Unspecified value with no
            // zone, so the Kind of fromtime and totime decides how the window is read.
            object[] results = this.Invoke("VideoSensorGetStatusHistory", new object[] {
                        sensorid,
                        fromtime,
                        totime});
            // Casts the first reply value to the array collected from the status-history elements.
            return ((StatusHistory[])(results[0]));
        }
        
        public void VideoSensorGetStatusHistoryAsync(uint sensorid, System.DateTime fromtime, System.DateTime totime) {
            this.VideoSensorGetStatusHistoryAsync(sensorid, fromtime, totime, null);
        }
        
        /// <summary>
        /// Same uint id and time window as the blocking call; DateTime Kind affects the serialized
        /// time the same way here.
        /// </summary>
        public void VideoSensorGetStatusHistoryAsync(uint sensorid, System.DateTime fromtime, System.DateTime totime, object userState) {
            if ((this.VideoSensorGetStatusHistoryOperationCompleted == null)) {
                this.VideoSensorGetStatusHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorGetStatusHistoryOperationCompleted);
            }
            this.InvokeAsync("VideoSensorGetStatusHistory", new object[] {
                        sensorid,
                        fromtime,
                        totime}, this.VideoSensorGetStatusHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results go into VideoSensorGetStatusHistoryCompletedEventArgs, where handlers read the
        /// StatusHistory array.
        /// </summary>
        private void OnVideoSensorGetStatusHistoryOperationCompleted(object arg) {
            if ((this.VideoSensorGetStatusHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoSensorGetStatusHistoryCompleted(this, new VideoSensorGetStatusHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same uint sensor id and time window as VideoSensorGetStatusHistory and differs
        /// only in element names and result type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-GetObjectCounts", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-GetObjectCountsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("object-counts")]
        public ObjectCounts[] VideoSensorGetObjectCounts([System.Xml.Serialization.XmlElementAttribute("sensor-id")] uint sensorid, [System.Xml.Serialization.XmlElementAttribute("from-time")] System.DateTime fromtime, [System.Xml.Serialization.XmlElementAttribute("to-time")] System.DateTime totime) {
            // Argument order sensor id, from-time, to-time matches the parameter list, as Invoke
            // requires.
            object[] results = this.Invoke("VideoSensorGetObjectCounts", new object[] {
                        sensorid,
                        fromtime,
                        totime});
            // The reply's object-counts elements come back as an ObjectCounts array at index 0.
            return ((ObjectCounts[])(results[0]));
        }
        
        public void VideoSensorGetObjectCountsAsync(uint sensorid, System.DateTime fromtime, System.DateTime totime) {
            this.VideoSensorGetObjectCountsAsync(sensorid, fromtime, totime, null);
        }
        
        /// <summary>
        /// The callback field is created once per client and reused for later object-count calls.
        /// </summary>
        public void VideoSensorGetObjectCountsAsync(uint sensorid, System.DateTime fromtime, System.DateTime totime, object userState) {
            if ((this.VideoSensorGetObjectCountsOperationCompleted == null)) {
                this.VideoSensorGetObjectCountsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorGetObjectCountsOperationCompleted);
            }
            this.InvokeAsync("VideoSensorGetObjectCounts", new object[] {
                        sensorid,
                        fromtime,
                        totime}, this.VideoSensorGetObjectCountsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply values in VideoSensorGetObjectCountsCompletedEventArgs so handlers can
        /// read the counts.
        /// </summary>
        private void OnVideoSensorGetObjectCountsOperationCompleted(object arg) {
            if ((this.VideoSensorGetObjectCountsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoSensorGetObjectCountsCompleted(this, new VideoSensorGetObjectCountsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// None of the four parameters has an XmlElement attribute, so the request children are
        /// named sensorId, sourceStreamInfo, vmsId and name, exactly as the C# parameters are
        /// spelled.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "VideoSensor-MapToVms", RequestNamespace = "urn:RenveLia", ResponseElementName = "VideoSensor-AttachToVmsResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VideoSensorMapToVms(uint sensorId, string sourceStreamInfo,  uint vmsId, string name)
        {
            // The strings are passed through as given; this method does not check them for null or
            // empty values.
            this.Invoke("VideoSensorMapToVms", new object[] {
                        sensorId,
                        sourceStreamInfo,
                        vmsId,
                        name});
        }

        public void VideoSensorMapToVmsAsync(uint sensorId, string sourceStreamInfo, uint vmsId, string name)
        {
            // Forwards all four values with a null userState.
            this.VideoSensorMapToVmsAsync(sensorId, sourceStreamInfo, vmsId, name,  null);
        }

        /// <summary>
        /// Mirrors the blocking VideoSensorMapToVms argument order so the asynchronous request has
        /// the same shape.
        /// </summary>
        public void VideoSensorMapToVmsAsync(uint sensorId, string sourceStreamInfo, uint vmsId, string name, object userState)
        {
            if ((this.VideoSensorMapToVmsOperationCompleted == null))
            {
                this.VideoSensorMapToVmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorMapToVmsOperationCompleted);
            }
            this.InvokeAsync("VideoSensorMapToVms", new object[] {
                        sensorId,
                        sourceStreamInfo,
                        vmsId,
                        name}, this.VideoSensorMapToVmsOperationCompleted, userState);
        }

        /// <summary>
        /// The mapping call returns nothing, so only error, cancel flag and state reach
        /// VideoSensorMapToVmsCompleted.
        /// </summary>
        private void OnVideoSensorMapToVmsOperationCompleted(object arg)
        {
            if ((this.VideoSensorMapToVmsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoSensorMapToVmsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The single sensorId parameter has no XmlElement, so it is sent under its C# name inside
        /// VideoSensor-UnMapFromVms.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "VideoSensor-UnMapFromVms", RequestNamespace = "urn:RenveLia", ResponseElementName = "VideoSensor-UnMapFromVmsResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VideoSensorUnMapFromVms(uint sensorId)
        {
            // No value is read from the reply; a failure appears only as an exception from Invoke.
            this.Invoke("VideoSensorUnMapFromVms", new object[] {
                        sensorId});
        }

        public void VideoSensorUnMapFromVmsAsync(uint sensorId)
        {
            this.VideoSensorUnMapFromVmsAsync(sensorId, null);
        }

        /// <summary>
        /// Creates the unmap callback on first use and starts the call with the caller's userState.
        /// </summary>
        public void VideoSensorUnMapFromVmsAsync(uint sensorId, object userState)
        {
            if ((this.VideoSensorUnMapFromVmsOperationCompleted == null))
            {
                this.VideoSensorUnMapFromVmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorUnMapFromVmsOperationCompleted);
            }
            this.InvokeAsync("VideoSensorUnMapFromVms", new object[] {
                        sensorId}, this.VideoSensorUnMapFromVmsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises VideoSensorUnMapFromVmsCompleted only when a handler is attached.
        /// </summary>
        private void OnVideoSensorUnMapFromVmsOperationCompleted(object arg)
        {
            if ((this.VideoSensorUnMapFromVmsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoSensorUnMapFromVmsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Each SensorIdentifier is written as its own sensorsToDelete element because of
        /// XmlElement on the array, while deleteByAgent and continueOnError keep their C# names as
        /// element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-Delete", RequestNamespace="urn:RenveLia", ResponseElementName="Sensor-DeleteResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sensorsWithError")]
        public SensorIdentifierWithError[] VideoSensorDelete([System.Xml.Serialization.XmlElementAttribute("sensorsToDelete")] SensorIdentifier[] sensorsToDelete, bool deleteByAgent, bool continueOnError) {
            // Sends the array first, then the two flags, in the order of the parameter list Invoke
            // reflects over.
            object[] results = this.Invoke("VideoSensorDelete", new object[] {
                        sensorsToDelete,
                        deleteByAgent,
                        continueOnError});
            // The returned SensorIdentifierWithError array, read from sensorsWithError elements,
            // is the only per-sensor outcome this method hands back, so callers need to inspect it
            // as well as catch exceptions.
            return ((SensorIdentifierWithError[])(results[0]));
        }
        
        public void VideoSensorDeleteAsync(SensorIdentifier[] sensorsToDelete, bool deleteByAgent, bool continueOnError) {
            this.VideoSensorDeleteAsync(sensorsToDelete, deleteByAgent, continueOnError, null);
        }
        
        /// <summary>
        /// The same array and flags are sent as in the blocking call; the result arrives in
        /// VideoSensorDeleteCompleted.
        /// </summary>
        public void VideoSensorDeleteAsync(SensorIdentifier[] sensorsToDelete, bool deleteByAgent, bool continueOnError, object userState) {
            if ((this.VideoSensorDeleteOperationCompleted == null)) {
                this.VideoSensorDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorDeleteOperationCompleted);
            }
            this.InvokeAsync("VideoSensorDelete", new object[] {
                        sensorsToDelete,
                        deleteByAgent,
                        continueOnError}, this.VideoSensorDeleteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands invokeArgs.Results to VideoSensorDeleteCompletedEventArgs so handlers can reach
        /// the returned sensor list.
        /// </summary>
        private void OnVideoSensorDeleteOperationCompleted(object arg) {
            if ((this.VideoSensorDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoSensorDeleteCompleted(this, new VideoSensorDeleteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes plain uint sensor ids, each written as its own sensors element, and reads one
        /// VideoSensorHasMetadata item per hasMetadata element in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-HasMetadata", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-HasMetadataResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("hasMetadata")]
        public VideoSensorHasMetadata[] VideoSensorHasMetadata([System.Xml.Serialization.XmlElementAttribute("sensors")] uint[] sensors) {
            // The whole uint array is one argument, so it sits alone in the argument array.
            object[] results = this.Invoke("VideoSensorHasMetadata", new object[] {
                        sensors});
            // The cast targets the VideoSensorHasMetadata type, not this method of the same name,
            // because a cast expects a type.
            return ((VideoSensorHasMetadata[])(results[0]));
        }
        
        public void VideoSensorHasMetadataAsync(uint[] sensors) {
            this.VideoSensorHasMetadataAsync(sensors, null);
        }
        
        /// <summary>
        /// Lazily creates the callback and starts the call; the metadata flags arrive through
        /// VideoSensorHasMetadataCompleted.
        /// </summary>
        public void VideoSensorHasMetadataAsync(uint[] sensors, object userState) {
            if ((this.VideoSensorHasMetadataOperationCompleted == null)) {
                this.VideoSensorHasMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorHasMetadataOperationCompleted);
            }
            this.InvokeAsync("VideoSensorHasMetadata", new object[] {
                        sensors}, this.VideoSensorHasMetadataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results go into VideoSensorHasMetadataCompletedEventArgs for handlers to read.
        /// </summary>
        private void OnVideoSensorHasMetadataOperationCompleted(object arg) {
            if ((this.VideoSensorHasMetadataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoSensorHasMetadataCompleted(this, new VideoSensorHasMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// videoSensorsIds is written as one element per id, and show keeps its C# name as its
        /// element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-ShowAllTracks", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-ShowAllTracksResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("succeeded")]
        public bool VideoSensorShowAllTracks([System.Xml.Serialization.XmlElementAttribute("videoSensorsIds")] uint[] videoSensorsIds, bool show) {
            // Ids first, then the show flag, matching the parameter order.
            object[] results = this.Invoke("VideoSensorShowAllTracks", new object[] {
                        videoSensorsIds,
                        show});
            // The succeeded element is unboxed straight to bool from index 0 of the reply.
            return ((bool)(results[0]));
        }
        
        public void VideoSensorShowAllTracksAsync(uint[] videoSensorsIds, bool show) {
            this.VideoSensorShowAllTracksAsync(videoSensorsIds, show, null);
        }
        
        /// <summary>
        /// Starts the same request asynchronously; the succeeded value reaches handlers through
        /// VideoSensorShowAllTracksCompleted.
        /// </summary>
        public void VideoSensorShowAllTracksAsync(uint[] videoSensorsIds, bool show, object userState) {
            if ((this.VideoSensorShowAllTracksOperationCompleted == null)) {
                this.VideoSensorShowAllTracksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorShowAllTracksOperationCompleted);
            }
            this.InvokeAsync("VideoSensorShowAllTracks", new object[] {
                        videoSensorsIds,
                        show}, this.VideoSensorShowAllTracksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply values in VideoSensorShowAllTracksCompletedEventArgs so the bool is
        /// available to handlers.
        /// </summary>
        private void OnVideoSensorShowAllTracksOperationCompleted(object arg) {
            if ((this.VideoSensorShowAllTracksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoSensorShowAllTracksCompleted(this, new VideoSensorShowAllTracksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// sensorId has no XmlElement, so it is sent under its C# name; the settings come back in a
        /// sensorSettings element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-ExportSettings", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-ExportSettingsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sensorSettings")]
        public string VideoSensorExportSettings(uint sensorId) {
            // The single sensor id is the only argument.
            object[] results = this.Invoke("VideoSensorExportSettings", new object[] {
                        sensorId});
            // The result is one string, the same type as the sensorSettings parameter of
            // VideoSensorImportSettings.
            return ((string)(results[0]));
        }
        
        public void VideoSensorExportSettingsAsync(uint sensorId) {
            this.VideoSensorExportSettingsAsync(sensorId, null);
        }
        
        /// <summary>
        /// Starts the export asynchronously; the string arrives through
        /// VideoSensorExportSettingsCompleted.
        /// </summary>
        public void VideoSensorExportSettingsAsync(uint sensorId, object userState) {
            if ((this.VideoSensorExportSettingsOperationCompleted == null)) {
                this.VideoSensorExportSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorExportSettingsOperationCompleted);
            }
            this.InvokeAsync("VideoSensorExportSettings", new object[] {
                        sensorId}, this.VideoSensorExportSettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply values in VideoSensorExportSettingsCompletedEventArgs so handlers can
        /// read the string.
        /// </summary>
        private void OnVideoSensorExportSettingsOperationCompleted(object arg) {
            if ((this.VideoSensorExportSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoSensorExportSettingsCompleted(this, new VideoSensorExportSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Neither parameter has XmlElement, so the request children are sensorId and
        /// sensorSettings as spelled in C#.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-ImportSettings", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-ImportSettingsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("succeeded")]
        public bool VideoSensorImportSettings(uint sensorId, string sensorSettings) {
            // Sensor id first, then the settings string, in parameter order.
            object[] results = this.Invoke("VideoSensorImportSettings", new object[] {
                        sensorId,
                        sensorSettings});
            // The service's succeeded element is unboxed to bool and returned as is.
            return ((bool)(results[0]));
        }
        
        public void VideoSensorImportSettingsAsync(uint sensorId, string sensorSettings) {
            this.VideoSensorImportSettingsAsync(sensorId, sensorSettings, null);
        }
        
        /// <summary>
        /// Creates the import callback once and reuses it for every later import on this client.
        /// </summary>
        public void VideoSensorImportSettingsAsync(uint sensorId, string sensorSettings, object userState) {
            if ((this.VideoSensorImportSettingsOperationCompleted == null)) {
                this.VideoSensorImportSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorImportSettingsOperationCompleted);
            }
            this.InvokeAsync("VideoSensorImportSettings", new object[] {
                        sensorId,
                        sensorSettings}, this.VideoSensorImportSettingsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results go into VideoSensorImportSettingsCompletedEventArgs so handlers see the bool.
        /// </summary>
        private void OnVideoSensorImportSettingsOperationCompleted(object arg) {
            if ((this.VideoSensorImportSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoSensorImportSettingsCompleted(this, new VideoSensorImportSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The method has no parameters, so the Rule-GetAll request element is sent with no
        /// children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Rule-GetAll", RequestNamespace="urn:RenveLia", ResponseElementName="Rule-GetAllResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("rules")]
        public Rule[] RuleGetAll() {
            // An empty argument array matches the method's zero parameters.
            object[] results = this.Invoke("RuleGetAll", new object[0]);
            // Every rules element in the reply is collected into the Rule array at index 0.
            return ((Rule[])(results[0]));
        }
        
        public void RuleGetAllAsync() {
            this.RuleGetAllAsync(null);
        }
        
        /// <summary>
        /// Takes only userState, because the operation needs no input.
        /// </summary>
        public void RuleGetAllAsync(object userState) {
            if ((this.RuleGetAllOperationCompleted == null)) {
                this.RuleGetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRuleGetAllOperationCompleted);
            }
            // Passes the same empty argument array as the blocking call.
            this.InvokeAsync("RuleGetAll", new object[0], this.RuleGetAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply values in RuleGetAllCompletedEventArgs so handlers can read the rules.
        /// </summary>
        private void OnRuleGetAllOperationCompleted(object arg) {
            if ((this.RuleGetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RuleGetAllCompleted(this, new RuleGetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// rule-ids is written as one element per id, and the reply uses the same rules element
        /// name as Rule-GetAll.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Rule-Get", RequestNamespace="urn:RenveLia", ResponseElementName="Rule-GetResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("rules")]
        public Rule[] RuleGet([System.Xml.Serialization.XmlElementAttribute("rule-ids")] uint[] ruleids) {
            // The id array is passed as the single argument, so an id list {4, 9} becomes two
            // rule-ids elements.
            object[] results = this.Invoke("RuleGet", new object[] {
                        ruleids});
            // Returns the Rule array built from the rules elements in the reply.
            return ((Rule[])(results[0]));
        }
        
        public void RuleGetAsync(uint[] ruleids) {
            this.RuleGetAsync(ruleids, null);
        }
        
        /// <summary>
        /// Starts a lookup for the given ids; the rules arrive through RuleGetCompleted with
        /// userState echoed back.
        /// </summary>
        public void RuleGetAsync(uint[] ruleids, object userState) {
            if ((this.RuleGetOperationCompleted == null)) {
                this.RuleGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRuleGetOperationCompleted);
            }
            // Same name and argument layout as the blocking RuleGet, so both send an identical
            // Rule-Get request.
            this.InvokeAsync("RuleGet", new object[] {
                        ruleids}, this.RuleGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the reply values to RuleGetCompletedEventArgs, but only when a handler is
        /// attached.
        /// </summary>
        private void OnRuleGetOperationCompleted(object arg) {
            if ((this.RuleGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RuleGetCompleted(this, new RuleGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
