/*
 * A SOAP client proxy for a remote service in the urn:RenveLia namespace, covering metadata
 * objects and video management system records, sensor assignments, configurations and thumbnails.
 * Most operations come in three forms: a blocking method that passes its arguments to Invoke and
 * casts entries of the returned object array, an Async overload without userState that forwards
 * null, and an Async overload that stores a SendOrPostCallback in a per-operation field on first
 * use and starts InvokeAsync. When a call finishes, the matching private On...Completed handler
 * gets the framework's InvokeCompletedEventArgs. If the operation's Completed event has
 * subscribers, the handler repackages the results, error, cancel flag and user state into event
 * args for subscribers. The attribute element names and namespaces define the wire format and must
 * match the service exactly.
 */
namespace WSManager.RenveLia {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class RenveLia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Raises MetaDataQuery4StopCompleted with a plain AsyncCompletedEventArgs, so subscribers
        /// get the error, cancel flag and user state but no result value.
        /// </summary>
        private void OnMetaDataQuery4StopOperationCompleted(object arg) {
            // With no subscriber the completion, including any error it carries, is silently
            // dropped; nothing is thrown to the code that started the call.
            if ((this.MetaDataQuery4StopCompleted != null)) {
                // The callback parameter is typed object; the cast holds because the base class's
                // async machinery hands its SendOrPostCallback an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MetaDataQuery4StopCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The empty action string sends an empty SOAPAction. Wrapped style puts every parameter as
        /// a child of a MetaData-Get element in urn:RenveLia, and Literal means the XmlSerializer
        /// schema mapping is used rather than SOAP encoding. The reply is read from
        /// MetaData-GetResponse and its objects element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-Get", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-GetResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("objects")]
        public QueryResultObject[] MetaDataGet([System.Xml.Serialization.XmlElementAttribute("sensor-id")] uint sensorid, [System.Xml.Serialization.XmlElementAttribute("object-ids")] ulong[] objectids) {
            // Invoke blocks until the reply arrives and reports failures by throwing, a
            // SoapException for a SOAP fault, rather than through a return value. Its first
            // argument must equal this method's own name, because the base class finds the
            // attributes above by that name. The values go in parameter order: sensorid as
            // sensor-id, and each objectids entry as a repeated object-ids element.
            object[] results = this.Invoke("MetaDataGet", new object[] {
                        sensorid,
                        objectids});
            // The results array holds the return value first and any out values after it; this
            // operation has only the return value, the objects array.
            return ((QueryResultObject[])(results[0]));
        }

        /// <summary>
        /// Convenience overload: forwards a null user state, so its completion cannot be told apart
        /// from other pending MetaDataGet calls by UserState.
        /// </summary>
        public void MetaDataGetAsync(uint sensorid, ulong[] objectids) {
            this.MetaDataGetAsync(sensorid, objectids, null);
        }

        /// <summary>
        /// Returns at once without waiting; the outcome arrives later through MetaDataGetCompleted,
        /// and userState comes back unchanged in the event's UserState.
        /// </summary>
        public void MetaDataGetAsync(uint sensorid, ulong[] objectids, object userState) {
            // The callback delegate is built on the first async call and kept in this field, so
            // every later call reuses the same instance.
            if ((this.MetaDataGetOperationCompleted == null)) {
                this.MetaDataGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataGetOperationCompleted);
            }
            // InvokeAsync posts the completion back through the synchronization context that was
            // current at this call, so in a UI application the event handler runs on the calling
            // thread. Failures are not thrown here; they arrive in the completion args' Error.
            this.InvokeAsync("MetaDataGet", new object[] {
                        sensorid,
                        objectids}, this.MetaDataGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the framework's completion data into a MetaDataGetCompletedEventArgs for
        /// subscribers of MetaDataGetCompleted.
        /// </summary>
        private void OnMetaDataGetOperationCompleted(object arg) {
            if ((this.MetaDataGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed over; its first entry is the QueryResultObject
                // array, the same slot the blocking MetaDataGet reads.
                this.MetaDataGetCompleted(this, new MetaDataGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding pattern as MetaData-Get, with MetaData-DeleteObjects as the wrapper
        /// element; the single value comes back in an objects-deleted element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-DeleteObjects", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-DeleteObjectsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("objects-deleted")]
        public uint MetaDataDeleteObjects([System.Xml.Serialization.XmlElementAttribute("sensor-id")] uint sensorid, [System.Xml.Serialization.XmlElementAttribute("object-ids")] ulong[] objectids) {
            // Takes the same sensor-id and object-ids pair as MetaDataGet. A SOAP fault surfaces
            // as an exception from Invoke rather than as a count.
            object[] results = this.Invoke("MetaDataDeleteObjects", new object[] {
                        sensorid,
                        objectids});
            // Unboxing must match the exact type: results[0] holds a boxed uint from the return
            // mapping, and casting it to int instead would throw InvalidCastException.
            return ((uint)(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void MetaDataDeleteObjectsAsync(uint sensorid, ulong[] objectids) {
            this.MetaDataDeleteObjectsAsync(sensorid, objectids, null);
        }

        /// <summary>
        /// Caches the callback on first use, then starts the call; the count arrives on
        /// MetaDataDeleteObjectsCompleted.
        /// </summary>
        public void MetaDataDeleteObjectsAsync(uint sensorid, ulong[] objectids, object userState) {
            if ((this.MetaDataDeleteObjectsOperationCompleted == null)) {
                this.MetaDataDeleteObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataDeleteObjectsOperationCompleted);
            }
            // Argument order matches the blocking call, so both paths serialize the request
            // identically.
            this.InvokeAsync("MetaDataDeleteObjects", new object[] {
                        sensorid,
                        objectids}, this.MetaDataDeleteObjectsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the delete: wraps the results for MetaDataDeleteObjectsCompleted,
        /// where the first result entry is the uint count.
        /// </summary>
        private void OnMetaDataDeleteObjectsOperationCompleted(object arg) {
            if ((this.MetaDataDeleteObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel alongside Results, so subscribers should check Error
                // before reading the count.
                this.MetaDataDeleteObjectsCompleted(this, new MetaDataDeleteObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for MetaData-Del; the reply carries a single delayedDelete boolean element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-Del", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-DelResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("delayedDelete")]
        public bool MetaDataDel([System.Xml.Serialization.XmlElementAttribute("site-id", IsNullable=true)] System.Nullable<uint> siteid, [System.Xml.Serialization.XmlElementAttribute("site-id", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool siteidSpecified, [System.Xml.Serialization.XmlElementAttribute("sensor-ids")] uint[] sensorids, [System.Xml.Serialization.XmlElementAttribute("from-time", IsNullable=true)] System.Nullable<System.DateTime> fromtime, [System.Xml.Serialization.XmlElementAttribute("from-time", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool fromtimeSpecified, [System.Xml.Serialization.XmlElementAttribute("to-time", IsNullable=true)] System.Nullable<System.DateTime> totime, [System.Xml.Serialization.XmlElementAttribute("to-time", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool totimeSpecified) {
            // The base class pairs these values with parameters by position, companions included,
            // so this order must mirror the signature exactly; moving a companion would send wrong
            // or mistyped data.
            object[] results = this.Invoke("MetaDataDel", new object[] {
                        siteid,
                        siteidSpecified,
                        sensorids,
                        fromtime,
                        fromtimeSpecified,
                        totime,
                        totimeSpecified});
            // The flag is returned exactly as the service sent it; the proxy takes no further
            // action on it.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven arguments with a null user state.
        /// </summary>
        public void MetaDataDelAsync(System.Nullable<uint> siteid, bool siteidSpecified, uint[] sensorids, System.Nullable<System.DateTime> fromtime, bool fromtimeSpecified, System.Nullable<System.DateTime> totime, bool totimeSpecified) {
            this.MetaDataDelAsync(siteid, siteidSpecified, sensorids, fromtime, fromtimeSpecified, totime, totimeSpecified, null);
        }
        
        /// <summary>
        /// Same arguments as the blocking MetaDataDel, companion flags included; the outcome is
        /// delivered on MetaDataDelCompleted.
        /// </summary>
        public void MetaDataDelAsync(System.Nullable<uint> siteid, bool siteidSpecified, uint[] sensorids, System.Nullable<System.DateTime> fromtime, bool fromtimeSpecified, System.Nullable<System.DateTime> totime, bool totimeSpecified, object userState) {
            if ((this.MetaDataDelOperationCompleted == null)) {
                this.MetaDataDelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataDelOperationCompleted);
            }
            // Kept in the same order as the blocking call so that both paths go through one
            // parameter mapping.
            this.InvokeAsync("MetaDataDel", new object[] {
                        siteid,
                        siteidSpecified,
                        sensorids,
                        fromtime,
                        fromtimeSpecified,
                        totime,
                        totimeSpecified}, this.MetaDataDelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for MetaData-Del; it wraps the results for MetaDataDelCompleted,
        /// where the first entry is the delayedDelete flag.
        /// </summary>
        private void OnMetaDataDelOperationCompleted(object arg) {
            if ((this.MetaDataDelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MetaDataDelCompleted(this, new MetaDataDelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MetaData-DelAll takes no parameters and declares no return value, so the reply is only
        /// checked for a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-DelAll", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-DelAllResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MetaDataDelAll() {
            // An empty argument array matches the empty parameter list; the returned array is
            // discarded, so failure shows only as an exception.
            this.Invoke("MetaDataDelAll", new object[0]);
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void MetaDataDelAllAsync() {
            this.MetaDataDelAllAsync(null);
        }
        
        /// <summary>
        /// Caches the callback on first use and starts the parameterless call.
        /// </summary>
        public void MetaDataDelAllAsync(object userState) {
            if ((this.MetaDataDelAllOperationCompleted == null)) {
                this.MetaDataDelAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataDelAllOperationCompleted);
            }
            // new object[0] must stay empty; any entry would not match the method's parameter
            // list.
            this.InvokeAsync("MetaDataDelAll", new object[0], this.MetaDataDelAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DelAll; it raises MetaDataDelAllCompleted.
        /// </summary>
        private void OnMetaDataDelAllOperationCompleted(object arg) {
            if ((this.MetaDataDelAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to carry, so a plain AsyncCompletedEventArgs is raised
                // instead of a typed one.
                this.MetaDataDelAllCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for VideoManagementSystem-GetAll; the records come back in a vmss element, and
        /// an error element is mapped to the out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoManagementSystem-GetAll", RequestNamespace="urn:RenveLia", ResponseElementName="VideoManagementSystem-GetAllResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("vmss")]
        public VmsRecord[] VideoManagementSystemGetAll(out int error) {
            // No request parameters, so an empty array.
            object[] results = this.Invoke("VideoManagementSystemGetAll", new object[0]);
            // Out values follow the return value in results: index 0 is the vmss array and index 1
            // the error code. The code is passed through as sent; the proxy neither checks it nor
            // throws on it.
            error = ((int)(results[1]));
            // The records are returned after error is set, so the caller receives both values from
            // the one reply.
            return ((VmsRecord[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void VideoManagementSystemGetAllAsync() {
            this.VideoManagementSystemGetAllAsync(null);
        }
        
        /// <summary>
        /// The async form has no out parameter; both the records and the error code reach
        /// subscribers through the Results array.
        /// </summary>
        public void VideoManagementSystemGetAllAsync(object userState) {
            if ((this.VideoManagementSystemGetAllOperationCompleted == null)) {
                this.VideoManagementSystemGetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoManagementSystemGetAllOperationCompleted);
            }
            // Starts the call with no arguments; completion goes through the cached callback.
            this.InvokeAsync("VideoManagementSystemGetAll", new object[0], this.VideoManagementSystemGetAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetAll; it raises VideoManagementSystemGetAllCompleted.
        /// </summary>
        private void OnVideoManagementSystemGetAllOperationCompleted(object arg) {
            if ((this.VideoManagementSystemGetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the blocking layout, records at index 0 and error at index 1.
                this.VideoManagementSystemGetAllCompleted(this, new VideoManagementSystemGetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for VideoManagementSystem-Get; one record comes back in a vms element, with an
        /// error element mapped to the out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoManagementSystem-Get", RequestNamespace="urn:RenveLia", ResponseElementName="VideoManagementSystem-GetResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("vms")]
        public VmsRecord VideoManagementSystemGet(uint vmsId, out int error) {
            // vmsId has no XmlElement attribute, so its element name is the parameter name itself,
            // vmsId.
            object[] results = this.Invoke("VideoManagementSystemGet", new object[] {
                        vmsId});
            // Same layout as GetAll: the record is at index 0 and the error code at index 1.
            error = ((int)(results[1]));
            return ((VmsRecord)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void VideoManagementSystemGetAsync(uint vmsId) {
            this.VideoManagementSystemGetAsync(vmsId, null);
        }
        
        /// <summary>
        /// Caches the callback on first use and starts the lookup; the outcome arrives on
        /// VideoManagementSystemGetCompleted.
        /// </summary>
        public void VideoManagementSystemGetAsync(uint vmsId, object userState) {
            if ((this.VideoManagementSystemGetOperationCompleted == null)) {
                this.VideoManagementSystemGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoManagementSystemGetOperationCompleted);
            }
            this.InvokeAsync("VideoManagementSystemGet", new object[] {
                        vmsId}, this.VideoManagementSystemGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for Get: wraps the record and error code, at indexes 0 and 1 of
        /// Results, for VideoManagementSystemGetCompleted.
        /// </summary>
        private void OnVideoManagementSystemGetOperationCompleted(object arg) {
            if ((this.VideoManagementSystemGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoManagementSystemGetCompleted(this, new VideoManagementSystemGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for VideoManagementSystem-Add; here the error element is the return value and
        /// the new id is the out value, the reverse of the Get methods.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoManagementSystem-Add", RequestNamespace="urn:RenveLia", ResponseElementName="VideoManagementSystem-AddResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error")]
        public int VideoManagementSystemAdd(VmsRecord vms, out uint vmsId) {
            // The whole record is serialized as the single vms child of the request.
            object[] results = this.Invoke("VideoManagementSystemAdd", new object[] {
                        vms});
            // vmsId is read from index 1 because this operation's return value, the error code,
            // sits at index 0. Swapping the indexes would unbox an int as uint and throw
            // InvalidCastException.
            vmsId = ((uint)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void VideoManagementSystemAddAsync(VmsRecord vms) {
            this.VideoManagementSystemAddAsync(vms, null);
        }
        
        /// <summary>
        /// Caches the callback on first use and sends the record; the error code and new id arrive
        /// together on VideoManagementSystemAddCompleted.
        /// </summary>
        public void VideoManagementSystemAddAsync(VmsRecord vms, object userState) {
            if ((this.VideoManagementSystemAddOperationCompleted == null)) {
                this.VideoManagementSystemAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoManagementSystemAddOperationCompleted);
            }
            this.InvokeAsync("VideoManagementSystemAdd", new object[] {
                        vms}, this.VideoManagementSystemAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for Add; Results holds the error code at index 0 and the assigned id
        /// at index 1.
        /// </summary>
        private void OnVideoManagementSystemAddOperationCompleted(object arg) {
            if ((this.VideoManagementSystemAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoManagementSystemAddCompleted(this, new VideoManagementSystemAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for VideoManagementSystem-Update; the only reply value is an error code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoManagementSystem-Update", RequestNamespace="urn:RenveLia", ResponseElementName="VideoManagementSystem-UpdateResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error")]
        public int VideoManagementSystemUpdate(VmsRecord vms) {
            // The record is sent whole; the proxy does not itself pick out which fields change.
            object[] results = this.Invoke("VideoManagementSystemUpdate", new object[] {
                        vms});
            // The error code is returned as sent, and only a SOAP fault raises an exception.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void VideoManagementSystemUpdateAsync(VmsRecord vms) {
            this.VideoManagementSystemUpdateAsync(vms, null);
        }
        
        /// <summary>
        /// Caches the callback on first use and starts the update; the error code arrives on
        /// VideoManagementSystemUpdateCompleted.
        /// </summary>
        public void VideoManagementSystemUpdateAsync(VmsRecord vms, object userState) {
            if ((this.VideoManagementSystemUpdateOperationCompleted == null)) {
                this.VideoManagementSystemUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoManagementSystemUpdateOperationCompleted);
            }
            this.InvokeAsync("VideoManagementSystemUpdate", new object[] {
                        vms}, this.VideoManagementSystemUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for Update; Results[0] is the error code.
        /// </summary>
        private void OnVideoManagementSystemUpdateOperationCompleted(object arg) {
            if ((this.VideoManagementSystemUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoManagementSystemUpdateCompleted(this, new VideoManagementSystemUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for VideoManagementSystem-Del; the reply is an error code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoManagementSystem-Del", RequestNamespace="urn:RenveLia", ResponseElementName="VideoManagementSystem-DelResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error")]
        public int VideoManagementSystemDel(uint vmsId) {
            // Only the id is sent, as a vmsId element.
            object[] results = this.Invoke("VideoManagementSystemDel", new object[] {
                        vmsId});
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void VideoManagementSystemDelAsync(uint vmsId) {
            this.VideoManagementSystemDelAsync(vmsId, null);
        }
        
        /// <summary>
        /// Caches the callback on first use and starts the delete; the outcome arrives on
        /// VideoManagementSystemDelCompleted.
        /// </summary>
        public void VideoManagementSystemDelAsync(uint vmsId, object userState) {
            if ((this.VideoManagementSystemDelOperationCompleted == null)) {
                this.VideoManagementSystemDelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoManagementSystemDelOperationCompleted);
            }
            this.InvokeAsync("VideoManagementSystemDel", new object[] {
                        vmsId}, this.VideoManagementSystemDelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for Del; Results[0] is the error code.
        /// </summary>
        private void OnVideoManagementSystemDelOperationCompleted(object arg) {
            if ((this.VideoManagementSystemDelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoManagementSystemDelCompleted(this, new VideoManagementSystemDelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for VideoManagementSystem-AssignSensorsToVms; the reply is an error code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoManagementSystem-AssignSensorsToVms", RequestNamespace="urn:RenveLia", ResponseElementName="VideoManagementSystem-AssignSensorsToVmsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error")]
        public int VideoManagementSystemAssignSensorsToVms(uint vmsId, [System.Xml.Serialization.XmlElementAttribute("addedSensors")] VmsAddedSensorInformation[] addedSensors) {
            // vmsId goes out under its own name, and each addedSensors entry as a repeated
            // addedSensors element, because XmlElement on an array writes its items without a
            // wrapper.
            object[] results = this.Invoke("VideoManagementSystemAssignSensorsToVms", new object[] {
                        vmsId,
                        addedSensors});
            // Returns the service's error code unchanged.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void VideoManagementSystemAssignSensorsToVmsAsync(uint vmsId, VmsAddedSensorInformation[] addedSensors) {
            this.VideoManagementSystemAssignSensorsToVmsAsync(vmsId, addedSensors, null);
        }
        
        /// <summary>
        /// Caches the callback on first use and sends the assignment; completion goes to
        /// VideoManagementSystemAssignSensorsToVmsCompleted.
        /// </summary>
        public void VideoManagementSystemAssignSensorsToVmsAsync(uint vmsId, VmsAddedSensorInformation[] addedSensors, object userState) {
            if ((this.VideoManagementSystemAssignSensorsToVmsOperationCompleted == null)) {
                this.VideoManagementSystemAssignSensorsToVmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoManagementSystemAssignSensorsToVmsOperationCompleted);
            }
            this.InvokeAsync("VideoManagementSystemAssignSensorsToVms", new object[] {
                        vmsId,
                        addedSensors}, this.VideoManagementSystemAssignSensorsToVmsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the assignment; Results[0] holds the error code.
        /// </summary>
        private void OnVideoManagementSystemAssignSensorsToVmsOperationCompleted(object arg) {
            if ((this.VideoManagementSystemAssignSensorsToVmsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoManagementSystemAssignSensorsToVmsCompleted(this, new VideoManagementSystemAssignSensorsToVmsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for VideoManagementSystem-GetAssignedSensorsToVms; the sensors come back as
        /// repeated assignedSensors elements, with an error element for the out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoManagementSystem-GetAssignedSensorsToVms", RequestNamespace="urn:RenveLia", ResponseElementName="VideoManagementSystem-GetAssignedSensorsToVmsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("assignedSensors")]
        public VmsAssignedSensorInformation[] VideoManagementSystemGetAssignedSensorsToVms(uint vmsId, out int error) {
            // Asks by VMS id alone; there is no filter by sensor.
            object[] results = this.Invoke("VideoManagementSystemGetAssignedSensorsToVms", new object[] {
                        vmsId});
            // The list is at index 0 and the error code at index 1, as with the other lookups that
            // have an out error.
            error = ((int)(results[1]));
            return ((VmsAssignedSensorInformation[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void VideoManagementSystemGetAssignedSensorsToVmsAsync(uint vmsId) {
            this.VideoManagementSystemGetAssignedSensorsToVmsAsync(vmsId, null);
        }
        
        /// <summary>
        /// Caches the callback on first use and starts the lookup; the list and error code arrive
        /// on VideoManagementSystemGetAssignedSensorsToVmsCompleted.
        /// </summary>
        public void VideoManagementSystemGetAssignedSensorsToVmsAsync(uint vmsId, object userState) {
            if ((this.VideoManagementSystemGetAssignedSensorsToVmsOperationCompleted == null)) {
                this.VideoManagementSystemGetAssignedSensorsToVmsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoManagementSystemGetAssignedSensorsToVmsOperationCompleted);
            }
            this.InvokeAsync("VideoManagementSystemGetAssignedSensorsToVms", new object[] {
                        vmsId}, this.VideoManagementSystemGetAssignedSensorsToVmsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the assigned-sensor lookup; it wraps the list and error code for
        /// subscribers.
        /// </summary>
        private void OnVideoManagementSystemGetAssignedSensorsToVmsOperationCompleted(object arg) {
            if ((this.VideoManagementSystemGetAssignedSensorsToVmsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoManagementSystemGetAssignedSensorsToVmsCompleted(this, new VideoManagementSystemGetAssignedSensorsToVmsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for VideoManagementSystem-GetVmsConfigurationList; the reply holds a
        /// vmsConfigurationList and an error element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoManagementSystem-GetVmsConfigurationList", RequestNamespace="urn:RenveLia", ResponseElementName="VideoManagementSystem-GetVmsConfigurationListResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("vmsConfigurationList")]
        public VmsConfiguration[] VideoManagementSystemGetVmsConfigurationList(out int error) {
            // No request parameters, so an empty array.
            object[] results = this.Invoke("VideoManagementSystemGetVmsConfigurationList", new object[0]);
            // The configurations are at index 0 and the error code at index 1.
            error = ((int)(results[1]));
            return ((VmsConfiguration[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void VideoManagementSystemGetVmsConfigurationListAsync() {
            this.VideoManagementSystemGetVmsConfigurationListAsync(null);
        }
        
        /// <summary>
        /// Caches the callback on first use and starts the call with no arguments.
        /// </summary>
        public void VideoManagementSystemGetVmsConfigurationListAsync(object userState) {
            if ((this.VideoManagementSystemGetVmsConfigurationListOperationCompleted == null)) {
                this.VideoManagementSystemGetVmsConfigurationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoManagementSystemGetVmsConfigurationListOperationCompleted);
            }
            this.InvokeAsync("VideoManagementSystemGetVmsConfigurationList", new object[0], this.VideoManagementSystemGetVmsConfigurationListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the configuration list; the list and error code are raised on
        /// VideoManagementSystemGetVmsConfigurationListCompleted.
        /// </summary>
        private void OnVideoManagementSystemGetVmsConfigurationListOperationCompleted(object arg) {
            if ((this.VideoManagementSystemGetVmsConfigurationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoManagementSystemGetVmsConfigurationListCompleted(this, new VideoManagementSystemGetVmsConfigurationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for VideoManagementSystem-GetSensorsList; like Add, the error code is the return
        /// value and the data is the out value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoManagementSystem-GetSensorsList", RequestNamespace="urn:RenveLia", ResponseElementName="VideoManagementSystem-GetSensorsListResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("error")]
        public int VideoManagementSystemGetSensorsList(uint vmsId, [System.Xml.Serialization.XmlElementAttribute("sensors")] out VmsCamera[] sensors) {
            // Only vmsId is sent; the sensors parameter is out-only, so it does not appear in the
            // request.
            object[] results = this.Invoke("VideoManagementSystemGetSensorsList", new object[] {
                        vmsId});
            // The cameras are at index 1 because the error code, the return value, takes index 0;
            // reading them from index 0 would fail the array cast.
            sensors = ((VmsCamera[])(results[1]));
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void VideoManagementSystemGetSensorsListAsync(uint vmsId) {
            this.VideoManagementSystemGetSensorsListAsync(vmsId, null);
        }
        
        /// <summary>
        /// Caches the callback on first use and starts the call; the error code and cameras arrive
        /// on VideoManagementSystemGetSensorsListCompleted.
        /// </summary>
        public void VideoManagementSystemGetSensorsListAsync(uint vmsId, object userState) {
            if ((this.VideoManagementSystemGetSensorsListOperationCompleted == null)) {
                this.VideoManagementSystemGetSensorsListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoManagementSystemGetSensorsListOperationCompleted);
            }
            this.InvokeAsync("VideoManagementSystemGetSensorsList", new object[] {
                        vmsId}, this.VideoManagementSystemGetSensorsListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the sensor list; Results holds the error code at index 0 and the
        /// cameras at index 1.
        /// </summary>
        private void OnVideoManagementSystemGetSensorsListOperationCompleted(object arg) {
            if ((this.VideoManagementSystemGetSensorsListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoManagementSystemGetSensorsListCompleted(this, new VideoManagementSystemGetSensorsListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for VideoManagementSystem-GetThumbnails; it takes camera ids as signed ints,
        /// unlike the uint ids used elsewhere, and returns vmsCameraThumbnails plus an error
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoManagementSystem-GetThumbnails", RequestNamespace="urn:RenveLia", ResponseElementName="VideoManagementSystem-GetThumbnailsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("vmsCameraThumbnails")]
        public VmsCameraThumbnail[] VideoManagementSystemGetThumbnails([System.Xml.Serialization.XmlElementAttribute("vmsCamerasIds")] int[] vmsCamerasIds, out int error) {
            // Each id goes out as a repeated vmsCamerasIds element, and no VMS id is sent with
            // them.
            object[] results = this.Invoke("VideoManagementSystemGetThumbnails", new object[] {
                        vmsCamerasIds});
            // The thumbnails are at index 0 and the error code at index 1.
            error = ((int)(results[1]));
            return ((VmsCameraThumbnail[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void VideoManagementSystemGetThumbnailsAsync(int[] vmsCamerasIds) {
            this.VideoManagementSystemGetThumbnailsAsync(vmsCamerasIds, null);
        }
        
        /// <summary>
        /// Caches the callback on first use and sends the id list; completion goes to
        /// VideoManagementSystemGetThumbnailsCompleted.
        /// </summary>
        public void VideoManagementSystemGetThumbnailsAsync(int[] vmsCamerasIds, object userState) {
            if ((this.VideoManagementSystemGetThumbnailsOperationCompleted == null)) {
                this.VideoManagementSystemGetThumbnailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoManagementSystemGetThumbnailsOperationCompleted);
            }
            this.InvokeAsync("VideoManagementSystemGetThumbnails", new object[] {
                        vmsCamerasIds}, this.VideoManagementSystemGetThumbnailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for thumbnails; it wraps the array and error code for subscribers.
        /// </summary>
        private void OnVideoManagementSystemGetThumbnailsOperationCompleted(object arg) {
            if ((this.VideoManagementSystemGetThumbnailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoManagementSystemGetThumbnailsCompleted(this, new VideoManagementSystemGetThumbnailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for VideoManagementSystem-GetPlaybackThumbnails; it takes a VMS id and
        /// per-sensor parameters and returns sensorsThumbnails plus an error element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoManagementSystem-GetPlaybackThumbnails", RequestNamespace="urn:RenveLia", ResponseElementName="VideoManagementSystem-GetPlaybackThumbnailsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sensorsThumbnails")]
        public VmsSensorPlaybackThumbnailInfo[] VideoManagementSystemGetPlaybackThumbnails(uint vmsId, [System.Xml.Serialization.XmlElementAttribute("sensors")] VmsSensorThumbnailParam[] sensors, out int error) {
            // vmsId is sent under its own name, and each sensors entry as a repeated sensors
            // element.
            object[] results = this.Invoke("VideoManagementSystemGetPlaybackThumbnails", new object[] {
                        vmsId,
                        sensors});
            // The per-sensor results are at index 0 and the error code at index 1.
            error = ((int)(results[1]));
            return ((VmsSensorPlaybackThumbnailInfo[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void VideoManagementSystemGetPlaybackThumbnailsAsync(uint vmsId, VmsSensorThumbnailParam[] sensors) {
            this.VideoManagementSystemGetPlaybackThumbnailsAsync(vmsId, sensors, null);
        }
        
        /// <summary>
        /// Caches the callback on first use and starts the request; completion goes to
        /// VideoManagementSystemGetPlaybackThumbnailsCompleted.
        /// </summary>
        public void VideoManagementSystemGetPlaybackThumbnailsAsync(uint vmsId, VmsSensorThumbnailParam[] sensors, object userState) {
            if ((this.VideoManagementSystemGetPlaybackThumbnailsOperationCompleted == null)) {
                this.VideoManagementSystemGetPlaybackThumbnailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoManagementSystemGetPlaybackThumbnailsOperationCompleted);
            }
            this.InvokeAsync("VideoManagementSystemGetPlaybackThumbnails", new object[] {
                        vmsId,
                        sensors}, this.VideoManagementSystemGetPlaybackThumbnailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for playback thumbnails; Results keeps the blocking layout, with the
        /// thumbnail info at index 0 and the error code at index 1.
        /// </summary>
        private void OnVideoManagementSystemGetPlaybackThumbnailsOperationCompleted(object arg) {
            if ((this.VideoManagementSystemGetPlaybackThumbnailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.VideoManagementSystemGetPlaybackThumbnailsCompleted(this, new VideoManagementSystemGetPlaybackThumbnailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
