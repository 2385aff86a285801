/*
 * Exposes the schedule and system operations of the urn:RenveLia SOAP service as methods on a
 * client proxy. Each operation has a blocking method that passes its arguments to the base class's
 * Invoke and casts the returned object array. Slot 0 of that array holds the return value, and
 * later slots hold the out parameters in declaration order. Two Async overloads pass the same
 * arguments to InvokeAsync with a callback cached in a field, and a private
 * On...OperationCompleted method turns the base class's InvokeCompletedEventArgs into a public
 * Completed event. The string passed to Invoke and InvokeAsync must match the name of the method
 * that carries the SoapDocumentMethodAttribute, because the base class finds the SOAP mapping
 * through that name.
 */
namespace WSManager.RenveLia {
    public partial class RenveLia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Completion events for the service's other operations; the completion handlers in this
        /// file raise the Schedule and System events, not any of the events in this list.
        /// </summary>
        public event EventGetFilteredPagesCompletedEventHandler EventGetFilteredPagesCompleted;
        public event EventGetCountCompletedEventHandler EventGetCountCompleted;
        public event EventGetMetadataCompletedEventHandler EventGetMetadataCompleted;
        public event EventGetImageCompletedEventHandler EventGetImageCompleted;
        public event EventGetLatestForRulesCompletedEventHandler EventGetLatestForRulesCompleted;
        public event EventDelAllCompletedEventHandler EventDelAllCompleted;
        public event MetaDataRegisterCompletedEventHandler MetaDataRegisterCompleted;
        public event MetaDataUnRegisterCompletedEventHandler MetaDataUnRegisterCompleted;
        public event MetaDataGetLatestCompletedEventHandler MetaDataGetLatestCompleted;
        public event MetaDataMultipleSensorsRegisterCompletedEventHandler MetaDataMultipleSensorsRegisterCompleted;
        public event MetaDataMultipleSensorsUnRegisterCompletedEventHandler MetaDataMultipleSensorsUnRegisterCompleted;
        public event MetaDataMultipleSensorsGetLatestCompletedEventHandler MetaDataMultipleSensorsGetLatestCompleted;
        public event MetaDataQueryGetDefaultCriteriaCompletedEventHandler MetaDataQueryGetDefaultCriteriaCompleted;
        public event MetaDataQueryGetAllDefaultCriteriaCompletedEventHandler MetaDataQueryGetAllDefaultCriteriaCompleted;
        public event MetaDataQueryGetColorPaletteCompletedEventHandler MetaDataQueryGetColorPaletteCompleted;
        public event MetaDataQueryCompletedEventHandler MetaDataQueryCompleted;
        public event MetaDataQuery2CompletedEventHandler MetaDataQuery2Completed;
        public event MetaDataQuery3CompletedEventHandler MetaDataQuery3Completed;
        public event MetaDataQuery4CompletedEventHandler MetaDataQuery4Completed;
        public event MetaDataQueryGetResultsCompletedEventHandler MetaDataQueryGetResultsCompleted;
        public event MetaDataQuery3GetResultsCompletedEventHandler MetaDataQuery3GetResultsCompleted;
        public event MetaDataQuery4GetResultsCompletedEventHandler MetaDataQuery4GetResultsCompleted;
        public event MetaDataQueryStatisticsCompletedEventHandler MetaDataQueryStatisticsCompleted;
        public event MetaDataQueryStatisticsGetResultsCompletedEventHandler MetaDataQueryStatisticsGetResultsCompleted;
        public event MetaDataQueryStopCompletedEventHandler MetaDataQueryStopCompleted;
        public event MetaDataQuery3StopCompletedEventHandler MetaDataQuery3StopCompleted;
        public event MetaDataQuery4StopCompletedEventHandler MetaDataQuery4StopCompleted;
        public event MetaDataGetCompletedEventHandler MetaDataGetCompleted;
        public event MetaDataDeleteObjectsCompletedEventHandler MetaDataDeleteObjectsCompleted;
        public event MetaDataDelCompletedEventHandler MetaDataDelCompleted;
        public event MetaDataDelAllCompletedEventHandler MetaDataDelAllCompleted;
        public event VideoManagementSystemGetAllCompletedEventHandler VideoManagementSystemGetAllCompleted;
        public event VideoManagementSystemGetCompletedEventHandler VideoManagementSystemGetCompleted;
        public event VideoManagementSystemAddCompletedEventHandler VideoManagementSystemAddCompleted;
        public event VideoManagementSystemUpdateCompletedEventHandler VideoManagementSystemUpdateCompleted;
        public event VideoManagementSystemDelCompletedEventHandler VideoManagementSystemDelCompleted;
        public event VideoManagementSystemAssignSensorsToVmsCompletedEventHandler VideoManagementSystemAssignSensorsToVmsCompleted;
        public event VideoManagementSystemGetAssignedSensorsToVmsCompletedEventHandler VideoManagementSystemGetAssignedSensorsToVmsCompleted;
        public event VideoManagementSystemGetVmsConfigurationListCompletedEventHandler VideoManagementSystemGetVmsConfigurationListCompleted;
        public event VideoManagementSystemGetSensorsListCompletedEventHandler VideoManagementSystemGetSensorsListCompleted;
        public event VideoManagementSystemGetThumbnailsCompletedEventHandler VideoManagementSystemGetThumbnailsCompleted;
        public event VideoManagementSystemGetPlaybackThumbnailsCompletedEventHandler VideoManagementSystemGetPlaybackThumbnailsCompleted;
        public event VideoManagementSystemRegisterThumbnailsReqCompletedEventHandler VideoManagementSystemRegisterThumbnailsReqCompleted;
        public event VideoManagementSystemGetThumbnailsReqInfoCompletedEventHandler VideoManagementSystemGetThumbnailsReqInfoCompleted;
        public event VideoManagementSystemGetThumbnailsReqInfoExCompletedEventHandler VideoManagementSystemGetThumbnailsReqInfoExCompleted;
        public event VideoManagementSystemRefreshSensorsListCompletedEventHandler VideoManagementSystemRefreshSensorsListCompleted;
        public event VIAgentProxyGetAllCompletedEventHandler VIAgentProxyGetAllCompleted;
        public event VIAgentProxyDeclareCompletedEventHandler VIAgentProxyDeclareCompleted;
        public event VIAgentProxyGetByAgentIdCompletedEventHandler VIAgentProxyGetByAgentIdCompleted;
        public event VIAgentProxyGetLoadStatusCompletedEventHandler VIAgentProxyGetLoadStatusCompleted;
        public event VIAgentProxyAttachVapToIdCompletedEventHandler VIAgentProxyAttachVapToIdCompleted;
        public event VIAgentProxyUnAttachVapFromIdCompletedEventHandler VIAgentProxyUnAttachVapFromIdCompleted;
        public event ApplicationServerGetAllCompletedEventHandler ApplicationServerGetAllCompleted;
        public event ApplicationServerDelCompletedEventHandler ApplicationServerDelCompleted;
        public event ApplicationServerAttachAsToIdCompletedEventHandler ApplicationServerAttachAsToIdCompleted;
        public event ApplicationServerUnAttachAsFromIdCompletedEventHandler ApplicationServerUnAttachAsFromIdCompleted;
        public event PtzSwitchToManualByAgentIpCompletedEventHandler PtzSwitchToManualByAgentIpCompleted;
        public event PtzGotoPresetCompletedEventHandler PtzGotoPresetCompleted;
        public event PtzControlCompletedEventHandler PtzControlCompleted;
        public event PtzSpeedTestCompletedEventHandler PtzSpeedTestCompleted;
        public event SceneGetPlaybackIndexingAvailablityCompletedEventHandler SceneGetPlaybackIndexingAvailablityCompleted;
        public event SceneGetAllCompletedEventHandler SceneGetAllCompleted;
        public event SceneGetCompletedEventHandler SceneGetCompleted;
        public event SceneAddCompletedEventHandler SceneAddCompleted;
        public event SceneDelCompletedEventHandler SceneDelCompleted;
        public event SceneUpdateCompletedEventHandler SceneUpdateCompleted;
        public event SceneStartIndexingCompletedEventHandler SceneStartIndexingCompleted;
        public event SceneStopIndexingCompletedEventHandler SceneStopIndexingCompleted;
        public event SceneStartPlaybackCompletedEventHandler SceneStartPlaybackCompleted;
        public event SceneStopPlaybackCompletedEventHandler SceneStopPlaybackCompleted;
        public event GeoMapGetCompletedEventHandler GeoMapGetCompleted;
        public event GeoMapAddCompletedEventHandler GeoMapAddCompleted;
        public event GeoMapUpdateCompletedEventHandler GeoMapUpdateCompleted;
        public event GeoMapClearReferencePointsCompletedEventHandler GeoMapClearReferencePointsCompleted;
        public event GeoMapDelCompletedEventHandler GeoMapDelCompleted;
        public event SensorMoveToSiteCompletedEventHandler SensorMoveToSiteCompleted;
        public event ForceDefinitionCompletedEventHandler ForceDefinitionCompleted;
        public event AgentDiscoveryStartScanCompletedEventHandler AgentDiscoveryStartScanCompleted;
        public event AgentDiscoveryStopScanCompletedEventHandler AgentDiscoveryStopScanCompleted;
        public event AgentDiscoveryGetScanResultsCompletedEventHandler AgentDiscoveryGetScanResultsCompleted;
        public event LogGetFilteredCompletedEventHandler LogGetFilteredCompleted;
        public event LogGetLogEntitiesCompletedEventHandler LogGetLogEntitiesCompleted;
        public event LogDelCompletedEventHandler LogDelCompleted;
        public event StatisticsDellAllCompletedEventHandler StatisticsDellAllCompleted;
        public event ClientConnectedCompletedEventHandler ClientConnectedCompleted;
        public event ClientConnected2CompletedEventHandler ClientConnected2Completed;
        public event GetDBInformationCompletedEventHandler GetDBInformationCompleted;
        public event SiteOverwriteSchedulesCompletedEventHandler SiteOverwriteSchedulesCompleted;

        /// <summary>
        /// The element on the wire is Schedule-Add, taken from RequestElementName rather than from
        /// the method name. With Wrapped and Literal, each parameter becomes a child of that
        /// element in urn:RenveLia, named after the parameter unless XmlElementAttribute renames
        /// it, so renaming a parameter changes the request XML. A null schedule is still written,
        /// as a nil element. A null or empty scheduleLines array writes no element at all, so the
        /// server cannot tell those two apart.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Schedule-Add", RequestNamespace = "urn:RenveLia", ResponseElementName = "Schedule-AddResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("scheduleId")]
        public int ScheduleAdd([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] Schedule schedule, [System.Xml.Serialization.XmlElementAttribute("scheduleLines")] ScheduleLine[] scheduleLines) {
            // Invoke sends the request and blocks until the response arrives, and it throws on a
            // SOAP fault or transport error, so no scheduleId is returned in those cases.
            object[] results = this.Invoke("ScheduleAdd", new object[] {
                        schedule,
                        scheduleLines});
            // The response has no out parameters, so results holds only the scheduleId element in
            // slot 0, unboxed here to int.
            return ((int)(results[0]));
        }

        /// <summary>
        /// This overload passes null as userState, so the completion event's UserState is null and
        /// concurrent calls cannot be told apart by it.
        /// </summary>
        public void ScheduleAddAsync(Schedule schedule, ScheduleLine[] scheduleLines) {
            this.ScheduleAddAsync(schedule, scheduleLines, null);
        }

        public void ScheduleAddAsync(Schedule schedule, ScheduleLine[] scheduleLines, object userState) {
            // The callback delegate is created on the first asynchronous call and stored, and
            // every later ScheduleAddAsync call reuses the same delegate instead of building a new
            // one.
            if ((this.ScheduleAddOperationCompleted == null)) {
                this.ScheduleAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleAddOperationCompleted);
            }
            // Returns at once; the request runs through the base class's asynchronous path, and
            // the result arrives later through the cached callback together with the caller's
            // userState.
            this.InvokeAsync("ScheduleAdd", new object[] {
                        schedule,
                        scheduleLines}, this.ScheduleAddOperationCompleted, userState);
        }

        /// <summary>
        /// Runs as the callback given to InvokeAsync; the base class posts it through the
        /// asynchronous operation captured at call time, so when a synchronization context such as
        /// a UI thread is present, the handler runs on that context.
        /// </summary>
        private void OnScheduleAddOperationCompleted(object arg) {
            // When no subscriber is attached, the result, including any error, is discarded here.
            if ((this.ScheduleAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed to the typed event args, so
                // subscribers can read the new scheduleId without indexing the raw object array.
                this.ScheduleAddCompleted(this, new ScheduleAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// scheduleId carries no XmlElementAttribute, so its child element under Schedule-Del is
        /// named scheduleId after the parameter, and renaming the parameter would change the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Schedule-Del", RequestNamespace = "urn:RenveLia", ResponseElementName = "Schedule-DelResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ScheduleDel(int scheduleId) {
            // The result array is ignored because the operation returns nothing; a SOAP fault
            // still surfaces as an exception thrown by Invoke.
            this.Invoke("ScheduleDel", new object[] {
                        scheduleId});
        }

        public void ScheduleDelAsync(int scheduleId) {
            this.ScheduleDelAsync(scheduleId, null);
        }

        /// <summary>
        /// Uses the same lazy-cached callback pattern as the other Async methods, keyed to this
        /// operation's own field.
        /// </summary>
        public void ScheduleDelAsync(int scheduleId, object userState) {
            if ((this.ScheduleDelOperationCompleted == null)) {
                this.ScheduleDelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleDelOperationCompleted);
            }
            this.InvokeAsync("ScheduleDel", new object[] {
                        scheduleId}, this.ScheduleDelOperationCompleted, userState);
        }

        private void OnScheduleDelOperationCompleted(object arg) {
            if ((this.ScheduleDelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no Results to expose, so subscribers get the plain
                // AsyncCompletedEventArgs and learn only Error, Cancelled and UserState.
                this.ScheduleDelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends one request with the schedule and three unwrapped arrays. Each item of add and
        /// update becomes its own add or update element, and each id in del becomes its own del
        /// element; for example, del {4, 9} writes two del elements holding 4 and 9. A null or
        /// empty array leaves that list out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Schedule-Update", RequestNamespace = "urn:RenveLia", ResponseElementName = "Schedule-UpdateResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ScheduleUpdate([System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] Schedule schedule, [System.Xml.Serialization.XmlElementAttribute("add")] ScheduleLine[] add, [System.Xml.Serialization.XmlElementAttribute("del")] int[] del, [System.Xml.Serialization.XmlElementAttribute("update")] ScheduleLine[] update) {
            // The base class pairs these values with the method's parameters by position, so this
            // order must stay schedule, add, del, update to match the signature.
            this.Invoke("ScheduleUpdate", new object[] {
                        schedule,
                        add,
                        del,
                        update});
        }

        /// <summary>
        /// The overload without state passes null as userState.
        /// </summary>
        public void ScheduleUpdateAsync(Schedule schedule, ScheduleLine[] add, int[] del, ScheduleLine[] update) {
            this.ScheduleUpdateAsync(schedule, add, del, update, null);
        }

        /// <summary>
        /// Takes the same four arguments in the same positional order as the blocking
        /// ScheduleUpdate, plus userState for matching the completion.
        /// </summary>
        public void ScheduleUpdateAsync(Schedule schedule, ScheduleLine[] add, int[] del, ScheduleLine[] update, object userState) {
            if ((this.ScheduleUpdateOperationCompleted == null)) {
                this.ScheduleUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleUpdateOperationCompleted);
            }
            // The array order here must mirror the parameter order of ScheduleUpdate, because
            // InvokeAsync serializes against that method's signature.
            this.InvokeAsync("ScheduleUpdate", new object[] {
                        schedule,
                        add,
                        del,
                        update}, this.ScheduleUpdateOperationCompleted, userState);
        }

        private void OnScheduleUpdateOperationCompleted(object arg) {
            if ((this.ScheduleUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and state are reported; any change the update made on
                // the server is not echoed back.
                this.ScheduleUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Only scheduleId goes into the request; the out parameters are not sent and are read from
        /// Schedule-GetResponse together with the found flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Schedule-Get", RequestNamespace = "urn:RenveLia", ResponseElementName = "Schedule-GetResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("found")]
        public bool ScheduleGet(int scheduleId, out Schedule schedule, [System.Xml.Serialization.XmlElementAttribute("scheduleLines")] out ScheduleLine[] scheduleLines) {
            // Results holds found, schedule and scheduleLines in that order. A response with found
            // true, one schedule and two lines gives results[0] true, results[1] the Schedule, and
            // results[2] a two-item ScheduleLine array.
            object[] results = this.Invoke("ScheduleGet", new object[] {
                        scheduleId});
            // These casts follow the fixed slot order, so reordering the out parameters in the
            // signature shifts the slots and must be repeated here.
            schedule = ((Schedule)(results[1]));
            scheduleLines = ((ScheduleLine[])(results[2]));
            return ((bool)(results[0]));
        }

        public void ScheduleGetAsync(int scheduleId) {
            this.ScheduleGetAsync(scheduleId, null);
        }

        /// <summary>
        /// The asynchronous form takes only scheduleId; the schedule and its lines come back in the
        /// Results array handed to ScheduleGetCompletedEventArgs instead of through out parameters.
        /// </summary>
        public void ScheduleGetAsync(int scheduleId, object userState) {
            if ((this.ScheduleGetOperationCompleted == null)) {
                this.ScheduleGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleGetOperationCompleted);
            }
            this.InvokeAsync("ScheduleGet", new object[] {
                        scheduleId}, this.ScheduleGetOperationCompleted, userState);
        }

        private void OnScheduleGetOperationCompleted(object arg) {
            if ((this.ScheduleGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array, including slots 1 and 2, goes to the typed args, so the
                // out values reach subscribers along with found.
                this.ScheduleGetCompleted(this, new ScheduleGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends scheduleId, entityId and entityType as three child elements. entityType is an
        /// enum, so XmlSerializer writes its XML name rather than its numeric value, and renaming
        /// an enum member changes what is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Schedule-AddLink", RequestNamespace = "urn:RenveLia", ResponseElementName = "Schedule-AddLinkResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ScheduleAddLink(int scheduleId, int entityId, EntityType entityType) {
            // Values are matched to the parameters by position, so the order scheduleId, entityId,
            // entityType must stay in step with the signature.
            this.Invoke("ScheduleAddLink", new object[] {
                        scheduleId,
                        entityId,
                        entityType});
        }

        public void ScheduleAddLinkAsync(int scheduleId, int entityId, EntityType entityType) {
            this.ScheduleAddLinkAsync(scheduleId, entityId, entityType, null);
        }

        /// <summary>
        /// The same three values are forwarded in the same order, with userState passed back in the
        /// completion event's UserState.
        /// </summary>
        public void ScheduleAddLinkAsync(int scheduleId, int entityId, EntityType entityType, object userState) {
            if ((this.ScheduleAddLinkOperationCompleted == null)) {
                this.ScheduleAddLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleAddLinkOperationCompleted);
            }
            this.InvokeAsync("ScheduleAddLink", new object[] {
                        scheduleId,
                        entityId,
                        entityType}, this.ScheduleAddLinkOperationCompleted, userState);
        }

        private void OnScheduleAddLinkOperationCompleted(object arg) {
            if ((this.ScheduleAddLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Linking returns nothing, so only error, cancellation and state reach the
                // subscriber.
                this.ScheduleAddLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Request shape is identical to Schedule-AddLink; the two operations differ on the wire
        /// only by the element name Schedule-DelLink.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Schedule-DelLink", RequestNamespace = "urn:RenveLia", ResponseElementName = "Schedule-DelLinkResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ScheduleDelLink(int scheduleId, int entityId, EntityType entityType) {
            // The result is ignored because the operation is void; failures surface as exceptions
            // thrown by Invoke.
            this.Invoke("ScheduleDelLink", new object[] {
                        scheduleId,
                        entityId,
                        entityType});
        }

        public void ScheduleDelLinkAsync(int scheduleId, int entityId, EntityType entityType) {
            this.ScheduleDelLinkAsync(scheduleId, entityId, entityType, null);
        }

        /// <summary>
        /// Cached callback and positional arguments follow the same pattern as
        /// ScheduleAddLinkAsync.
        /// </summary>
        public void ScheduleDelLinkAsync(int scheduleId, int entityId, EntityType entityType, object userState) {
            if ((this.ScheduleDelLinkOperationCompleted == null)) {
                this.ScheduleDelLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleDelLinkOperationCompleted);
            }
            this.InvokeAsync("ScheduleDelLink", new object[] {
                        scheduleId,
                        entityId,
                        entityType}, this.ScheduleDelLinkOperationCompleted, userState);
        }

        private void OnScheduleDelLinkOperationCompleted(object arg) {
            if ((this.ScheduleDelLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs, because no result value exists to forward.
                this.ScheduleDelLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The answer comes back in a hasLinkedEntities element, which sits in slot 0 of the
        /// results.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Schedule-HasLinkedEntities", RequestNamespace = "urn:RenveLia", ResponseElementName = "Schedule-HasLinkedEntitiesResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("hasLinkedEntities")]
        public bool ScheduleHasLinkedEntities(int scheduleId) {
            // With no out parameters, results has a single slot holding the boolean.
            object[] results = this.Invoke("ScheduleHasLinkedEntities", new object[] {
                        scheduleId});
            return ((bool)(results[0]));
        }

        public void ScheduleHasLinkedEntitiesAsync(int scheduleId) {
            this.ScheduleHasLinkedEntitiesAsync(scheduleId, null);
        }

        public void ScheduleHasLinkedEntitiesAsync(int scheduleId, object userState) {
            if ((this.ScheduleHasLinkedEntitiesOperationCompleted == null)) {
                this.ScheduleHasLinkedEntitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleHasLinkedEntitiesOperationCompleted);
            }
            this.InvokeAsync("ScheduleHasLinkedEntities", new object[] {
                        scheduleId}, this.ScheduleHasLinkedEntitiesOperationCompleted, userState);
        }

        private void OnScheduleHasLinkedEntitiesOperationCompleted(object arg) {
            if ((this.ScheduleHasLinkedEntitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args receive the Results array, so subscribers read the boolean without
                // casting.
                this.ScheduleHasLinkedEntitiesCompleted(this, new ScheduleHasLinkedEntitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes no input, so the request is an empty Schedule-GetRuleDefaultInit element. The
        /// response carries defaultSchedule, which is returned directly, and defaultScheduleLines,
        /// which comes back through the out parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Schedule-GetRuleDefaultInit", RequestNamespace = "urn:RenveLia", ResponseElementName = "Schedule-GetRuleDefaultInitResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("defaultSchedule")]
        public Schedule ScheduleGetRuleDefaultInit([System.Xml.Serialization.XmlElementAttribute("defaultScheduleLines")] out ScheduleLine[] defaultScheduleLines) {
            // An empty argument array fits a method whose only parameter is out, because out
            // parameters are not serialized into the request.
            object[] results = this.Invoke("ScheduleGetRuleDefaultInit", new object[0]);
            // Slot 1 is the first out parameter, while slot 0 holds the returned defaultSchedule.
            defaultScheduleLines = ((ScheduleLine[])(results[1]));
            return ((Schedule)(results[0]));
        }

        public void ScheduleGetRuleDefaultInitAsync() {
            this.ScheduleGetRuleDefaultInitAsync(null);
        }

        /// <summary>
        /// No arguments are forwarded; both the schedule and its lines come back only through the
        /// completion event's Results.
        /// </summary>
        public void ScheduleGetRuleDefaultInitAsync(object userState) {
            if ((this.ScheduleGetRuleDefaultInitOperationCompleted == null)) {
                this.ScheduleGetRuleDefaultInitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleGetRuleDefaultInitOperationCompleted);
            }
            this.InvokeAsync("ScheduleGetRuleDefaultInit", new object[0], this.ScheduleGetRuleDefaultInitOperationCompleted, userState);
        }

        private void OnScheduleGetRuleDefaultInitOperationCompleted(object arg) {
            if ((this.ScheduleGetRuleDefaultInitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScheduleGetRuleDefaultInitCompleted(this, new ScheduleGetRuleDefaultInitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike Schedule-GetRuleDefaultInit, this operation returns a found flag and delivers the
        /// schedule and its lines through two out parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Schedule-GetSystemDefault", RequestNamespace = "urn:RenveLia", ResponseElementName = "Schedule-GetSystemDefaultResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("found")]
        public bool ScheduleGetSystemDefault(out Schedule defaultSchedule, [System.Xml.Serialization.XmlElementAttribute("defaultScheduleLines")] out ScheduleLine[] defaultScheduleLines) {
            // Results holds found in slot 0, defaultSchedule in slot 1 and defaultScheduleLines in
            // slot 2, following the same return-then-out order as ScheduleGet.
            object[] results = this.Invoke("ScheduleGetSystemDefault", new object[0]);
            defaultSchedule = ((Schedule)(results[1]));
            defaultScheduleLines = ((ScheduleLine[])(results[2]));
            // The flag is read after both out parameters are assigned, so the out values are set
            // whenever Invoke does not throw.
            return ((bool)(results[0]));
        }

        public void ScheduleGetSystemDefaultAsync() {
            this.ScheduleGetSystemDefaultAsync(null);
        }

        public void ScheduleGetSystemDefaultAsync(object userState) {
            if ((this.ScheduleGetSystemDefaultOperationCompleted == null)) {
                this.ScheduleGetSystemDefaultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleGetSystemDefaultOperationCompleted);
            }
            // An empty argument array again, because both out parameters are response-only.
            this.InvokeAsync("ScheduleGetSystemDefault", new object[0], this.ScheduleGetSystemDefaultOperationCompleted, userState);
        }

        private void OnScheduleGetSystemDefaultOperationCompleted(object arg) {
            if ((this.ScheduleGetSystemDefaultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive all three slots, so subscribers get found, the schedule
                // and its lines from a single Results array.
                this.ScheduleGetSystemDefaultCompleted(this, new ScheduleGetSystemDefaultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Each repeated schedulesInfo element in the response becomes one item of the returned
        /// ScheduleInfo array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "Schedule-GetAll", RequestNamespace = "urn:RenveLia", ResponseElementName = "Schedule-GetAllResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("schedulesInfo")]
        public ScheduleInfo[] ScheduleGetAll() {
            // The array is the only response value, so it sits in slot 0.
            object[] results = this.Invoke("ScheduleGetAll", new object[0]);
            return ((ScheduleInfo[])(results[0]));
        }

        public void ScheduleGetAllAsync() {
            this.ScheduleGetAllAsync(null);
        }

        public void ScheduleGetAllAsync(object userState) {
            if ((this.ScheduleGetAllOperationCompleted == null)) {
                this.ScheduleGetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleGetAllOperationCompleted);
            }
            this.InvokeAsync("ScheduleGetAll", new object[0], this.ScheduleGetAllOperationCompleted, userState);
        }

        private void OnScheduleGetAllOperationCompleted(object arg) {
            if ((this.ScheduleGetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The list is forwarded through ScheduleGetAllCompletedEventArgs rather than
                // returned, because the asynchronous call has no return value.
                this.ScheduleGetAllCompleted(this, new ScheduleGetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Each repeated updates element in System-GetSoftwareUpdatesResponse becomes one string of
        /// the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "System-GetSoftwareUpdates", RequestNamespace = "urn:RenveLia", ResponseElementName = "System-GetSoftwareUpdatesResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("updates")]
        public string[] SystemGetSoftwareUpdates() {
            // Takes no input; slot 0 of the results is the string array.
            object[] results = this.Invoke("SystemGetSoftwareUpdates", new object[0]);
            return ((string[])(results[0]));
        }

        public void SystemGetSoftwareUpdatesAsync() {
            this.SystemGetSoftwareUpdatesAsync(null);
        }

        public void SystemGetSoftwareUpdatesAsync(object userState) {
            if ((this.SystemGetSoftwareUpdatesOperationCompleted == null)) {
                this.SystemGetSoftwareUpdatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystemGetSoftwareUpdatesOperationCompleted);
            }
            // Result strings arrive through SystemGetSoftwareUpdatesCompletedEventArgs when the
            // call completes.
            this.InvokeAsync("SystemGetSoftwareUpdates", new object[0], this.SystemGetSoftwareUpdatesOperationCompleted, userState);
        }

        private void OnSystemGetSoftwareUpdatesOperationCompleted(object arg) {
            if ((this.SystemGetSoftwareUpdatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SystemGetSoftwareUpdatesCompleted(this, new SystemGetSoftwareUpdatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The versions element is deserialized into a single SystemVersions object rather than
        /// into an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "System-GetVersions", RequestNamespace = "urn:RenveLia", ResponseElementName = "System-GetVersionsResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("versions")]
        public SystemVersions SystemGetVersions() {
            // The only response value is in slot 0, cast to SystemVersions.
            object[] results = this.Invoke("SystemGetVersions", new object[0]);
            return ((SystemVersions)(results[0]));
        }

        public void SystemGetVersionsAsync() {
            this.SystemGetVersionsAsync(null);
        }

        public void SystemGetVersionsAsync(object userState) {
            if ((this.SystemGetVersionsOperationCompleted == null)) {
                this.SystemGetVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystemGetVersionsOperationCompleted);
            }
            // As with the other parameterless operations, an empty argument array is sent, and the
            // result comes back only through the completion event.
            this.InvokeAsync("SystemGetVersions", new object[0], this.SystemGetVersionsOperationCompleted, userState);
        }

        private void OnSystemGetVersionsOperationCompleted(object arg) {
            if ((this.SystemGetVersionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SystemGetVersionsCompleted(this, new SystemGetVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The name element of System-GetNameResponse is returned as a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName = "System-GetName", RequestNamespace = "urn:RenveLia", ResponseElementName = "System-GetNameResponse", ResponseNamespace = "urn:RenveLia", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("name")]
        public string SystemGetName() {
            // Slot 0 of the results holds the name string.
            object[] results = this.Invoke("SystemGetName", new object[0]);
            return ((string)(results[0]));
        }

        public void SystemGetNameAsync() {
            this.SystemGetNameAsync(null);
        }

        public void SystemGetNameAsync(object userState) {
            if ((this.SystemGetNameOperationCompleted == null)) {
                this.SystemGetNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSystemGetNameOperationCompleted);
            }
            // Sends an empty request; the returned name is delivered through
            // SystemGetNameCompletedEventArgs.
            this.InvokeAsync("SystemGetName", new object[0], this.SystemGetNameOperationCompleted, userState);
        }

        private void OnSystemGetNameOperationCompleted(object arg) {
            if ((this.SystemGetNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap the Results array, so a fault on the call reaches
                // subscribers through Error instead of being thrown from SystemGetNameAsync.
                this.SystemGetNameCompleted(this, new SystemGetNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
