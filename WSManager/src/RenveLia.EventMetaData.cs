/*
 * Turns calls to the urn:RenveLia SOAP service's event, image and metadata operations into client
 * methods, each in a blocking form and an event-based asynchronous form. A blocking call packs its
 * arguments, in parameter order, into an object array and hands it to the base class Invoke with
 * the operation's method name. It then casts slots of the returned array to the result types. An
 * asynchronous call creates a per-operation callback delegate once and passes it, with the
 * arguments and an optional user state, to InvokeAsync. That callback later raises the matching
 * Completed event with the error, cancellation flag, user state and, where data comes back, the
 * results. Nullable filter arguments travel with companion Specified flags that decide whether
 * each element is written at all.
 */
namespace WSManager.RenveLia {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class RenveLia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// With Literal use and Wrapped style, the parameters are serialized as child elements of
        /// one Event-UnRegister element in the urn:RenveLia namespace. The request and response
        /// element names must match the service contract exactly, including hyphens and letter
        /// case.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Event-UnRegister", RequestNamespace="urn:RenveLia", ResponseElementName="Event-UnRegisterResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EventUnRegister(uint token) {
            // Invoke finds this operation's SOAP attributes by this method name, so the string
            // must stay equal to the C# method name; the wire name comes from RequestElementName
            // instead. Nothing is read back because the response carries no values, and a SOAP
            // fault from the service surfaces here as a thrown exception.
            this.Invoke("EventUnRegister", new object[] {
                        token});
        }
        
        /// <remarks/>
        public void EventUnRegisterAsync(uint token) {
            // Forwards with a null user state, so a Completed handler cannot tell this call apart
            // from other calls started the same way.
            this.EventUnRegisterAsync(token, null);
        }
        
        /// <remarks/>
        public void EventUnRegisterAsync(uint token, object userState) {
            // The delegate is created on first use and stored, so every later asynchronous
            // unregister reuses the same callback instead of allocating a new one.
            if ((this.EventUnRegisterOperationCompleted == null)) {
                this.EventUnRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEventUnRegisterOperationCompleted);
            }
            // Returns at once; the request runs in the background and the stored callback is later
            // run, through the synchronization context captured by InvokeAsync, with an
            // InvokeCompletedEventArgs describing the outcome.
            this.InvokeAsync("EventUnRegister", new object[] {
                        token}, this.EventUnRegisterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous unregister; it turns the base class's
        /// completion data into the public event.
        /// </summary>
        private void OnEventUnRegisterOperationCompleted(object arg) {
            // With no subscriber the outcome, including any Error, is dropped without notice.
            if ((this.EventUnRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no values to pass on, so plain AsyncCompletedEventArgs
                // carries just the error, the cancellation flag and the caller's user state.
                this.EventUnRegisterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same literal, wrapped binding as Event-UnRegister; the return attribute below maps the
        /// response's events elements onto the method's return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Event-GetLatest", RequestNamespace="urn:RenveLia", ResponseElementName="Event-GetLatestResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("events")]
        public string[] EventGetLatest(uint token) {
            // Invoke pairs each array slot with the parameter in the same position of this
            // method's signature, so the array order must follow the parameter list.
            object[] results = this.Invoke("EventGetLatest", new object[] {
                        token});
            // Slot 0 of the results always holds the return value; here the repeated events
            // elements come back as a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void EventGetLatestAsync(uint token) {
            // Convenience overload that starts the request without a user state.
            this.EventGetLatestAsync(token, null);
        }
        
        /// <remarks/>
        public void EventGetLatestAsync(uint token, object userState) {
            // The callback field is filled only on the first asynchronous call and kept for the
            // life of this proxy.
            if ((this.EventGetLatestOperationCompleted == null)) {
                this.EventGetLatestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEventGetLatestOperationCompleted);
            }
            // The token is the only argument; completion is reported through the callback stored
            // above.
            this.InvokeAsync("EventGetLatest", new object[] {
                        token}, this.EventGetLatestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous latest-events request ends, whether it succeeded, failed or
        /// was cancelled.
        /// </summary>
        private void OnEventGetLatestOperationCompleted(object arg) {
            // No subscriber means the returned events are discarded.
            if ((this.EventGetLatestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive the whole Results array rather than a single value,
                // so reading the events there depends on slot 0 as in the blocking form.
                this.EventGetLatestCompleted(this, new EventGetLatestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Event-Classify", RequestNamespace="urn:RenveLia", ResponseElementName="Event-ClassifyResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EventClassify([System.Xml.Serialization.XmlElementAttribute("event-ids")] uint[] eventids, EventClassification classification, EventStatus status) {
            // An array marked with XmlElement is written as repeated event-ids elements with no
            // wrapper, one per id; classification and status follow as single elements.
            this.Invoke("EventClassify", new object[] {
                        eventids,
                        classification,
                        status});
        }
        
        /// <remarks/>
        public void EventClassifyAsync(uint[] eventids, EventClassification classification, EventStatus status) {
            // Starts the asynchronous classification with a null user state.
            this.EventClassifyAsync(eventids, classification, status, null);
        }
        
        /// <remarks/>
        public void EventClassifyAsync(uint[] eventids, EventClassification classification, EventStatus status, object userState) {
            // Lazily creates the shared completion callback for this operation.
            if ((this.EventClassifyOperationCompleted == null)) {
                this.EventClassifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEventClassifyOperationCompleted);
            }
            // Argument order here must match the blocking signature, since both forms use the same
            // SOAP metadata looked up by the name EventClassify.
            this.InvokeAsync("EventClassify", new object[] {
                        eventids,
                        classification,
                        status}, this.EventClassifyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous classification.
        /// </summary>
        private void OnEventClassifyOperationCompleted(object arg) {
            if ((this.EventClassifyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and user state are reported, because the classification
                // returns no data.
                this.EventClassifyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Event-ClassifyBySensor", RequestNamespace="urn:RenveLia", ResponseElementName="Event-ClassifyBySensorResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EventClassifyBySensor([System.Xml.Serialization.XmlElementAttribute("sensor-id", IsNullable=true)] SensorId sensorid, [System.Xml.Serialization.XmlElementAttribute("site-id", IsNullable=true)] System.Nullable<uint> siteid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool siteidSpecified, EventClassification classification, EventStatus status) {
            // Each Specified flag is XmlIgnore, so it never appears as an element but still takes
            // its own slot and controls its value's element. For example, siteid = 7 with
            // siteidSpecified = false sends no site-id element, while siteid = null with
            // siteidSpecified = true sends site-id marked nil because IsNullable is true.
            this.Invoke("EventClassifyBySensor", new object[] {
                        sensorid,
                        siteid,
                        siteidSpecified,
                        classification,
                        status});
        }
        
        /// <remarks/>
        public void EventClassifyBySensorAsync(SensorId sensorid, System.Nullable<uint> siteid, bool siteidSpecified, EventClassification classification, EventStatus status) {
            // Passes every argument, Specified flag included, through unchanged with a null user
            // state.
            this.EventClassifyBySensorAsync(sensorid, siteid, siteidSpecified, classification, status, null);
        }
        
        /// <remarks/>
        public void EventClassifyBySensorAsync(SensorId sensorid, System.Nullable<uint> siteid, bool siteidSpecified, EventClassification classification, EventStatus status, object userState) {
            // Reuses the stored callback once it has been created.
            if ((this.EventClassifyBySensorOperationCompleted == null)) {
                this.EventClassifyBySensorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEventClassifyBySensorOperationCompleted);
            }
            // Five slots in the same order as the blocking call, so sensorid, siteid, its flag,
            // classification and status line up with the SOAP parameters.
            this.InvokeAsync("EventClassifyBySensor", new object[] {
                        sensorid,
                        siteid,
                        siteidSpecified,
                        classification,
                        status}, this.EventClassifyBySensorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's completion data into the sensor classification event.
        /// </summary>
        private void OnEventClassifyBySensorOperationCompleted(object arg) {
            if ((this.EventClassifyBySensorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No results exist for this operation, so only status information reaches
                // subscribers.
                this.EventClassifyBySensorCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Event-GetFilteredPages", RequestNamespace="urn:RenveLia", ResponseElementName="Event-GetFilteredPagesResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("TotalPages")]
        public uint EventGetFilteredPages(EventPageOrder order, [System.Xml.Serialization.XmlElementAttribute("order-descending")] bool orderdescending, [System.Xml.Serialization.XmlElementAttribute("site-id", IsNullable=true)] System.Nullable<uint> siteid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool siteidSpecified, [System.Xml.Serialization.XmlElementAttribute("sensor-id", IsNullable=true)] System.Nullable<uint> sensorid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sensoridSpecified, [System.Xml.Serialization.XmlElementAttribute("sensor-type", IsNullable=true)] System.Nullable<uint> sensortype, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sensortypeSpecified, [System.Xml.Serialization.XmlElementAttribute("sensor-active", IsNullable=true)] System.Nullable<bool> sensoractive, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sensoractiveSpecified, [System.Xml.Serialization.XmlElementAttribute("from-time", IsNullable=true)] System.Nullable<System.DateTime> fromtime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fromtimeSpecified, [System.Xml.Serialization.XmlElementAttribute("to-time", IsNullable=true)] System.Nullable<System.DateTime> totime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool totimeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> status, [System.Xml.Serialization.XmlIgnoreAttribute()] bool statusSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<EventClassification> classification, [System.Xml.Serialization.XmlIgnoreAttribute()] bool classificationSpecified, [System.Xml.Serialization.XmlElementAttribute("rule-guids")] string[] ruleguids, [System.Xml.Serialization.XmlElementAttribute("ruleIds")] uint[] ruleIds, [System.Xml.Serialization.XmlElementAttribute("from-page")] uint frompage, [System.Xml.Serialization.XmlElementAttribute("to-page")] uint topage, [System.Xml.Serialization.XmlElementAttribute("events-per-page")] uint eventsperpage, [System.Xml.Serialization.XmlElementAttribute("EventsPages")] out EventPage[] EventsPages) {
            // The twenty-three slots interleave each nullable filter with its Specified flag; a
            // flag set to false leaves that filter out of the request. For a time window, fromtime
            // = t1 with fromtimeSpecified = true and totimeSpecified = false sends from-time only.
            // The rule-guids and ruleIds arrays are written as repeated elements, and a null array
            // writes none. The page range and events-per-page values are always sent.
            object[] results = this.Invoke("EventGetFilteredPages", new object[] {
                        order,
                        orderdescending,
                        siteid,
                        siteidSpecified,
                        sensorid,
                        sensoridSpecified,
                        sensortype,
                        sensortypeSpecified,
                        sensoractive,
                        sensoractiveSpecified,
                        fromtime,
                        fromtimeSpecified,
                        totime,
                        totimeSpecified,
                        status,
                        statusSpecified,
                        classification,
                        classificationSpecified,
                        ruleguids,
                        ruleIds,
                        frompage,
                        topage,
                        eventsperpage});
            // The return value sits in slot 0 and out parameters follow in declaration order, so
            // the single out parameter, the pages, lands in slot 1; C# requires it to be assigned
            // before the method returns.
            EventsPages = ((EventPage[])(results[1]));
            // Slot 0 is the TotalPages element, unboxed to uint.
            return ((uint)(results[0]));
        }
        
        /// <remarks/>
        public void EventGetFilteredPagesAsync(EventPageOrder order, bool orderdescending, System.Nullable<uint> siteid, bool siteidSpecified, System.Nullable<uint> sensorid, bool sensoridSpecified, System.Nullable<uint> sensortype, bool sensortypeSpecified, System.Nullable<bool> sensoractive, bool sensoractiveSpecified, System.Nullable<System.DateTime> fromtime, bool fromtimeSpecified, System.Nullable<System.DateTime> totime, bool totimeSpecified, System.Nullable<int> status, bool statusSpecified, System.Nullable<EventClassification> classification, bool classificationSpecified, string[] ruleguids, uint[] ruleIds, uint frompage, uint topage, uint eventsperpage) {
            // The asynchronous form has no out parameter; the pages reach the caller only through
            // the completion event's results.
            this.EventGetFilteredPagesAsync(order, orderdescending, siteid, siteidSpecified, sensorid, sensoridSpecified, sensortype, sensortypeSpecified, sensoractive, sensoractiveSpecified, fromtime, fromtimeSpecified, totime, totimeSpecified, status, statusSpecified, classification, classificationSpecified, ruleguids, ruleIds, frompage, topage, eventsperpage, null);
        }
        
        /// <remarks/>
        public void EventGetFilteredPagesAsync(EventPageOrder order, bool orderdescending, System.Nullable<uint> siteid, bool siteidSpecified, System.Nullable<uint> sensorid, bool sensoridSpecified, System.Nullable<uint> sensortype, bool sensortypeSpecified, System.Nullable<bool> sensoractive, bool sensoractiveSpecified, System.Nullable<System.DateTime> fromtime, bool fromtimeSpecified, System.Nullable<System.DateTime> totime, bool totimeSpecified, System.Nullable<int> status, bool statusSpecified, System.Nullable<EventClassification> classification, bool classificationSpecified, string[] ruleguids, uint[] ruleIds, uint frompage, uint topage, uint eventsperpage, object userState) {
            // The callback is created once and kept, as for the other operations.
            if ((this.EventGetFilteredPagesOperationCompleted == null)) {
                this.EventGetFilteredPagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEventGetFilteredPagesOperationCompleted);
            }
            // Same argument order as the blocking call; the returned array will again hold
            // TotalPages in slot 0 and the pages in slot 1.
            this.InvokeAsync("EventGetFilteredPages", new object[] {
                        order,
                        orderdescending,
                        siteid,
                        siteidSpecified,
                        sensorid,
                        sensoridSpecified,
                        sensortype,
                        sensortypeSpecified,
                        sensoractive,
                        sensoractiveSpecified,
                        fromtime,
                        fromtimeSpecified,
                        totime,
                        totimeSpecified,
                        status,
                        statusSpecified,
                        classification,
                        classificationSpecified,
                        ruleguids,
                        ruleIds,
                        frompage,
                        topage,
                        eventsperpage}, this.EventGetFilteredPagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous paged query.
        /// </summary>
        private void OnEventGetFilteredPagesOperationCompleted(object arg) {
            // If nothing listens, the page count and pages are lost.
            if ((this.EventGetFilteredPagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array, both slots, goes to the typed event arguments, which are
                // the only route to the pages in the asynchronous form.
                this.EventGetFilteredPagesCompleted(this, new EventGetFilteredPagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Event-GetCount", RequestNamespace="urn:RenveLia", ResponseElementName="Event-GetCountResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("EventsCount")]
        public uint EventGetCount([System.Xml.Serialization.XmlElementAttribute("site-id", IsNullable=true)] System.Nullable<uint> siteid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool siteidSpecified, [System.Xml.Serialization.XmlElementAttribute("sensor-id", IsNullable=true)] System.Nullable<uint> sensorid, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sensoridSpecified, [System.Xml.Serialization.XmlElementAttribute("sensor-type", IsNullable=true)] System.Nullable<uint> sensortype, [System.Xml.Serialization.XmlIgnoreAttribute()] bool sensortypeSpecified, [System.Xml.Serialization.XmlElementAttribute("from-time", IsNullable=true)] System.Nullable<System.DateTime> fromtime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool fromtimeSpecified, [System.Xml.Serialization.XmlElementAttribute("to-time", IsNullable=true)] System.Nullable<System.DateTime> totime, [System.Xml.Serialization.XmlIgnoreAttribute()] bool totimeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> status, [System.Xml.Serialization.XmlIgnoreAttribute()] bool statusSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<EventClassification> classification, [System.Xml.Serialization.XmlIgnoreAttribute()] bool classificationSpecified, [System.Xml.Serialization.XmlElementAttribute("rule-guids")] string[] ruleguids) {
            // Fifteen slots: the same nullable filters and Specified flags as the paged query,
            // minus the sensor-active filter, ordering, rule ids and paging, ending with the
            // rule-guids array.
            object[] results = this.Invoke("EventGetCount", new object[] {
                        siteid,
                        siteidSpecified,
                        sensorid,
                        sensoridSpecified,
                        sensortype,
                        sensortypeSpecified,
                        fromtime,
                        fromtimeSpecified,
                        totime,
                        totimeSpecified,
                        status,
                        statusSpecified,
                        classification,
                        classificationSpecified,
                        ruleguids});
            // The EventsCount element arrives in slot 0 and is unboxed to uint.
            return ((uint)(results[0]));
        }
        
        /// <remarks/>
        public void EventGetCountAsync(System.Nullable<uint> siteid, bool siteidSpecified, System.Nullable<uint> sensorid, bool sensoridSpecified, System.Nullable<uint> sensortype, bool sensortypeSpecified, System.Nullable<System.DateTime> fromtime, bool fromtimeSpecified, System.Nullable<System.DateTime> totime, bool totimeSpecified, System.Nullable<int> status, bool statusSpecified, System.Nullable<EventClassification> classification, bool classificationSpecified, string[] ruleguids) {
            // Starts the count asynchronously with a null user state.
            this.EventGetCountAsync(siteid, siteidSpecified, sensorid, sensoridSpecified, sensortype, sensortypeSpecified, fromtime, fromtimeSpecified, totime, totimeSpecified, status, statusSpecified, classification, classificationSpecified, ruleguids, null);
        }
        
        /// <remarks/>
        public void EventGetCountAsync(System.Nullable<uint> siteid, bool siteidSpecified, System.Nullable<uint> sensorid, bool sensoridSpecified, System.Nullable<uint> sensortype, bool sensortypeSpecified, System.Nullable<System.DateTime> fromtime, bool fromtimeSpecified, System.Nullable<System.DateTime> totime, bool totimeSpecified, System.Nullable<int> status, bool statusSpecified, System.Nullable<EventClassification> classification, bool classificationSpecified, string[] ruleguids, object userState) {
            // Creates the count callback only on the first asynchronous call.
            if ((this.EventGetCountOperationCompleted == null)) {
                this.EventGetCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEventGetCountOperationCompleted);
            }
            // Order matches the blocking signature slot for slot, flags included.
            this.InvokeAsync("EventGetCount", new object[] {
                        siteid,
                        siteidSpecified,
                        sensorid,
                        sensoridSpecified,
                        sensortype,
                        sensortypeSpecified,
                        fromtime,
                        fromtimeSpecified,
                        totime,
                        totimeSpecified,
                        status,
                        statusSpecified,
                        classification,
                        classificationSpecified,
                        ruleguids}, this.EventGetCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous count.
        /// </summary>
        private void OnEventGetCountOperationCompleted(object arg) {
            if ((this.EventGetCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are handed on whole, with the count in slot 0.
                this.EventGetCountCompleted(this, new EventGetCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Event-GetMetadata", RequestNamespace="urn:RenveLia", ResponseElementName="Event-GetMetadataResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("eventsMetadata")]
        public QueryResultEvent[] EventGetMetadata([System.Xml.Serialization.XmlElementAttribute("event-ids")] uint[] eventids) {
            // Every id is sent as its own event-ids element; the response's eventsMetadata
            // elements are collected into the returned array.
            object[] results = this.Invoke("EventGetMetadata", new object[] {
                        eventids});
            // Slot 0 holds the metadata entries as deserialized by the XML serializer.
            return ((QueryResultEvent[])(results[0]));
        }
        
        /// <remarks/>
        public void EventGetMetadataAsync(uint[] eventids) {
            // Starts the metadata lookup without a user state.
            this.EventGetMetadataAsync(eventids, null);
        }
        
        /// <remarks/>
        public void EventGetMetadataAsync(uint[] eventids, object userState) {
            // The callback for metadata lookups is built once and reused.
            if ((this.EventGetMetadataOperationCompleted == null)) {
                this.EventGetMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEventGetMetadataOperationCompleted);
            }
            // Passes the id array as the only argument.
            this.InvokeAsync("EventGetMetadata", new object[] {
                        eventids}, this.EventGetMetadataOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous metadata lookup.
        /// </summary>
        private void OnEventGetMetadataOperationCompleted(object arg) {
            if ((this.EventGetMetadataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed arguments receive the whole Results array with the metadata in slot 0.
                this.EventGetMetadataCompleted(this, new EventGetMetadataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Event-GetImage", RequestNamespace="urn:RenveLia", ResponseElementName="Event-GetImageResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("image", DataType="hexBinary")]
        public byte[] EventGetImage([System.Xml.Serialization.XmlElementAttribute("event-id")] uint eventid) {
            // The image uses the hexBinary type, so on the wire each byte is two hexadecimal
            // characters; the bytes 0x1F and 0xA0, for example, travel as 1FA0 and are decoded
            // back into a byte array.
            object[] results = this.Invoke("EventGetImage", new object[] {
                        eventid});
            // Slot 0 holds the decoded image bytes.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void EventGetImageAsync(uint eventid) {
            // Starts the image download with a null user state.
            this.EventGetImageAsync(eventid, null);
        }
        
        /// <remarks/>
        public void EventGetImageAsync(uint eventid, object userState) {
            // Stored callback, created on the first asynchronous image request.
            if ((this.EventGetImageOperationCompleted == null)) {
                this.EventGetImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEventGetImageOperationCompleted);
            }
            // The single event id is the only argument.
            this.InvokeAsync("EventGetImage", new object[] {
                        eventid}, this.EventGetImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous image request.
        /// </summary>
        private void OnEventGetImageOperationCompleted(object arg) {
            if ((this.EventGetImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The decoded bytes reach subscribers inside the Results array handed to the typed
                // arguments.
                this.EventGetImageCompleted(this, new EventGetImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Event-GetLatest-ForRules", RequestNamespace="urn:RenveLia", ResponseElementName="Event-GetLatest-ForRuelsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("latestEvents")]
        public LatestRuleEvent[] EventGetLatestForRules([System.Xml.Serialization.XmlElementAttribute("rules")] uint[] rules) {
            // The name passed here is the C# method name without hyphens; the request and response
            // element names in the attribute above are matched literally as written, each on its
            // own.
            object[] results = this.Invoke("EventGetLatestForRules", new object[] {
                        rules});
            // Slot 0 holds the latestEvents entries returned for the requested rules.
            return ((LatestRuleEvent[])(results[0]));
        }
        
        /// <remarks/>
        public void EventGetLatestForRulesAsync(uint[] rules) {
            // Starts the per-rule lookup without a user state.
            this.EventGetLatestForRulesAsync(rules, null);
        }
        
        /// <remarks/>
        public void EventGetLatestForRulesAsync(uint[] rules, object userState) {
            // Builds the callback for this operation once.
            if ((this.EventGetLatestForRulesOperationCompleted == null)) {
                this.EventGetLatestForRulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEventGetLatestForRulesOperationCompleted);
            }
            // The rules array is the only argument, sent as repeated rules elements.
            this.InvokeAsync("EventGetLatestForRules", new object[] {
                        rules}, this.EventGetLatestForRulesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous per-rule lookup.
        /// </summary>
        private void OnEventGetLatestForRulesOperationCompleted(object arg) {
            if ((this.EventGetLatestForRulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the Results array on whole, with the entries in slot 0.
                this.EventGetLatestForRulesCompleted(this, new EventGetLatestForRulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Event-DelAll", RequestNamespace="urn:RenveLia", ResponseElementName="Event-DelAllResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EventDelAll() {
            // An empty array matches an operation without parameters, so the wrapped request
            // element is sent with no children.
            this.Invoke("EventDelAll", new object[0]);
        }
        
        /// <remarks/>
        public void EventDelAllAsync() {
            // Starts the delete-all request with a null user state.
            this.EventDelAllAsync(null);
        }
        
        /// <remarks/>
        public void EventDelAllAsync(object userState) {
            // The delete-all callback is created only once.
            if ((this.EventDelAllOperationCompleted == null)) {
                this.EventDelAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEventDelAllOperationCompleted);
            }
            // No arguments, so an empty array is passed just as in the blocking call.
            this.InvokeAsync("EventDelAll", new object[0], this.EventDelAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous delete-all.
        /// </summary>
        private void OnEventDelAllOperationCompleted(object arg) {
            if ((this.EventDelAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Nothing is returned, so subscribers see only the error, cancellation and user
                // state.
                this.EventDelAllCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-Register", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-RegisterResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("registration-data")]
        public RegisterData MetaDataRegister([System.Xml.Serialization.XmlElementAttribute("sensor-id")] uint sensorid) {
            // The sensor id is sent as a single sensor-id element; the reply's registration-data
            // element becomes the return value.
            object[] results = this.Invoke("MetaDataRegister", new object[] {
                        sensorid});
            // Slot 0 holds the registration data deserialized from the response.
            return ((RegisterData)(results[0]));
        }
        
        /// <remarks/>
        public void MetaDataRegisterAsync(uint sensorid) {
            // Starts metadata registration for one sensor with a null user state.
            this.MetaDataRegisterAsync(sensorid, null);
        }
        
        /// <remarks/>
        public void MetaDataRegisterAsync(uint sensorid, object userState) {
            // Creates the registration callback on first use.
            if ((this.MetaDataRegisterOperationCompleted == null)) {
                this.MetaDataRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataRegisterOperationCompleted);
            }
            // The single sensor id is the only argument.
            this.InvokeAsync("MetaDataRegister", new object[] {
                        sensorid}, this.MetaDataRegisterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous registration.
        /// </summary>
        private void OnMetaDataRegisterOperationCompleted(object arg) {
            if ((this.MetaDataRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry the Results array, with the registration data in slot
                // 0.
                this.MetaDataRegisterCompleted(this, new MetaDataRegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-UnRegister", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-UnRegisterResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MetaDataUnRegister(uint token) {
            // Sends the token as the only argument; the empty response means nothing is read back.
            this.Invoke("MetaDataUnRegister", new object[] {
                        token});
        }
        
        /// <remarks/>
        public void MetaDataUnRegisterAsync(uint token) {
            // Starts the metadata unregister with a null user state.
            this.MetaDataUnRegisterAsync(token, null);
        }
        
        /// <remarks/>
        public void MetaDataUnRegisterAsync(uint token, object userState) {
            // Builds the unregister callback once and keeps it.
            if ((this.MetaDataUnRegisterOperationCompleted == null)) {
                this.MetaDataUnRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataUnRegisterOperationCompleted);
            }
            // The token travels alone, as in the blocking form.
            this.InvokeAsync("MetaDataUnRegister", new object[] {
                        token}, this.MetaDataUnRegisterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous metadata unregister.
        /// </summary>
        private void OnMetaDataUnRegisterOperationCompleted(object arg) {
            if ((this.MetaDataUnRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status information is raised, because the operation returns no data.
                this.MetaDataUnRegisterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-GetLatest", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-GetLatestResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("metadata")]
        public MetaData[] MetaDataGetLatest(uint token) {
            // The token is the only argument; each metadata element in the reply becomes one array
            // entry.
            object[] results = this.Invoke("MetaDataGetLatest", new object[] {
                        token});
            // Slot 0 holds the metadata array.
            return ((MetaData[])(results[0]));
        }
        
        /// <remarks/>
        public void MetaDataGetLatestAsync(uint token) {
            // Starts the metadata poll without a user state.
            this.MetaDataGetLatestAsync(token, null);
        }
        
        /// <remarks/>
        public void MetaDataGetLatestAsync(uint token, object userState) {
            // The polling callback is created on the first asynchronous call only.
            if ((this.MetaDataGetLatestOperationCompleted == null)) {
                this.MetaDataGetLatestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataGetLatestOperationCompleted);
            }
            // Passes the token and the stored callback to InvokeAsync.
            this.InvokeAsync("MetaDataGetLatest", new object[] {
                        token}, this.MetaDataGetLatestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous metadata poll.
        /// </summary>
        private void OnMetaDataGetLatestOperationCompleted(object arg) {
            if ((this.MetaDataGetLatestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes to the typed arguments, with the metadata in slot
                // 0.
                this.MetaDataGetLatestCompleted(this, new MetaDataGetLatestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaDataMultipleSensors-Register", RequestNamespace="urn:RenveLia", ResponseElementName="MetaDataMultipleSensors-RegisterResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("registration-data")]
        public RegisterData MetaDataMultipleSensorsRegister([System.Xml.Serialization.XmlElementAttribute("sensors")] uint[] sensors) {
            // Each id in sensors is written as a separate sensors element; the reply uses the same
            // registration-data element as the single-sensor registration.
            object[] results = this.Invoke("MetaDataMultipleSensorsRegister", new object[] {
                        sensors});
            // Slot 0 holds the registration data for the whole sensor set.
            return ((RegisterData)(results[0]));
        }
        
        /// <remarks/>
        public void MetaDataMultipleSensorsRegisterAsync(uint[] sensors) {
            // Starts the multi-sensor registration with a null user state.
            this.MetaDataMultipleSensorsRegisterAsync(sensors, null);
        }
        
        /// <remarks/>
        public void MetaDataMultipleSensorsRegisterAsync(uint[] sensors, object userState) {
            // Creates the multi-sensor callback once and reuses it afterwards.
            if ((this.MetaDataMultipleSensorsRegisterOperationCompleted == null)) {
                this.MetaDataMultipleSensorsRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataMultipleSensorsRegisterOperationCompleted);
            }
            // The sensor array is the only argument.
            this.InvokeAsync("MetaDataMultipleSensorsRegister", new object[] {
                        sensors}, this.MetaDataMultipleSensorsRegisterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the asynchronous multi-sensor registration.
        /// </summary>
        private void OnMetaDataMultipleSensorsRegisterOperationCompleted(object arg) {
            if ((this.MetaDataMultipleSensorsRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the Results array, with the registration data in slot 0,
                // plus the error, cancellation flag and user state.
                this.MetaDataMultipleSensorsRegisterCompleted(this, new MetaDataMultipleSensorsRegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
