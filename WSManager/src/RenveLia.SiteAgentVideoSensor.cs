/*
 * Exposes the urn:RenveLia SOAP service's site, agent, video-sensor and PTZ-preset operations as
 * methods on a SoapHttpClientProtocol subclass, each bound to a document/literal, wrapped request
 * element. Synchronous methods pack their arguments in order into an object array, call Invoke
 * with the method's own name, and cast result slot 0 to the return type. Each asynchronous short
 * overload forwards to its userState overload. That overload creates one SendOrPostCallback on
 * first use, caches it in a per-operation field and hands it to InvokeAsync. When a call finishes,
 * the callback wraps the InvokeCompletedEventArgs in the operation's completed-event arguments and
 * raises the matching event only if it has subscribers.
 */
namespace WSManager.RenveLia {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml;
    
    
    public partial class RenveLia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void SiteGetAsync(uint siteId) {
            // Forwards with a null userState, so the SiteGetCompleted handler receives null in
            // UserState and cannot tell concurrent SiteGetAsync calls apart by that object.
            this.SiteGetAsync(siteId, null);
        }
        
        /// <remarks/>
        public void SiteGetAsync(uint siteId, object userState) {
            // The delegate is built on the first call and kept in the field, so every later
            // SiteGetAsync on this instance reuses the same callback instead of allocating a new
            // one per request.
            if ((this.SiteGetOperationCompleted == null)) {
                this.SiteGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSiteGetOperationCompleted);
            }
            // The string must name a method of this class that carries the SOAP attribute, because
            // InvokeAsync reads the request layout from that method. The call runs in the
            // background, and completion is posted through the callback to the synchronization
            // context that was current here. userState is the object CancelAsync identifies the
            // call by, and it is returned in UserState.
            this.InvokeAsync("SiteGet", new object[] {
                        siteId}, this.SiteGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished SiteGetAsync call, on the captured context. If nothing is
        /// subscribed to SiteGetCompleted, the results, any Error and the Cancelled flag are
        /// discarded without ever being observed.
        /// </summary>
        private void OnSiteGetOperationCompleted(object arg) {
            if ((this.SiteGetCompleted != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs to this callback, so the cast
                // holds. Its Results array carries the deserialized response that
                // SiteGetCompletedEventArgs exposes to the handler.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SiteGetCompleted(this, new SiteGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Site-Update", RequestNamespace="urn:RenveLia", ResponseElementName="Site-UpdateResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SiteUpdate(Site site) {
            // The site object is serialized as the child of a Site-Update request element. The
            // response carries no return value, so the array Invoke returns is ignored. SOAP
            // faults and transport errors come back as exceptions thrown from Invoke on the
            // caller's thread.
            this.Invoke("SiteUpdate", new object[] {
                        site});
        }
        
        /// <remarks/>
        public void SiteUpdateAsync(Site site) {
            // A null userState means the SiteUpdateCompleted handler gets null in UserState for
            // calls started through this overload.
            this.SiteUpdateAsync(site, null);
        }
        
        /// <remarks/>
        public void SiteUpdateAsync(Site site, object userState) {
            // The callback is created once and cached, so all SiteUpdateAsync calls on this
            // instance share it.
            if ((this.SiteUpdateOperationCompleted == null)) {
                this.SiteUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSiteUpdateOperationCompleted);
            }
            // Passes the Site by reference in the argument array. Its fields are read when the
            // request is serialized in the background, so changing the object before completion
            // may affect what is sent.
            this.InvokeAsync("SiteUpdate", new object[] {
                        site}, this.SiteUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured context after each SiteUpdateAsync call. With no subscriber, a
        /// failed update is not reported anywhere.
        /// </summary>
        private void OnSiteUpdateOperationCompleted(object arg) {
            if ((this.SiteUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // SiteUpdate has no result, so plain AsyncCompletedEventArgs forwards only Error,
                // Cancelled and UserState. Handlers must check Error to learn that the update
                // failed.
                this.SiteUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Agent-GetAll", RequestNamespace="urn:RenveLia", ResponseElementName="Agent-GetAllResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("agents")]
        public Agent[] AgentGetAll() {
            // Agent-GetAll takes no parameters, so an empty argument array sends an empty wrapped
            // request element.
            object[] results = this.Invoke("AgentGetAll", new object[0]);
            // Slot 0 holds the 'agents' return element, deserialized as an Agent array because of
            // the return attribute above.
            return ((Agent[])(results[0]));
        }
        
        /// <remarks/>
        public void AgentGetAllAsync() {
            // Starts the fetch with a null userState, which the AgentGetAllCompleted handler sees
            // in UserState.
            this.AgentGetAllAsync(null);
        }
        
        /// <remarks/>
        public void AgentGetAllAsync(object userState) {
            // The callback is cached on first use and reused by every AgentGetAllAsync call on
            // this instance.
            if ((this.AgentGetAllOperationCompleted == null)) {
                this.AgentGetAllOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAgentGetAllOperationCompleted);
            }
            // Same empty argument array as the synchronous call. The Agent array arrives later
            // through AgentGetAllCompletedEventArgs, not as a return value.
            this.InvokeAsync("AgentGetAll", new object[0], this.AgentGetAllOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked once per completed AgentGetAllAsync call. Without a subscriber to
        /// AgentGetAllCompleted, the fetched agents and any error are dropped.
        /// </summary>
        private void OnAgentGetAllOperationCompleted(object arg) {
            if ((this.AgentGetAllCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through unchanged, so the event arguments can expose the agent
                // array from its first slot.
                this.AgentGetAllCompleted(this, new AgentGetAllCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Agent-Get", RequestNamespace="urn:RenveLia", ResponseElementName="Agent-GetResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("agent")]
        public Agent AgentGet([System.Xml.Serialization.XmlElementAttribute("agent-id")] uint agentid) {
            // The attribute on the parameter sends the id as an 'agent-id' element rather than
            // 'agentid'. For example, AgentGet(12) produces an Agent-Get element containing
            // agent-id 12, and the reply's 'agent' element is returned from slot 0.
            object[] results = this.Invoke("AgentGet", new object[] {
                        agentid});
            return ((Agent)(results[0]));
        }
        
        /// <remarks/>
        public void AgentGetAsync(uint agentid) {
            // Forwards with null userState. Callers issuing several AgentGetAsync calls at once
            // need the other overload to match replies to requests.
            this.AgentGetAsync(agentid, null);
        }
        
        /// <remarks/>
        public void AgentGetAsync(uint agentid, object userState) {
            // The callback is created once and then shared by all AgentGetAsync calls on this
            // instance.
            if ((this.AgentGetOperationCompleted == null)) {
                this.AgentGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAgentGetOperationCompleted);
            }
            // The uint is boxed into the argument array and serialized as 'agent-id' from the
            // synchronous method's attributes, because InvokeAsync looks up "AgentGet" by name.
            this.InvokeAsync("AgentGet", new object[] {
                        agentid}, this.AgentGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards each completed AgentGetAsync call to AgentGetCompleted if it has subscribers;
        /// otherwise the result is lost.
        /// </summary>
        private void OnAgentGetOperationCompleted(object arg) {
            if ((this.AgentGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AgentGetCompletedEventArgs receives the raw Results array, whose first slot
                // holds the deserialized Agent on success.
                this.AgentGetCompleted(this, new AgentGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Agent-GetVideoSensors", RequestNamespace="urn:RenveLia", ResponseElementName="Agent-GetVideoSensorsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("video-sensors")]
        public VideoSensor[] AgentGetVideoSensors([System.Xml.Serialization.XmlElementAttribute("agent-id")] uint agentid) {
            // Requests the video sensors of one agent by 'agent-id'. The 'video-sensors' return
            // element is cast from slot 0 to a VideoSensor array.
            object[] results = this.Invoke("AgentGetVideoSensors", new object[] {
                        agentid});
            return ((VideoSensor[])(results[0]));
        }
        
        /// <remarks/>
        public void AgentGetVideoSensorsAsync(uint agentid) {
            // Null userState is passed on and appears as UserState in the completion event.
            this.AgentGetVideoSensorsAsync(agentid, null);
        }
        
        /// <remarks/>
        public void AgentGetVideoSensorsAsync(uint agentid, object userState) {
            // The callback is built lazily and cached for every AgentGetVideoSensorsAsync call on
            // this instance.
            if ((this.AgentGetVideoSensorsOperationCompleted == null)) {
                this.AgentGetVideoSensorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAgentGetVideoSensorsOperationCompleted);
            }
            // The operation name must stay identical to the synchronous method's name, because
            // InvokeAsync resolves the SOAP mapping from it.
            this.InvokeAsync("AgentGetVideoSensors", new object[] {
                        agentid}, this.AgentGetVideoSensorsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back once per finished AgentGetVideoSensorsAsync call. No subscriber means the
        /// sensor list and any Error are discarded.
        /// </summary>
        private void OnAgentGetVideoSensorsOperationCompleted(object arg) {
            if ((this.AgentGetVideoSensorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes through unchanged, so the event arguments can read the sensor array
                // from its first slot.
                this.AgentGetVideoSensorsCompleted(this, new AgentGetVideoSensorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Agent-GetPtzInterfaces", RequestNamespace="urn:RenveLia", ResponseElementName="Agent-GetPtzInterfacesResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ptz-interfaces")]
        public PtzInterface[] AgentGetPtzInterfaces([System.Xml.Serialization.XmlElementAttribute("agent-id")] uint agentid) {
            // Same pattern as AgentGetVideoSensors, but the 'ptz-interfaces' return element is
            // deserialized into a PtzInterface array.
            object[] results = this.Invoke("AgentGetPtzInterfaces", new object[] {
                        agentid});
            return ((PtzInterface[])(results[0]));
        }
        
        /// <remarks/>
        public void AgentGetPtzInterfacesAsync(uint agentid) {
            // Forwards with a null userState.
            this.AgentGetPtzInterfacesAsync(agentid, null);
        }
        
        /// <remarks/>
        public void AgentGetPtzInterfacesAsync(uint agentid, object userState) {
            // The callback is cached after the first AgentGetPtzInterfacesAsync call and reused
            // afterwards.
            if ((this.AgentGetPtzInterfacesOperationCompleted == null)) {
                this.AgentGetPtzInterfacesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAgentGetPtzInterfacesOperationCompleted);
            }
            // agentid is the only argument, and it is sent as 'agent-id' from the synchronous
            // method's parameter attribute.
            this.InvokeAsync("AgentGetPtzInterfaces", new object[] {
                        agentid}, this.AgentGetPtzInterfacesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AgentGetPtzInterfacesCompleted only if it has handlers, otherwise the completion
        /// is silently dropped.
        /// </summary>
        private void OnAgentGetPtzInterfacesOperationCompleted(object arg) {
            if ((this.AgentGetPtzInterfacesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to the event arguments, whose first slot is the
                // PtzInterface array on success.
                this.AgentGetPtzInterfacesCompleted(this, new AgentGetPtzInterfacesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Agent-Query", RequestNamespace="urn:RenveLia", ResponseElementName="Agent-QueryResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("agent")]
        public Agent AgentQuery(string host, int port) {
            // host and port have no XmlElement attribute, so they go out under their parameter
            // names. Invoke pairs values with parameters by position, so this array must keep the
            // order host, port. For example, AgentQuery("cam-host", 8080) sends host "cam-host"
            // then port 8080 inside Agent-Query.
            object[] results = this.Invoke("AgentQuery", new object[] {
                        host,
                        port});
            return ((Agent)(results[0]));
        }
        
        /// <remarks/>
        public void AgentQueryAsync(string host, int port) {
            // Forwards with null userState, so handlers cannot distinguish overlapping queries
            // from this overload.
            this.AgentQueryAsync(host, port, null);
        }
        
        /// <remarks/>
        public void AgentQueryAsync(string host, int port, object userState) {
            // The callback is created once per instance and shared by all AgentQueryAsync calls.
            if ((this.AgentQueryOperationCompleted == null)) {
                this.AgentQueryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAgentQueryOperationCompleted);
            }
            // The argument order host, port must match the synchronous signature, because the
            // serializer maps array entries to parameters by position.
            this.InvokeAsync("AgentQuery", new object[] {
                        host,
                        port}, this.AgentQueryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards each finished AgentQueryAsync call to AgentQueryCompleted when it has
        /// subscribers.
        /// </summary>
        private void OnAgentQueryOperationCompleted(object arg) {
            if ((this.AgentQueryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AgentQueryCompletedEventArgs gets the raw Results array, whose first slot is the
                // deserialized Agent.
                this.AgentQueryCompleted(this, new AgentQueryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Agent-AddLive", RequestNamespace="urn:RenveLia", ResponseElementName="Agent-AddLiveResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AgentAddLive([System.Xml.Serialization.XmlElementAttribute("site-id")] uint siteid, string host, int port) {
            // Positional order siteid, host, port maps to the elements 'site-id', 'host' and
            // 'port'. Swapping entries would send values under the wrong element or fail
            // serialization on a type mismatch. Nothing is returned, so errors surface only as
            // exceptions.
            this.Invoke("AgentAddLive", new object[] {
                        siteid,
                        host,
                        port});
        }
        
        /// <remarks/>
        public void AgentAddLiveAsync(uint siteid, string host, int port) {
            // Forwards with null userState.
            this.AgentAddLiveAsync(siteid, host, port, null);
        }
        
        /// <remarks/>
        public void AgentAddLiveAsync(uint siteid, string host, int port, object userState) {
            // The callback is cached on first use for all AgentAddLiveAsync calls on this
            // instance.
            if ((this.AgentAddLiveOperationCompleted == null)) {
                this.AgentAddLiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAgentAddLiveOperationCompleted);
            }
            // Keeps the same siteid, host, port order as the synchronous method, whose attributes
            // define the request.
            this.InvokeAsync("AgentAddLive", new object[] {
                        siteid,
                        host,
                        port}, this.AgentAddLiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per finished AgentAddLiveAsync call. Since there is no result, Error is the
        /// only way a handler learns the add failed.
        /// </summary>
        private void OnAgentAddLiveOperationCompleted(object arg) {
            if ((this.AgentAddLiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results to carry, so plain AsyncCompletedEventArgs is enough.
                this.AgentAddLiveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Agent-Update", RequestNamespace="urn:RenveLia", ResponseElementName="Agent-UpdateResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AgentUpdate([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] Agent agent) {
            // IsNullable=true on the parameter makes a null Agent go out as a nil 'agent' element
            // instead of being left out of Agent-Update.
            this.Invoke("AgentUpdate", new object[] {
                        agent});
        }
        
        /// <remarks/>
        public void AgentUpdateAsync(Agent agent) {
            // Forwards with a null userState.
            this.AgentUpdateAsync(agent, null);
        }
        
        /// <remarks/>
        public void AgentUpdateAsync(Agent agent, object userState) {
            // The callback is created once per instance and reused by later AgentUpdateAsync
            // calls.
            if ((this.AgentUpdateOperationCompleted == null)) {
                this.AgentUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAgentUpdateOperationCompleted);
            }
            // The Agent reference is serialized in the background. Mutating it before completion
            // can change what the service receives.
            this.InvokeAsync("AgentUpdate", new object[] {
                        agent}, this.AgentUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to AgentUpdateCompleted, a failed update raises nothing and is
        /// lost.
        /// </summary>
        private void OnAgentUpdateOperationCompleted(object arg) {
            if ((this.AgentUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded, since Agent-Update has no
                // response value.
                this.AgentUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Agent-Del", RequestNamespace="urn:RenveLia", ResponseElementName="Agent-DelResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AgentDel([System.Xml.Serialization.XmlElementAttribute("agent-id")] uint agentid) {
            // Sends only the 'agent-id'. A deletion error reaches the caller as an exception from
            // Invoke.
            this.Invoke("AgentDel", new object[] {
                        agentid});
        }
        
        /// <remarks/>
        public void AgentDelAsync(uint agentid) {
            // Forwards with null userState.
            this.AgentDelAsync(agentid, null);
        }
        
        /// <remarks/>
        public void AgentDelAsync(uint agentid, object userState) {
            // The callback is cached for every AgentDelAsync call on this instance.
            if ((this.AgentDelOperationCompleted == null)) {
                this.AgentDelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAgentDelOperationCompleted);
            }
            // InvokeAsync takes the request layout from the synchronous "AgentDel" method, so the
            // id is sent as 'agent-id'.
            this.InvokeAsync("AgentDel", new object[] {
                        agentid}, this.AgentDelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AgentDelCompleted when it has subscribers. Handlers must inspect Error, because
        /// there is no result to confirm the delete.
        /// </summary>
        private void OnAgentDelOperationCompleted(object arg) {
            if ((this.AgentDelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AgentDelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Agent-MoveToSite", RequestNamespace="urn:RenveLia", ResponseElementName="Agent-MoveToSiteResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AgentMoveToSite([System.Xml.Serialization.XmlElementAttribute("agent-id")] uint agentid, [System.Xml.Serialization.XmlElementAttribute("site-id")] uint siteid) {
            // The order agentid, siteid is what lets Invoke pair the values with the 'agent-id'
            // and 'site-id' elements. Both are uint, so swapping them compiles but moves the wrong
            // record. For example, AgentMoveToSite(4, 9) sends agent-id 4 and site-id 9.
            this.Invoke("AgentMoveToSite", new object[] {
                        agentid,
                        siteid});
        }
        
        /// <remarks/>
        public void AgentMoveToSiteAsync(uint agentid, uint siteid) {
            // Forwards with null userState.
            this.AgentMoveToSiteAsync(agentid, siteid, null);
        }
        
        /// <remarks/>
        public void AgentMoveToSiteAsync(uint agentid, uint siteid, object userState) {
            // The callback is created on the first AgentMoveToSiteAsync call and shared
            // thereafter.
            if ((this.AgentMoveToSiteOperationCompleted == null)) {
                this.AgentMoveToSiteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAgentMoveToSiteOperationCompleted);
            }
            // Keeps the agentid-then-siteid order. As in the synchronous call, the compiler cannot
            // catch swapped arguments because both are uint.
            this.InvokeAsync("AgentMoveToSite", new object[] {
                        agentid,
                        siteid}, this.AgentMoveToSiteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted once per finished move. With no subscriber, a failure is never seen.
        /// </summary>
        private void OnAgentMoveToSiteOperationCompleted(object arg) {
            if ((this.AgentMoveToSiteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No return value, so plain AsyncCompletedEventArgs carries only the error, cancel
                // flag and userState.
                this.AgentMoveToSiteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-Get", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-GetResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sensors")]
        public VideoSensor[] VideoSensorGet([System.Xml.Serialization.XmlElementAttribute("sensor-ids")] uint[] sensorids) {
            // The XmlElement attribute on an array serializes each id as its own repeated
            // 'sensor-ids' element with no wrapper. For example, {3, 7} sends two sensor-ids
            // elements, and the 'sensors' reply is read back the same flat way into a VideoSensor
            // array.
            object[] results = this.Invoke("VideoSensorGet", new object[] {
                        sensorids});
            return ((VideoSensor[])(results[0]));
        }
        
        /// <remarks/>
        public void VideoSensorGetAsync(uint[] sensorids) {
            // Forwards with null userState.
            this.VideoSensorGetAsync(sensorids, null);
        }
        
        /// <remarks/>
        public void VideoSensorGetAsync(uint[] sensorids, object userState) {
            // The callback is cached on first use for all VideoSensorGetAsync calls.
            if ((this.VideoSensorGetOperationCompleted == null)) {
                this.VideoSensorGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorGetOperationCompleted);
            }
            // The uint array is wrapped in a one-element object array, so the whole array is a
            // single parameter rather than being spread into separate arguments.
            this.InvokeAsync("VideoSensorGet", new object[] {
                        sensorids}, this.VideoSensorGetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards each completed lookup to VideoSensorGetCompleted when it has handlers.
        /// </summary>
        private void OnVideoSensorGetOperationCompleted(object arg) {
            if ((this.VideoSensorGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes to the event arguments, whose first slot holds the
                // VideoSensor array.
                this.VideoSensorGetCompleted(this, new VideoSensorGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-GetSensorIdByHost", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-GetSensorIdByHostResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sensor-id")]
        public SensorId VideoSensorGetSensorIdByHost(string host, uint port, uint channel) {
            // Looks up a sensor by the host, port and channel triple, all sent under their
            // parameter names in this order. The 'sensor-id' reply is deserialized into a SensorId
            // object rather than a number.
            object[] results = this.Invoke("VideoSensorGetSensorIdByHost", new object[] {
                        host,
                        port,
                        channel});
            return ((SensorId)(results[0]));
        }
        
        /// <remarks/>
        public void VideoSensorGetSensorIdByHostAsync(string host, uint port, uint channel) {
            // Forwards with null userState.
            this.VideoSensorGetSensorIdByHostAsync(host, port, channel, null);
        }
        
        /// <remarks/>
        public void VideoSensorGetSensorIdByHostAsync(string host, uint port, uint channel, object userState) {
            // The callback is created once per instance for VideoSensorGetSensorIdByHostAsync.
            if ((this.VideoSensorGetSensorIdByHostOperationCompleted == null)) {
                this.VideoSensorGetSensorIdByHostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorGetSensorIdByHostOperationCompleted);
            }
            // Argument order host, port, channel must match the synchronous method, because values
            // are matched to parameters by position.
            this.InvokeAsync("VideoSensorGetSensorIdByHost", new object[] {
                        host,
                        port,
                        channel}, this.VideoSensorGetSensorIdByHostOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VideoSensorGetSensorIdByHostCompleted only if it has subscribers.
        /// </summary>
        private void OnVideoSensorGetSensorIdByHostOperationCompleted(object arg) {
            if ((this.VideoSensorGetSensorIdByHostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments receive the raw Results array, whose first slot holds the
                // SensorId.
                this.VideoSensorGetSensorIdByHostCompleted(this, new VideoSensorGetSensorIdByHostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-GetFiltered", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-GetFilteredResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("sensor-infos")]
        public VideoSensor[] VideoSensorGetFiltered([System.Xml.Serialization.XmlElementAttribute("site-id", IsNullable=true)] System.Nullable<uint> siteid, [System.Xml.Serialization.XmlElementAttribute("site-id", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool siteidSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> status, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool statusSpecified, [System.Xml.Serialization.XmlElementAttribute("from-added-time", IsNullable=true)] System.Nullable<System.DateTime> fromaddedtime, [System.Xml.Serialization.XmlElementAttribute("from-added-time", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool fromaddedtimeSpecified, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<GATEWAYENVIRONMENTTYPES> environment, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool environmentSpecified, [System.Xml.Serialization.XmlElementAttribute("has-rules", IsNullable=true)] System.Nullable<bool> hasrules, [System.Xml.Serialization.XmlElementAttribute("has-rules", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool hasrulesSpecified, [System.Xml.Serialization.XmlElementAttribute("is-active", IsNullable=true)] System.Nullable<bool> isactive, [System.Xml.Serialization.XmlElementAttribute("is-active", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isactiveSpecified, [System.Xml.Serialization.XmlElementAttribute("has-calibration", IsNullable=true)] System.Nullable<bool> hascalibration, [System.Xml.Serialization.XmlElementAttribute("has-calibration", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool hascalibrationSpecified, [System.Xml.Serialization.XmlElementAttribute("instant-search-enabled", IsNullable=true)] System.Nullable<bool> instantsearchenabled, [System.Xml.Serialization.XmlElementAttribute("instant-search-enabled", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool instantsearchenabledSpecified, [System.Xml.Serialization.XmlElementAttribute("bi-enabled", IsNullable=true)] System.Nullable<bool> bienabled, [System.Xml.Serialization.XmlElementAttribute("bi-enabled", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool bienabledSpecified, [System.Xml.Serialization.XmlElementAttribute("asl-on", IsNullable=true)] System.Nullable<bool> aslon, [System.Xml.Serialization.XmlElementAttribute("asl-on", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool aslonSpecified) {
            // The twenty entries must keep the parameter order, because Invoke maps them by
            // position. Each filter is paired with an XmlIgnore'd flag that the serializer's
            // Specified convention reads to decide whether the element is written. For example,
            // siteid 5 with siteidSpecified true and every other flag false sends only site-id 5.
            // A flag set to true with a null value sends a nil element instead.
            object[] results = this.Invoke("VideoSensorGetFiltered", new object[] {
                        siteid,
                        siteidSpecified,
                        status,
                        statusSpecified,
                        fromaddedtime,
                        fromaddedtimeSpecified,
                        environment,
                        environmentSpecified,
                        hasrules,
                        hasrulesSpecified,
                        isactive,
                        isactiveSpecified,
                        hascalibration,
                        hascalibrationSpecified,
                        instantsearchenabled,
                        instantsearchenabledSpecified,
                        bienabled,
                        bienabledSpecified,
                        aslon,
                        aslonSpecified});
            // Slot 0 holds the 'sensor-infos' reply, deserialized as a VideoSensor array.
            return ((VideoSensor[])(results[0]));
        }
        
        /// <remarks/>
        public void VideoSensorGetFilteredAsync(System.Nullable<uint> siteid, bool siteidSpecified, System.Nullable<int> status, bool statusSpecified, System.Nullable<System.DateTime> fromaddedtime, bool fromaddedtimeSpecified, System.Nullable<GATEWAYENVIRONMENTTYPES> environment, bool environmentSpecified, System.Nullable<bool> hasrules, bool hasrulesSpecified, System.Nullable<bool> isactive, bool isactiveSpecified, System.Nullable<bool> hascalibration, bool hascalibrationSpecified, System.Nullable<bool> instantsearchenabled, bool instantsearchenabledSpecified, System.Nullable<bool> bienabled, bool bienabledSpecified, System.Nullable<bool> aslon, bool aslonSpecified) {
            // Forwards all twenty filter arguments unchanged with a null userState. A new filter
            // has to be added to all three signatures and both argument arrays.
            this.VideoSensorGetFilteredAsync(siteid, siteidSpecified, status, statusSpecified, fromaddedtime, fromaddedtimeSpecified, environment, environmentSpecified, hasrules, hasrulesSpecified, isactive, isactiveSpecified, hascalibration, hascalibrationSpecified, instantsearchenabled, instantsearchenabledSpecified, bienabled, bienabledSpecified, aslon, aslonSpecified, null);
        }
        
        /// <remarks/>
        public void VideoSensorGetFilteredAsync(System.Nullable<uint> siteid, bool siteidSpecified, System.Nullable<int> status, bool statusSpecified, System.Nullable<System.DateTime> fromaddedtime, bool fromaddedtimeSpecified, System.Nullable<GATEWAYENVIRONMENTTYPES> environment, bool environmentSpecified, System.Nullable<bool> hasrules, bool hasrulesSpecified, System.Nullable<bool> isactive, bool isactiveSpecified, System.Nullable<bool> hascalibration, bool hascalibrationSpecified, System.Nullable<bool> instantsearchenabled, bool instantsearchenabledSpecified, System.Nullable<bool> bienabled, bool bienabledSpecified, System.Nullable<bool> aslon, bool aslonSpecified, object userState) {
            // The callback is cached once per instance for every filtered query.
            if ((this.VideoSensorGetFilteredOperationCompleted == null)) {
                this.VideoSensorGetFilteredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorGetFilteredOperationCompleted);
            }
            // Same positional value-and-flag pairing as the synchronous call. InvokeAsync applies
            // the synchronous method's parameter attributes when it serializes these.
            this.InvokeAsync("VideoSensorGetFiltered", new object[] {
                        siteid,
                        siteidSpecified,
                        status,
                        statusSpecified,
                        fromaddedtime,
                        fromaddedtimeSpecified,
                        environment,
                        environmentSpecified,
                        hasrules,
                        hasrulesSpecified,
                        isactive,
                        isactiveSpecified,
                        hascalibration,
                        hascalibrationSpecified,
                        instantsearchenabled,
                        instantsearchenabledSpecified,
                        bienabled,
                        bienabledSpecified,
                        aslon,
                        aslonSpecified}, this.VideoSensorGetFilteredOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises VideoSensorGetFilteredCompleted on the captured context when it has subscribers;
        /// otherwise the filtered list is dropped.
        /// </summary>
        private void OnVideoSensorGetFilteredOperationCompleted(object arg) {
            if ((this.VideoSensorGetFilteredCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the event arguments can read the VideoSensor array from
                // its first slot.
                this.VideoSensorGetFilteredCompleted(this, new VideoSensorGetFilteredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-GetPtzPresets", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-GetPtzPresetsResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("presets")]
        public PtzPreset[] VideoSensorGetPtzPresets([System.Xml.Serialization.XmlElementAttribute("sensor-id")] SensorId sensorid) {
            // The SensorId object is serialized as the 'sensor-id' element. The 'presets' reply
            // becomes a PtzPreset array.
            object[] results = this.Invoke("VideoSensorGetPtzPresets", new object[] {
                        sensorid});
            return ((PtzPreset[])(results[0]));
        }
        
        /// <remarks/>
        public void VideoSensorGetPtzPresetsAsync(SensorId sensorid) {
            // Forwards with null userState.
            this.VideoSensorGetPtzPresetsAsync(sensorid, null);
        }
        
        /// <remarks/>
        public void VideoSensorGetPtzPresetsAsync(SensorId sensorid, object userState) {
            // The callback is created once per instance for VideoSensorGetPtzPresetsAsync.
            if ((this.VideoSensorGetPtzPresetsOperationCompleted == null)) {
                this.VideoSensorGetPtzPresetsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorGetPtzPresetsOperationCompleted);
            }
            // The SensorId is passed by reference and serialized in the background, so it should
            // not be changed until completion.
            this.InvokeAsync("VideoSensorGetPtzPresets", new object[] {
                        sensorid}, this.VideoSensorGetPtzPresetsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards each finished preset query to VideoSensorGetPtzPresetsCompleted when it has
        /// subscribers.
        /// </summary>
        private void OnVideoSensorGetPtzPresetsOperationCompleted(object arg) {
            if ((this.VideoSensorGetPtzPresetsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes to the event arguments, whose first slot holds the
                // preset array.
                this.VideoSensorGetPtzPresetsCompleted(this, new VideoSensorGetPtzPresetsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-UpdatePtzPreset", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-UpdatePtzPresetResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VideoSensorUpdatePtzPreset(PtzPreset @params) {
            // The @ prefix only lets the C# keyword serve as a parameter name. The request element
            // is still named 'params'. There is no reply value, so failures surface as exceptions.
            this.Invoke("VideoSensorUpdatePtzPreset", new object[] {
                        @params});
        }
        
        /// <remarks/>
        public void VideoSensorUpdatePtzPresetAsync(PtzPreset @params) {
            // Forwards with null userState.
            this.VideoSensorUpdatePtzPresetAsync(@params, null);
        }
        
        /// <remarks/>
        public void VideoSensorUpdatePtzPresetAsync(PtzPreset @params, object userState) {
            // The callback is cached on first use for all preset-update calls.
            if ((this.VideoSensorUpdatePtzPresetOperationCompleted == null)) {
                this.VideoSensorUpdatePtzPresetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVideoSensorUpdatePtzPresetOperationCompleted);
            }
            // The PtzPreset is sent as the single 'params' element of VideoSensor-UpdatePtzPreset.
            this.InvokeAsync("VideoSensorUpdatePtzPreset", new object[] {
                        @params}, this.VideoSensorUpdatePtzPresetOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per finished update. With no subscriber, an update error goes unobserved.
        /// </summary>
        private void OnVideoSensorUpdatePtzPresetOperationCompleted(object arg) {
            if ((this.VideoSensorUpdatePtzPresetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result, so only Error, Cancelled and UserState are forwarded.
                this.VideoSensorUpdatePtzPresetCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="VideoSensor-AddPtzPreset", RequestNamespace="urn:RenveLia", ResponseElementName="VideoSensor-AddPtzPresetResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("preset-id")]
        public uint VideoSensorAddPtzPreset(PtzPreset @params) {
            // Sends the preset as 'params', like VideoSensorUpdatePtzPreset, but this operation
            // answers with a 'preset-id' element.
            object[] results = this.Invoke("VideoSensorAddPtzPreset", new object[] {
                        @params});
            // Slot 0 holds the boxed preset id, which is unboxed to uint and returned to the
            // caller.
            return ((uint)(results[0]));
        }
    }
}
