/*
 * Exposes operations of the RenveLia SOAP service as methods on the client proxy, each offered
 * both as a blocking call and as an event-based asynchronous call. The blocking form passes its
 * arguments to the base class Invoke, which builds a wrapped document-literal request from the
 * SoapDocumentMethod attribute on the method named by the string. It then reads the returned
 * object array by position. The asynchronous form creates a SendOrPostCallback the first time it
 * runs, reuses it afterwards, and starts InvokeAsync; that callback later raises a public
 * Completed event carrying the outcome. The query submit calls return a uint token, and the
 * result-fetching, stop and unregister calls each take a uint token as their key argument.
 */
using System.Xml.Serialization;

namespace WSManager.RenveLia {
    public partial class RenveLia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute fixes the wire shape. The request is a MetaDataMultipleSensors-UnRegister
        /// element in urn:RenveLia with token as its only child, and the reply must be the matching
        /// Response element. Renaming these strings changes what the service receives, while the C#
        /// method name can change independently as long as the Invoke string follows it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaDataMultipleSensors-UnRegister", RequestNamespace="urn:RenveLia", ResponseElementName="MetaDataMultipleSensors-UnRegisterResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MetaDataMultipleSensorsUnRegister(uint token) {
            // Invoke looks up this method by the string name, so the string must equal the C#
            // method name exactly. The returned array is not read because the operation has no
            // return value. A SOAP fault from the service surfaces here as an exception.
            this.Invoke("MetaDataMultipleSensorsUnRegister", new object[] {
                        token});
        }
        
        /// <summary>
        /// Passes a null user state, so this completion cannot be told apart from other pending
        /// calls of the same operation by its state object.
        /// </summary>
        public void MetaDataMultipleSensorsUnRegisterAsync(uint token) {
            this.MetaDataMultipleSensorsUnRegisterAsync(token, null);
        }

        /// <summary>
        /// userState comes back unchanged as UserState in the completion event, which lets a caller
        /// match replies to requests when several are in flight.
        /// </summary>
        public void MetaDataMultipleSensorsUnRegisterAsync(uint token, object userState) {
            // The delegate is built only on the first asynchronous call of this operation on this
            // proxy instance and reused afterwards, so repeated calls do not allocate a new
            // callback.
            if ((this.MetaDataMultipleSensorsUnRegisterOperationCompleted == null)) {
                this.MetaDataMultipleSensorsUnRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataMultipleSensorsUnRegisterOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the base class posts the
            // callback through the synchronization context captured at this call, so under a UI
            // context the completion runs on that UI thread.
            this.InvokeAsync("MetaDataMultipleSensorsUnRegister", new object[] {
                        token}, this.MetaDataMultipleSensorsUnRegisterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that the base class passes as a plain object and
        /// turns it into the public completion event.
        /// </summary>
        private void OnMetaDataMultipleSensorsUnRegisterOperationCompleted(object arg) {
            // With no subscriber the event field is null, and the outcome, including any error, is
            // not reported anywhere.
            if ((this.MetaDataMultipleSensorsUnRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough because the operation returns nothing.
                // Error and Cancelled are passed through, so subscribers must check them before
                // treating the call as successful.
                this.MetaDataMultipleSensorsUnRegisterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal shape as above. The reply's sensorMetadataList elements are
        /// deserialized into a SensorMetadata array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaDataMultipleSensors-GetLatest", RequestNamespace="urn:RenveLia", ResponseElementName="MetaDataMultipleSensors-GetLatestResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sensorMetadataList")]
        public SensorMetadata[] MetaDataMultipleSensorsGetLatest(uint token) {
            // The token is the only request child. The reply's single value lands in slot 0 of the
            // returned array.
            object[] results = this.Invoke("MetaDataMultipleSensorsGetLatest", new object[] {
                        token});
            // A cast of a null reference to an array type yields null rather than throwing, so
            // callers should allow for a null array as well as an empty one.
            return ((SensorMetadata[])(results[0]));
        }
        
        public void MetaDataMultipleSensorsGetLatestAsync(uint token) {
            this.MetaDataMultipleSensorsGetLatestAsync(token, null);
        }

        /// <summary>
        /// Shares the operation string with the blocking call, so both routes use the same message
        /// attributes.
        /// </summary>
        public void MetaDataMultipleSensorsGetLatestAsync(uint token, object userState) {
            if ((this.MetaDataMultipleSensorsGetLatestOperationCompleted == null)) {
                this.MetaDataMultipleSensorsGetLatestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataMultipleSensorsGetLatestOperationCompleted);
            }
            // Completion is reported through the callback stored in the field above, never through
            // a return value.
            this.InvokeAsync("MetaDataMultipleSensorsGetLatest", new object[] {
                        token}, this.MetaDataMultipleSensorsGetLatestOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the raw Results array to the typed event-args class, which is left to pick the
        /// SensorMetadata array out of it.
        /// </summary>
        private void OnMetaDataMultipleSensorsGetLatestOperationCompleted(object arg) {
            if ((this.MetaDataMultipleSensorsGetLatestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed in that order; all four come
                // straight from the base class arguments.
                this.MetaDataMultipleSensorsGetLatestCompleted(this, new MetaDataMultipleSensorsGetLatestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The four enum arguments are renamed on the wire to query-type, object-class,
        /// object-class-size and tolerance-preset, and the reply's criteria element becomes the
        /// returned QueryCriteria.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-QueryGetDefaultCriteria", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-GetDefaultCriteriaResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("criteria")]
        public QueryCriteria MetaDataQueryGetDefaultCriteria([System.Xml.Serialization.XmlElementAttribute("query-type")] QueryType querytype, [System.Xml.Serialization.XmlElementAttribute("object-class")] ObjectClass objectclass, [System.Xml.Serialization.XmlElementAttribute("object-class-size")] ObjectClassSize objectclasssize, [System.Xml.Serialization.XmlElementAttribute("tolerance-preset")] QueryTolerancePreset tolerancepreset) {
            // Invoke serializes arguments by position against the method's parameter list, so this
            // array must keep the same order as the parameters; swapping two entries would put a
            // value under the wrong element name or fail on a type mismatch.
            object[] results = this.Invoke("MetaDataQueryGetDefaultCriteria", new object[] {
                        querytype,
                        objectclass,
                        objectclasssize,
                        tolerancepreset});
            // Slot 0 holds the deserialized criteria object; there are no out parameters, so
            // nothing else is read.
            return ((QueryCriteria)(results[0]));
        }
        
        public void MetaDataQueryGetDefaultCriteriaAsync(QueryType querytype, ObjectClass objectclass, ObjectClassSize objectclasssize, QueryTolerancePreset tolerancepreset) {
            // Forwards with a null user state.
            this.MetaDataQueryGetDefaultCriteriaAsync(querytype, objectclass, objectclasssize, tolerancepreset, null);
        }

        /// <summary>
        /// Same argument order as the blocking call; the user state is not sent to the service and
        /// only returns in the completion event.
        /// </summary>
        public void MetaDataQueryGetDefaultCriteriaAsync(QueryType querytype, ObjectClass objectclass, ObjectClassSize objectclasssize, QueryTolerancePreset tolerancepreset, object userState) {
            if ((this.MetaDataQueryGetDefaultCriteriaOperationCompleted == null)) {
                this.MetaDataQueryGetDefaultCriteriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQueryGetDefaultCriteriaOperationCompleted);
            }
            // This array must match the order used by the blocking call, for the same positional
            // reason.
            this.InvokeAsync("MetaDataQueryGetDefaultCriteria", new object[] {
                        querytype,
                        objectclass,
                        objectclasssize,
                        tolerancepreset}, this.MetaDataQueryGetDefaultCriteriaOperationCompleted, userState);
        }
        
        private void OnMetaDataQueryGetDefaultCriteriaOperationCompleted(object arg) {
            if ((this.MetaDataQueryGetDefaultCriteriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the whole Results array; the QueryCriteria is expected at
                // its index 0.
                this.MetaDataQueryGetDefaultCriteriaCompleted(this, new MetaDataQueryGetDefaultCriteriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments. The reply's default-criteria elements become an array of
        /// QueryDefaultCriteriaQueryType.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-QueryGetAllDefaultCriteria", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-QueryGetAllDefaultCriteriaResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("default-criteria")]
        public QueryDefaultCriteriaQueryType[] MetaDataQueryGetAllDefaultCriteria() {
            // An empty array must still be passed; it produces a request element with no children.
            object[] results = this.Invoke("MetaDataQueryGetAllDefaultCriteria", new object[0]);
            // Slot 0 holds the array. A null result passes through the cast unchanged.
            return ((QueryDefaultCriteriaQueryType[])(results[0]));
        }
        
        public void MetaDataQueryGetAllDefaultCriteriaAsync() {
            // Forwards with a null user state.
            this.MetaDataQueryGetAllDefaultCriteriaAsync(null);
        }

        public void MetaDataQueryGetAllDefaultCriteriaAsync(object userState) {
            if ((this.MetaDataQueryGetAllDefaultCriteriaOperationCompleted == null)) {
                this.MetaDataQueryGetAllDefaultCriteriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQueryGetAllDefaultCriteriaOperationCompleted);
            }
            // Same empty argument array as the blocking call.
            this.InvokeAsync("MetaDataQueryGetAllDefaultCriteria", new object[0], this.MetaDataQueryGetAllDefaultCriteriaOperationCompleted, userState);
        }
        
        private void OnMetaDataQueryGetAllDefaultCriteriaOperationCompleted(object arg) {
            if ((this.MetaDataQueryGetAllDefaultCriteriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, with the criteria array at index
                // 0.
                this.MetaDataQueryGetAllDefaultCriteriaCompleted(this, new MetaDataQueryGetAllDefaultCriteriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments. The reply's colors elements become an RgbColor array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-QueryGetColorPalette", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-GetColorPaletteResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("colors")]
        public RgbColor[] MetaDataQueryGetColorPalette() {
            // Empty argument array, so the request carries no children.
            object[] results = this.Invoke("MetaDataQueryGetColorPalette", new object[0]);
            // Slot 0 holds the palette. A null result passes through the cast unchanged.
            return ((RgbColor[])(results[0]));
        }
        
        public void MetaDataQueryGetColorPaletteAsync() {
            this.MetaDataQueryGetColorPaletteAsync(null);
        }

        public void MetaDataQueryGetColorPaletteAsync(object userState) {
            if ((this.MetaDataQueryGetColorPaletteOperationCompleted == null)) {
                this.MetaDataQueryGetColorPaletteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQueryGetColorPaletteOperationCompleted);
            }
            // Completion is reported through the callback field created above.
            this.InvokeAsync("MetaDataQueryGetColorPalette", new object[0], this.MetaDataQueryGetColorPaletteOperationCompleted, userState);
        }
        
        private void OnMetaDataQueryGetColorPaletteOperationCompleted(object arg) {
            if ((this.MetaDataQueryGetColorPaletteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The palette reaches subscribers inside the typed args at index 0 of Results.
                this.MetaDataQueryGetColorPaletteCompleted(this, new MetaDataQueryGetColorPaletteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Submits a Query object and receives a uint under the token element. That token is the
        /// key the result and stop calls accept.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-Query", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-QueryResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("token")]
        public uint MetaDataQuery(Query query) {
            // The Query object is serialized as the single child element named query.
            object[] results = this.Invoke("MetaDataQuery", new object[] {
                        query});
            // Unboxing requires the boxed value to be exactly a uint. The serializer produces that
            // from the declared return type, so the result can be read here without conversion.
            return ((uint)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void MetaDataQueryAsync(Query query) {
            this.MetaDataQueryAsync(query, null);
        }

        /// <summary>
        /// The token is not returned from this method; subscribers read it from the completion
        /// event args.
        /// </summary>
        public void MetaDataQueryAsync(Query query, object userState) {
            if ((this.MetaDataQueryOperationCompleted == null)) {
                this.MetaDataQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQueryOperationCompleted);
            }
            // The query object is passed by reference to the base class and serialized when the
            // request is written, so changing it while the call is pending can affect what is
            // sent.
            this.InvokeAsync("MetaDataQuery", new object[] {
                        query}, this.MetaDataQueryOperationCompleted, userState);
        }
        
        private void OnMetaDataQueryOperationCompleted(object arg) {
            if ((this.MetaDataQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The token is at index 0 of Results inside the typed args.
                this.MetaDataQueryCompleted(this, new MetaDataQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Submits a Query2 object instead of Query and returns a uint token in the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-Query2", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-Query2Response", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("token")]
        public uint MetaDataQuery2(Query2 query) {
            // Single child element named query, carrying a Query2 value.
            object[] results = this.Invoke("MetaDataQuery2", new object[] {
                        query});
            // Unboxes the token exactly as MetaDataQuery does.
            return ((uint)(results[0]));
        }
        
        public void MetaDataQuery2Async(Query2 query) {
            // Forwards with a null user state.
            this.MetaDataQuery2Async(query, null);
        }

        public void MetaDataQuery2Async(Query2 query, object userState) {
            if ((this.MetaDataQuery2OperationCompleted == null)) {
                this.MetaDataQuery2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQuery2OperationCompleted);
            }
            // The Query2 object is serialized when the request is written, so it should not be
            // changed while the call is pending.
            this.InvokeAsync("MetaDataQuery2", new object[] {
                        query}, this.MetaDataQuery2OperationCompleted, userState);
        }
        
        private void OnMetaDataQuery2OperationCompleted(object arg) {
            if ((this.MetaDataQuery2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The token arrives at index 0 of Results inside the typed args.
                this.MetaDataQuery2Completed(this, new MetaDataQuery2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Submits a Query3 object and returns a uint token. Its results are read with
        /// MetaDataQuery3GetResults, which has an extra statistics output.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-Query3", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-Query3Response", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("token")]
        public uint MetaDataQuery3(Query3 query) {
            // Single child element named query, carrying a Query3 value.
            object[] results = this.Invoke("MetaDataQuery3", new object[] {
                        query});
            // Unboxes the token as in the other submit calls.
            return ((uint)(results[0]));
        }
        
        public void MetaDataQuery3Async(Query3 query) {
            // Forwards with a null user state.
            this.MetaDataQuery3Async(query, null);
        }

        public void MetaDataQuery3Async(Query3 query, object userState) {
            if ((this.MetaDataQuery3OperationCompleted == null)) {
                this.MetaDataQuery3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQuery3OperationCompleted);
            }
            // The Query3 object is serialized when the request is written.
            this.InvokeAsync("MetaDataQuery3", new object[] {
                        query}, this.MetaDataQuery3OperationCompleted, userState);
        }
        
        private void OnMetaDataQuery3OperationCompleted(object arg) {
            if ((this.MetaDataQuery3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Token at index 0 of Results inside the typed args.
                this.MetaDataQuery3Completed(this, new MetaDataQuery3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a Query and a Query2 together, plus a flag serialized as search-for-similar. The
        /// two query objects take their element names, query and query2, from their parameter
        /// names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-Query4", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-Query4Response", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("token")]
        public uint MetaDataQuery4(Query query, Query2 query2, [System.Xml.Serialization.XmlElementAttribute("search-for-similar")] bool searchforsimilar) {
            // Three positional arguments in parameter order. The bool is boxed here and written as
            // an XML boolean.
            object[] results = this.Invoke("MetaDataQuery4", new object[] {
                        query,
                        query2,
                        searchforsimilar});
            // Unboxes the uint token from slot 0.
            return ((uint)(results[0]));
        }
        
        public void MetaDataQuery4Async(Query query, Query2 query2, bool searchforsimilar) {
            // Forwards with a null user state.
            this.MetaDataQuery4Async(query, query2, searchforsimilar, null);
        }

        public void MetaDataQuery4Async(Query query, Query2 query2, bool searchforsimilar, object userState) {
            if ((this.MetaDataQuery4OperationCompleted == null)) {
                this.MetaDataQuery4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQuery4OperationCompleted);
            }
            // Argument order must match the blocking call: query, query2, then the flag.
            this.InvokeAsync("MetaDataQuery4", new object[] {
                        query,
                        query2,
                        searchforsimilar}, this.MetaDataQuery4OperationCompleted, userState);
        }
        
        private void OnMetaDataQuery4OperationCompleted(object arg) {
            if ((this.MetaDataQuery4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Token at index 0 of Results inside the typed args.
                this.MetaDataQuery4Completed(this, new MetaDataQuery4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches results for a token. The int return comes from the TotalObjectsScanned element,
        /// and two out values follow: MoreAvailable and the results array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-QueryGetResults", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-QueryGetResultsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("TotalObjectsScanned")]
        public int MetaDataQueryGetResults(uint token, uint timeout, out bool MoreAvailable, [System.Xml.Serialization.XmlElementAttribute("results")] out QueryResult[] results) {
            // The local is named results1 because results is already the out parameter. Only token
            // and timeout are sent; out parameters are filled from the reply and never written to
            // the request.
            object[] results1 = this.Invoke("MetaDataQueryGetResults", new object[] {
                        token,
                        timeout});
            // Slot 0 is the return value and the out parameters follow in declaration order, so
            // MoreAvailable is at 1 and results at 2. Adding or reordering out parameters shifts
            // these indexes.
            MoreAvailable = ((bool)(results1[1]));
            // Assigned before the method returns, as C# requires for every out parameter; a cast
            // failure here would throw before the count is returned.
            results = ((QueryResult[])(results1[2]));
            // For example, a reply of TotalObjectsScanned 500, MoreAvailable true and two result
            // elements arrives as [500, true, QueryResult[2]], and 500 is returned.
            return ((int)(results1[0]));
        }
        
        /// <summary>
        /// timeout is only a message field for the service. The proxy's own HTTP Timeout property
        /// still limits how long the request may take.
        /// </summary>
        public void MetaDataQueryGetResultsAsync(uint token, uint timeout) {
            this.MetaDataQueryGetResultsAsync(token, timeout, null);
        }

        /// <summary>
        /// In the asynchronous form the out values are not written to variables. They stay inside
        /// Results for the typed event args to expose.
        /// </summary>
        public void MetaDataQueryGetResultsAsync(uint token, uint timeout, object userState) {
            if ((this.MetaDataQueryGetResultsOperationCompleted == null)) {
                this.MetaDataQueryGetResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQueryGetResultsOperationCompleted);
            }
            // Sends token then timeout, the same order as the blocking call.
            this.InvokeAsync("MetaDataQueryGetResults", new object[] {
                        token,
                        timeout}, this.MetaDataQueryGetResultsOperationCompleted, userState);
        }
        
        private void OnMetaDataQueryGetResultsOperationCompleted(object arg) {
            if ((this.MetaDataQueryGetResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get Results laid out as count, MoreAvailable, then results, the same
                // indexes the blocking method reads.
                this.MetaDataQueryGetResultsCompleted(this, new MetaDataQueryGetResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like MetaDataQueryGetResults but with a third out value, resultsStat, read from elements
        /// of that name as Query3StatisticsResult items.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-Query3GetResults", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-Query3GetResultsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("TotalObjectsScanned")]
        public int MetaDataQuery3GetResults(uint token, uint timeout, out bool MoreAvailable, [System.Xml.Serialization.XmlElementAttribute("results")] out QueryResult[] results, [System.Xml.Serialization.XmlElementAttribute("resultsStat")] out Query3StatisticsResult[] resultsStat) {
            // Request carries only token and timeout; all three out values come from the reply.
            object[] results1 = this.Invoke("MetaDataQuery3GetResults", new object[] {
                        token,
                        timeout});
            // Slot 1 is MoreAvailable; the out values arrive in the order MoreAvailable, results,
            // resultsStat.
            MoreAvailable = ((bool)(results1[1]));
            results = ((QueryResult[])(results1[2]));
            // resultsStat sits in the fourth slot, index 3, right after the results array.
            resultsStat = ((Query3StatisticsResult[])(results1[3]));
            // The scanned count is unboxed from slot 0, last, after every out parameter has been
            // assigned.
            return ((int)(results1[0]));
        }
        
        public void MetaDataQuery3GetResultsAsync(uint token, uint timeout) {
            // Forwards with a null user state.
            this.MetaDataQuery3GetResultsAsync(token, timeout, null);
        }

        public void MetaDataQuery3GetResultsAsync(uint token, uint timeout, object userState) {
            if ((this.MetaDataQuery3GetResultsOperationCompleted == null)) {
                this.MetaDataQuery3GetResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQuery3GetResultsOperationCompleted);
            }
            // Same two arguments as the blocking call, in the same order.
            this.InvokeAsync("MetaDataQuery3GetResults", new object[] {
                        token,
                        timeout}, this.MetaDataQuery3GetResultsOperationCompleted, userState);
        }
        
        private void OnMetaDataQuery3GetResultsOperationCompleted(object arg) {
            if ((this.MetaDataQuery3GetResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the four-slot layout: count, MoreAvailable, results, resultsStat.
                this.MetaDataQuery3GetResultsCompleted(this, new MetaDataQuery3GetResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches results of the fourth query form. It takes no timeout and returns an int State
        /// instead of a MoreAvailable flag, with results typed as Query4Result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-Query4GetResults", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-Query4GetResultsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("TotalObjectsScanned")]
        public int MetaDataQuery4GetResults(uint token, out int State, [System.Xml.Serialization.XmlElementAttribute("results")] out Query4Result[] results) {
            // Only the token is sent.
            object[] results1 = this.Invoke("MetaDataQuery4GetResults", new object[] {
                        token});
            // State is unboxed from slot 1 and must be an int; its meaning is defined by the
            // service.
            State = ((int)(results1[1]));
            // The result array is at index 2 and may be null if the reply carried none.
            results = ((Query4Result[])(results1[2]));
            // The TotalObjectsScanned count is unboxed from slot 0.
            return ((int)(results1[0]));
        }
        
        public void MetaDataQuery4GetResultsAsync(uint token) {
            // Forwards with a null user state.
            this.MetaDataQuery4GetResultsAsync(token, null);
        }

        public void MetaDataQuery4GetResultsAsync(uint token, object userState) {
            if ((this.MetaDataQuery4GetResultsOperationCompleted == null)) {
                this.MetaDataQuery4GetResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQuery4GetResultsOperationCompleted);
            }
            // Sends only the token, matching the blocking call.
            this.InvokeAsync("MetaDataQuery4GetResults", new object[] {
                        token}, this.MetaDataQuery4GetResultsOperationCompleted, userState);
        }
        
        private void OnMetaDataQuery4GetResultsOperationCompleted(object arg) {
            if ((this.MetaDataQuery4GetResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the layout count, State, results.
                this.MetaDataQuery4GetResultsCompleted(this, new MetaDataQuery4GetResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Submits a Query together with an interval in seconds, sent as interval-sec, and returns
        /// a uint token.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-QueryStatistics", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-QueryStatisticsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("token")]
        public uint MetaDataQueryStatistics(Query query, [System.Xml.Serialization.XmlElementAttribute("interval-sec")] uint intervalsec) {
            // Two positional arguments: the query object, then the interval.
            object[] results = this.Invoke("MetaDataQueryStatistics", new object[] {
                        query,
                        intervalsec});
            // Unboxes the token from slot 0.
            return ((uint)(results[0]));
        }
        
        public void MetaDataQueryStatisticsAsync(Query query, uint intervalsec) {
            // Forwards with a null user state.
            this.MetaDataQueryStatisticsAsync(query, intervalsec, null);
        }

        public void MetaDataQueryStatisticsAsync(Query query, uint intervalsec, object userState) {
            if ((this.MetaDataQueryStatisticsOperationCompleted == null)) {
                this.MetaDataQueryStatisticsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQueryStatisticsOperationCompleted);
            }
            // Same order as the blocking call, query then interval.
            this.InvokeAsync("MetaDataQueryStatistics", new object[] {
                        query,
                        intervalsec}, this.MetaDataQueryStatisticsOperationCompleted, userState);
        }
        
        private void OnMetaDataQueryStatisticsOperationCompleted(object arg) {
            if ((this.MetaDataQueryStatisticsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Token at index 0 of Results inside the typed args.
                this.MetaDataQueryStatisticsCompleted(this, new MetaDataQueryStatisticsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches statistics results for a token. It has no MoreAvailable output, only the scanned
        /// count and a QueryStatisticsResult array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-QueryStatisticsGetResults", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-QueryStatisticsGetResultsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("TotalObjectsScanned")]
        public int MetaDataQueryStatisticsGetResults(uint token, uint timeout, [System.Xml.Serialization.XmlElementAttribute("results")] out QueryStatisticsResult[] results) {
            // Sends token and timeout; the timeout is a message field like in the other result
            // calls.
            object[] results1 = this.Invoke("MetaDataQueryStatisticsGetResults", new object[] {
                        token,
                        timeout});
            // With a single out parameter, the results array sits at index 1, directly after the
            // count.
            results = ((QueryStatisticsResult[])(results1[1]));
            // The count is unboxed from slot 0.
            return ((int)(results1[0]));
        }
        
        public void MetaDataQueryStatisticsGetResultsAsync(uint token, uint timeout) {
            // Forwards with a null user state.
            this.MetaDataQueryStatisticsGetResultsAsync(token, timeout, null);
        }

        public void MetaDataQueryStatisticsGetResultsAsync(uint token, uint timeout, object userState) {
            if ((this.MetaDataQueryStatisticsGetResultsOperationCompleted == null)) {
                this.MetaDataQueryStatisticsGetResultsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQueryStatisticsGetResultsOperationCompleted);
            }
            // Same two arguments as the blocking call.
            this.InvokeAsync("MetaDataQueryStatisticsGetResults", new object[] {
                        token,
                        timeout}, this.MetaDataQueryStatisticsGetResultsOperationCompleted, userState);
        }
        
        private void OnMetaDataQueryStatisticsGetResultsOperationCompleted(object arg) {
            if ((this.MetaDataQueryStatisticsGetResultsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the count at index 0 and the statistics array at index 1.
                this.MetaDataQueryStatisticsGetResultsCompleted(this, new MetaDataQueryStatisticsGetResultsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Stops a query by token. The request element is MetaData-QueryStop, while the expected
        /// reply element is MetaData-QueryCancelResponse. Both strings must match what the service
        /// uses.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-QueryStop", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-QueryCancelResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MetaDataQueryStop(uint token) {
            // No value is read back; a SOAP fault still arrives as an exception.
            this.Invoke("MetaDataQueryStop", new object[] {
                        token});
        }
        
        public void MetaDataQueryStopAsync(uint token) {
            // Forwards with a null user state.
            this.MetaDataQueryStopAsync(token, null);
        }

        public void MetaDataQueryStopAsync(uint token, object userState) {
            if ((this.MetaDataQueryStopOperationCompleted == null)) {
                this.MetaDataQueryStopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQueryStopOperationCompleted);
            }
            // Completion carries no result, only error, cancellation and user state.
            this.InvokeAsync("MetaDataQueryStop", new object[] {
                        token}, this.MetaDataQueryStopOperationCompleted, userState);
        }
        
        private void OnMetaDataQueryStopOperationCompleted(object arg) {
            if ((this.MetaDataQueryStopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with unregister, plain AsyncCompletedEventArgs is used because there is no
                // payload.
                this.MetaDataQueryStopCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Stops a Query3 request by token. The reply element expected is
        /// MetaData-Query3CancelResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-Query3Stop", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-Query3CancelResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MetaDataQuery3Stop(uint token) {
            // The return array is not read; only a fault or a transport error makes this call
            // fail.
            this.Invoke("MetaDataQuery3Stop", new object[] {
                        token});
        }
        
        public void MetaDataQuery3StopAsync(uint token) {
            // Forwards with a null user state.
            this.MetaDataQuery3StopAsync(token, null);
        }

        public void MetaDataQuery3StopAsync(uint token, object userState) {
            if ((this.MetaDataQuery3StopOperationCompleted == null)) {
                this.MetaDataQuery3StopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQuery3StopOperationCompleted);
            }
            // The token is the only argument, matching the blocking call.
            this.InvokeAsync("MetaDataQuery3Stop", new object[] {
                        token}, this.MetaDataQuery3StopOperationCompleted, userState);
        }
        
        private void OnMetaDataQuery3StopOperationCompleted(object arg) {
            if ((this.MetaDataQuery3StopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports completion with no payload, passing through Error, Cancelled and
                // UserState.
                this.MetaDataQuery3StopCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Stops a Query4 request by token. The reply element expected is
        /// MetaData-Query4CancelResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="MetaData-Query4Stop", RequestNamespace="urn:RenveLia", ResponseElementName="MetaData-Query4CancelResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MetaDataQuery4Stop(uint token) {
            // Nothing is read from the reply; success means no exception was thrown.
            this.Invoke("MetaDataQuery4Stop", new object[] {
                        token});
        }
        
        public void MetaDataQuery4StopAsync(uint token) {
            // Forwards with a null user state.
            this.MetaDataQuery4StopAsync(token, null);
        }

        public void MetaDataQuery4StopAsync(uint token, object userState) {
            // The delegate field is filled on the first asynchronous call and reused, as for the
            // other operations.
            if ((this.MetaDataQuery4StopOperationCompleted == null)) {
                this.MetaDataQuery4StopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMetaDataQuery4StopOperationCompleted);
            }
            // Like the other stop calls, its completion has no result value.
            this.InvokeAsync("MetaDataQuery4Stop", new object[] {
                        token}, this.MetaDataQuery4StopOperationCompleted, userState);
        }
    }
    #pragma warning restore 1591
}
