/*
 * Exposes the urn:RenveLia SOAP service's rule, scheduled-task, notification and
 * event-registration operations as methods on a SoapHttpClientProtocol client. Each operation has
 * three parts. A blocking method hands its arguments to Invoke and unboxes entries of the returned
 * object array. Two Async overloads hand the same arguments to InvokeAsync, using a
 * SendOrPostCallback created on first use. A private handler turns the InvokeCompletedEventArgs
 * into the operation's Completed event. The string passed to Invoke and InvokeAsync ties every
 * call, blocking or async, to the SOAP attribute on the blocking method. NotificationRegister
 * returns an int read from a 'token' element, and the update, unregister and wait methods each
 * send an int token.
 */
namespace WSManager.RenveLia
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
    
    public partial class RenveLia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each wrapped operation is sent as an element named "Rule-Update" in "urn:RenveLia". The
        /// C# method name is only the key passed to Invoke, so renaming the method keeps the wire
        /// format, while editing the attribute changes it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Rule-Update", RequestNamespace="urn:RenveLia", ResponseElementName="Rule-UpdateResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RuleUpdate([System.Xml.Serialization.XmlElementAttribute("rules")] Rule[] rules) {
            // Invoke finds the SOAP mapping by looking this string up among the class's methods,
            // so it must stay equal to the name of a method here that carries the SOAP attribute.
            // The returned array is ignored because the response carries no value, and a SOAP
            // fault surfaces as an exception thrown from this call.
            this.Invoke("RuleUpdate", new object[] {
                        rules});
        }
        
        /// <summary>
        /// Passes a null userState, which lets several of these calls run at once but gives
        /// CancelAsync no key to pick out one of them.
        /// </summary>
        public void RuleUpdateAsync(Rule[] rules) {
            this.RuleUpdateAsync(rules, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued, and the outcome arrives only through
        /// RuleUpdateCompleted. The protocol keys pending calls by userState, so a non-null value
        /// must not already belong to an unfinished call on this client, or InvokeAsync rejects it.
        /// </summary>
        public void RuleUpdateAsync(Rule[] rules, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // reuse that one instance instead of allocating a new one each time.
            if ((this.RuleUpdateOperationCompleted == null)) {
                this.RuleUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRuleUpdateOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the callback, and the
            // Completed event raised from it, is posted back to that context, for example a UI
            // thread.
            this.InvokeAsync("RuleUpdate", new object[] {
                        rules}, this.RuleUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the call ends, whether it succeeded, failed or was cancelled, and receives the
        /// InvokeCompletedEventArgs as a plain object.
        /// </summary>
        private void OnRuleUpdateOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded, including any exception in Error, so an
            // async failure is seen only by a handler of this event.
            if ((this.RuleUpdateCompleted != null)) {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Rule-Update returns nothing, so only the error, the cancel flag and the user
                // state are passed on, and the Results array is left out.
                this.RuleUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The new id is read back from a 'rule-id' element and the actions go out as repeated
        /// 'actions' elements. rule and scheduleId carry no element name and are sent under their
        /// parameter names. scheduleIdSpecified is marked XmlIgnore, so it is not written as an
        /// element of its own.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Rule-Add", RequestNamespace="urn:RenveLia", ResponseElementName="Rule-AddResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("rule-id")]
        public uint RuleAdd(Rule rule, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> scheduleId, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool scheduleIdSpecified, [System.Xml.Serialization.XmlElementAttribute("actions")] Action[] actions) {
            // The four entries must keep the order of the method's parameters, because Invoke
            // pairs them by position with the parameter list it read from this method. The flag
            // still takes its slot even though it is not serialized as an element.
            object[] results = this.Invoke("RuleAdd", new object[] {
                        rule,
                        scheduleId,
                        scheduleIdSpecified,
                        actions});
            // results[0] holds the value of the 'rule-id' element. The cast is an unboxing, so it
            // succeeds only when the deserialized object is exactly a uint.
            return ((uint)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of RuleAdd without a userState, so the new rule id is available only
        /// in RuleAddCompleted.
        /// </summary>
        public void RuleAddAsync(Rule rule, System.Nullable<int> scheduleId, bool scheduleIdSpecified, Action[] actions) {
            this.RuleAddAsync(rule, scheduleId, scheduleIdSpecified, actions, null);
        }
        
        /// <summary>
        /// Takes the same four values as RuleAdd. No id is returned here, and the handler must read
        /// it from the event args.
        /// </summary>
        public void RuleAddAsync(Rule rule, System.Nullable<int> scheduleId, bool scheduleIdSpecified, Action[] actions, object userState) {
            if ((this.RuleAddOperationCompleted == null)) {
                this.RuleAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRuleAddOperationCompleted);
            }
            // Same positional order as the blocking RuleAdd call. Reordering the entries here
            // alone would match the values against the wrong parameters.
            this.InvokeAsync("RuleAdd", new object[] {
                        rule,
                        scheduleId,
                        scheduleIdSpecified,
                        actions}, this.RuleAddOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome of an async RuleAdd to RuleAddCompleted, if anyone subscribed.
        /// </summary>
        private void OnRuleAddOperationCompleted(object arg) {
            if ((this.RuleAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes the whole Results array on, with the new
                // id at index 0, as in the blocking call.
                this.RuleAddCompleted(this, new RuleAddCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request element is 'Rule-Del' and the response element is 'Rule-RemoveResponse'. The
        /// two names do not share a stem, so each must be kept exactly as it is for requests to be
        /// sent and replies to be read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Rule-Del", RequestNamespace="urn:RenveLia", ResponseElementName="Rule-RemoveResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RuleDel([System.Xml.Serialization.XmlElementAttribute("rule-ids")] uint[] ruleids) {
            // The ids go out as repeated 'rule-ids' elements with no wrapping element, and an
            // empty array sends none of them.
            this.Invoke("RuleDel", new object[] {
                        ruleids});
        }
        
        public void RuleDelAsync(uint[] ruleids) {
            this.RuleDelAsync(ruleids, null);
        }
        
        /// <summary>
        /// A non-null userState also lets this pending deletion be cancelled later by passing the
        /// same object to CancelAsync.
        /// </summary>
        public void RuleDelAsync(uint[] ruleids, object userState) {
            if ((this.RuleDelOperationCompleted == null)) {
                this.RuleDelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRuleDelOperationCompleted);
            }
            this.InvokeAsync("RuleDel", new object[] {
                        ruleids}, this.RuleDelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RuleDelCompleted on the captured context once the deletion request ends.
        /// </summary>
        private void OnRuleDelOperationCompleted(object arg) {
            if ((this.RuleDelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Deletion returns nothing, so subscribers see only the error, the cancellation
                // and the user state.
                this.RuleDelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element is the singular 'Rule-GetActionResponse', and the actions are read
        /// from its 'actions' elements. The id goes out as 'rule-id'.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Rule-GetActions", RequestNamespace="urn:RenveLia", ResponseElementName="Rule-GetActionResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("actions")]
        public Action[] RuleGetActions([System.Xml.Serialization.XmlElementAttribute("rule-id")] uint ruleid) {
            // Only the single rule id is sent, boxed as a uint in the one-entry array.
            object[] results = this.Invoke("RuleGetActions", new object[] {
                        ruleid});
            // results[0] holds the deserialized 'actions' elements. This is a reference cast, so
            // it also succeeds when the entry is null.
            return ((Action[])(results[0]));
        }
        
        public void RuleGetActionsAsync(uint ruleid) {
            this.RuleGetActionsAsync(ruleid, null);
        }
        
        /// <summary>
        /// The action list reaches async callers only through RuleGetActionsCompleted.
        /// </summary>
        public void RuleGetActionsAsync(uint ruleid, object userState) {
            if ((this.RuleGetActionsOperationCompleted == null)) {
                this.RuleGetActionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRuleGetActionsOperationCompleted);
            }
            this.InvokeAsync("RuleGetActions", new object[] {
                        ruleid}, this.RuleGetActionsOperationCompleted, userState);
        }
        
        private void OnRuleGetActionsOperationCompleted(object arg) {
            if ((this.RuleGetActionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on so the event args can expose the array at index 0, laid out as
                // in the blocking call.
                this.RuleGetActionsCompleted(this, new RuleGetActionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One 'rule-id' followed by repeated 'actions' elements. The reply element is the singular
        /// 'Rule-AddActionResponse' and carries no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Rule-AddActions", RequestNamespace="urn:RenveLia", ResponseElementName="Rule-AddActionResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RuleAddActions([System.Xml.Serialization.XmlElementAttribute("rule-id")] uint ruleid, [System.Xml.Serialization.XmlElementAttribute("actions")] Action[] actions) {
            // The rule id comes first and the actions second, matching the signature.
            this.Invoke("RuleAddActions", new object[] {
                        ruleid,
                        actions});
        }
        
        public void RuleAddActionsAsync(uint ruleid, Action[] actions) {
            this.RuleAddActionsAsync(ruleid, actions, null);
        }
        
        /// <summary>
        /// Same pairing of rule id and actions as the blocking call, with completion reported only
        /// through RuleAddActionsCompleted.
        /// </summary>
        public void RuleAddActionsAsync(uint ruleid, Action[] actions, object userState) {
            if ((this.RuleAddActionsOperationCompleted == null)) {
                this.RuleAddActionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRuleAddActionsOperationCompleted);
            }
            this.InvokeAsync("RuleAddActions", new object[] {
                        ruleid,
                        actions}, this.RuleAddActionsOperationCompleted, userState);
        }
        
        private void OnRuleAddActionsOperationCompleted(object arg) {
            if ((this.RuleAddActionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No return value exists, so only the error, the cancellation and the user state
                // reach the handler.
                this.RuleAddActionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one 'rule-id' followed by repeated 'action-ids' elements, and reads a reply named
        /// 'Rule-DelActionResponse' that carries no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Rule-DelActions", RequestNamespace="urn:RenveLia", ResponseElementName="Rule-DelActionResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RuleDelActions([System.Xml.Serialization.XmlElementAttribute("rule-id")] uint ruleid, [System.Xml.Serialization.XmlElementAttribute("action-ids")] uint[] actionids) {
            // Rule id first, then the id array, in parameter order.
            this.Invoke("RuleDelActions", new object[] {
                        ruleid,
                        actionids});
        }
        
        public void RuleDelActionsAsync(uint ruleid, uint[] actionids) {
            this.RuleDelActionsAsync(ruleid, actionids, null);
        }
        
        /// <summary>
        /// Queues the same two values as RuleDelActions, and the result is seen only through
        /// RuleDelActionsCompleted.
        /// </summary>
        public void RuleDelActionsAsync(uint ruleid, uint[] actionids, object userState) {
            if ((this.RuleDelActionsOperationCompleted == null)) {
                this.RuleDelActionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRuleDelActionsOperationCompleted);
            }
            this.InvokeAsync("RuleDelActions", new object[] {
                        ruleid,
                        actionids}, this.RuleDelActionsOperationCompleted, userState);
        }
        
        private void OnRuleDelActionsOperationCompleted(object arg) {
            if ((this.RuleDelActionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the error, cancel flag and user state, since the operation returns
                // nothing.
                this.RuleDelActionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same argument shape as RuleAddActions. Only the request element
        /// 'Rule-UpdateActions' tells the service which operation to run, so copying one method
        /// into the other without editing the attribute sends the wrong operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Rule-UpdateActions", RequestNamespace="urn:RenveLia", ResponseElementName="Rule-UpdateActionResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RuleUpdateActions([System.Xml.Serialization.XmlElementAttribute("rule-id")] uint ruleid, [System.Xml.Serialization.XmlElementAttribute("actions")] Action[] actions) {
            // The rule id and actions are placed in signature order.
            this.Invoke("RuleUpdateActions", new object[] {
                        ruleid,
                        actions});
        }
        
        public void RuleUpdateActionsAsync(uint ruleid, Action[] actions) {
            this.RuleUpdateActionsAsync(ruleid, actions, null);
        }
        
        /// <summary>
        /// Uses its own callback field, separate from the add and delete variants, so each
        /// operation raises only its own Completed event.
        /// </summary>
        public void RuleUpdateActionsAsync(uint ruleid, Action[] actions, object userState) {
            if ((this.RuleUpdateActionsOperationCompleted == null)) {
                this.RuleUpdateActionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRuleUpdateActionsOperationCompleted);
            }
            this.InvokeAsync("RuleUpdateActions", new object[] {
                        ruleid,
                        actions}, this.RuleUpdateActionsOperationCompleted, userState);
        }
        
        private void OnRuleUpdateActionsOperationCompleted(object arg) {
            if ((this.RuleUpdateActionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get no data back, only the completion status.
                this.RuleUpdateActionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply has two parts: 'schedules' as the return value and 'scheduleLines' as the out
        /// parameter. ruleId has no element attribute and is sent under its parameter name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Rule-GetSchedules", RequestNamespace="urn:RenveLia", ResponseElementName="Rule-GetSchedulesResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("schedules")]
        public Schedule[] RuleGetSchedules(uint ruleId, [System.Xml.Serialization.XmlElementAttribute("scheduleLines")] out ScheduleLine[] scheduleLines) {
            // Only ruleId goes into the argument array. Out parameters are not sent and come back
            // in the results instead.
            object[] results = this.Invoke("RuleGetSchedules", new object[] {
                        ruleId});
            // Invoke returns the return value first and then each out parameter in declaration
            // order. Index 1 is therefore scheduleLines and index 0 the schedules.
            scheduleLines = ((ScheduleLine[])(results[1]));
            return ((Schedule[])(results[0]));
        }
        
        public void RuleGetSchedulesAsync(uint ruleId) {
            this.RuleGetSchedulesAsync(ruleId, null);
        }
        
        /// <summary>
        /// The async form has no out parameter, so both arrays reach the caller only through the
        /// Results passed to RuleGetSchedulesCompleted.
        /// </summary>
        public void RuleGetSchedulesAsync(uint ruleId, object userState) {
            if ((this.RuleGetSchedulesOperationCompleted == null)) {
                this.RuleGetSchedulesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRuleGetSchedulesOperationCompleted);
            }
            this.InvokeAsync("RuleGetSchedules", new object[] {
                        ruleId}, this.RuleGetSchedulesOperationCompleted, userState);
        }
        
        private void OnRuleGetSchedulesOperationCompleted(object arg) {
            if ((this.RuleGetSchedulesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Both entries of Results, schedules at 0 and scheduleLines at 1, go to the event
                // args in the same layout as the blocking call.
                this.RuleGetSchedulesCompleted(this, new RuleGetSchedulesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request 'Rule-GetNextId' is answered by 'Rule-CreateIdResponse', whose 'ruleId'
        /// element is the return value. There are no parameters, so the request element has no
        /// children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Rule-GetNextId", RequestNamespace="urn:RenveLia", ResponseElementName="Rule-CreateIdResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("ruleId")]
        public uint RuleGetNextId() {
            // An empty array stands for the empty parameter list, keeping one entry per parameter
            // as in the other calls.
            object[] results = this.Invoke("RuleGetNextId", new object[0]);
            // An unboxing cast, so the 'ruleId' value must deserialize to exactly a uint.
            return ((uint)(results[0]));
        }
        
        public void RuleGetNextIdAsync() {
            this.RuleGetNextIdAsync(null);
        }
        
        /// <summary>
        /// The only argument is the optional userState, and the id arrives through
        /// RuleGetNextIdCompleted.
        /// </summary>
        public void RuleGetNextIdAsync(object userState) {
            if ((this.RuleGetNextIdOperationCompleted == null)) {
                this.RuleGetNextIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRuleGetNextIdOperationCompleted);
            }
            this.InvokeAsync("RuleGetNextId", new object[0], this.RuleGetNextIdOperationCompleted, userState);
        }
        
        private void OnRuleGetNextIdOperationCompleted(object arg) {
            if ((this.RuleGetNextIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The id sits at Results index 0 for the event args to read.
                this.RuleGetNextIdCompleted(this, new RuleGetNextIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The whole batch goes out in one request as repeated 'schedules' elements. The reply
        /// carries no value, so a failure shows up only as an exception here or as Error in the
        /// async event.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ScheduledTask-Add", RequestNamespace="urn:RenveLia", ResponseElementName="ScheduledTask-AddResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ScheduledTaskAdd([System.Xml.Serialization.XmlElementAttribute("schedules")] ScheduledTask[] schedules) {
            // One entry holding the entire array. The array is one parameter, not one entry per
            // task.
            this.Invoke("ScheduledTaskAdd", new object[] {
                        schedules});
        }
        
        public void ScheduledTaskAddAsync(ScheduledTask[] schedules) {
            this.ScheduledTaskAddAsync(schedules, null);
        }
        
        /// <summary>
        /// Queues the batch and returns, and ScheduledTaskAddCompleted reports how it ended.
        /// </summary>
        public void ScheduledTaskAddAsync(ScheduledTask[] schedules, object userState) {
            if ((this.ScheduledTaskAddOperationCompleted == null)) {
                this.ScheduledTaskAddOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduledTaskAddOperationCompleted);
            }
            this.InvokeAsync("ScheduledTaskAdd", new object[] {
                        schedules}, this.ScheduledTaskAddOperationCompleted, userState);
        }
        
        private void OnScheduledTaskAddOperationCompleted(object arg) {
            if ((this.ScheduledTaskAddCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Nothing is returned, so only the error, cancellation and user state are
                // forwarded.
                this.ScheduledTaskAddCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ids go out as 'schedule-ids' and matches come back as 'schedules', both as repeated
        /// elements without a wrapping element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ScheduledTask-Get", RequestNamespace="urn:RenveLia", ResponseElementName="ScheduledTask-GetResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("schedules")]
        public ScheduledTask[] ScheduledTaskGet([System.Xml.Serialization.XmlElementAttribute("schedule-ids")] uint[] scheduleids) {
            object[] results = this.Invoke("ScheduledTaskGet", new object[] {
                        scheduleids});
            // results[0] is the deserialized 'schedules' array. The reference cast accepts null as
            // well.
            return ((ScheduledTask[])(results[0]));
        }
        
        public void ScheduledTaskGetAsync(uint[] scheduleids) {
            this.ScheduledTaskGetAsync(scheduleids, null);
        }
        
        /// <summary>
        /// Same id array as ScheduledTaskGet, with the tasks delivered through
        /// ScheduledTaskGetCompleted.
        /// </summary>
        public void ScheduledTaskGetAsync(uint[] scheduleids, object userState) {
            if ((this.ScheduledTaskGetOperationCompleted == null)) {
                this.ScheduledTaskGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduledTaskGetOperationCompleted);
            }
            this.InvokeAsync("ScheduledTaskGet", new object[] {
                        scheduleids}, this.ScheduledTaskGetOperationCompleted, userState);
        }
        
        private void OnScheduledTaskGetOperationCompleted(object arg) {
            if ((this.ScheduledTaskGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the event args so the task array at index 0 can be read there.
                this.ScheduledTaskGetCompleted(this, new ScheduledTaskGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each filter is a nullable value paired with a bool. The value and its flag both name the
        /// same element, 'object-id' or 'object-type', and the flag is marked XmlIgnore, so it is
        /// never written itself. The reply element is 'ScheduledTask-GetByEntityResponse', whose
        /// name does not follow the request element's.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ScheduledTask-GetFiltered", RequestNamespace="urn:RenveLia", ResponseElementName="ScheduledTask-GetByEntityResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("schedules")]
        public ScheduledTask[] ScheduledTaskGetFiltered([System.Xml.Serialization.XmlElementAttribute("object-id", IsNullable=true)] System.Nullable<uint> objectid, [System.Xml.Serialization.XmlElementAttribute("object-id", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool objectidSpecified, [System.Xml.Serialization.XmlElementAttribute("object-type", IsNullable=true)] System.Nullable<ObjectType> objecttype, [System.Xml.Serialization.XmlElementAttribute("object-type", IsNullable=true)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool objecttypeSpecified) {
            // The array alternates value and flag: object id, its flag, object type, its flag,
            // matching the four parameters by position. Swapping a pair would put a bool where a
            // nullable is expected.
            object[] results = this.Invoke("ScheduledTaskGetFiltered", new object[] {
                        objectid,
                        objectidSpecified,
                        objecttype,
                        objecttypeSpecified});
            return ((ScheduledTask[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same four interleaved values as the blocking filter call, in the same order.
        /// </summary>
        public void ScheduledTaskGetFilteredAsync(System.Nullable<uint> objectid, bool objectidSpecified, System.Nullable<ObjectType> objecttype, bool objecttypeSpecified) {
            this.ScheduledTaskGetFilteredAsync(objectid, objectidSpecified, objecttype, objecttypeSpecified, null);
        }
        
        public void ScheduledTaskGetFilteredAsync(System.Nullable<uint> objectid, bool objectidSpecified, System.Nullable<ObjectType> objecttype, bool objecttypeSpecified, object userState) {
            if ((this.ScheduledTaskGetFilteredOperationCompleted == null)) {
                this.ScheduledTaskGetFilteredOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduledTaskGetFilteredOperationCompleted);
            }
            // Keeps the value-then-flag order of the blocking call so both map to the same
            // parameters.
            this.InvokeAsync("ScheduledTaskGetFiltered", new object[] {
                        objectid,
                        objectidSpecified,
                        objecttype,
                        objecttypeSpecified}, this.ScheduledTaskGetFilteredOperationCompleted, userState);
        }
        
        private void OnScheduledTaskGetFilteredOperationCompleted(object arg) {
            if ((this.ScheduledTaskGetFilteredCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The filtered task array reaches the handler through Results index 0.
                this.ScheduledTaskGetFilteredCompleted(this, new ScheduledTaskGetFilteredCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ids go out as repeated 'schedule-ids' elements, and the reply
        /// 'ScheduledTask-DelResponse' carries no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="ScheduledTask-Del", RequestNamespace="urn:RenveLia", ResponseElementName="ScheduledTask-DelResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ScheduledTaskDel([System.Xml.Serialization.XmlElementAttribute("schedule-ids")] uint[] scheduleids) {
            this.Invoke("ScheduledTaskDel", new object[] {
                        scheduleids});
        }
        
        public void ScheduledTaskDelAsync(uint[] scheduleids) {
            this.ScheduledTaskDelAsync(scheduleids, null);
        }
        
        /// <summary>
        /// Queues the delete, and ScheduledTaskDelCompleted is the only signal that it finished.
        /// </summary>
        public void ScheduledTaskDelAsync(uint[] scheduleids, object userState) {
            if ((this.ScheduledTaskDelOperationCompleted == null)) {
                this.ScheduledTaskDelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduledTaskDelOperationCompleted);
            }
            this.InvokeAsync("ScheduledTaskDel", new object[] {
                        scheduleids}, this.ScheduledTaskDelOperationCompleted, userState);
        }
        
        private void OnScheduledTaskDelOperationCompleted(object arg) {
            if ((this.ScheduledTaskDelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the completion status is forwarded, since there is no result.
                this.ScheduledTaskDelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a batch as 'registrations' and reads an int back from the 'token' element. The
        /// update, unregister and wait methods each take an int token as their first argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Notification-Register", RequestNamespace="urn:RenveLia", ResponseElementName="Notification-RegisterResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("token")]
        public int NotificationRegister([System.Xml.Serialization.XmlElementAttribute("registrations")] NotificationId[] registrations) {
            object[] results = this.Invoke("NotificationRegister", new object[] {
                        registrations});
            // Unboxes to int, so the deserialized token must be exactly an int.
            return ((int)(results[0]));
        }
        
        public void NotificationRegisterAsync(NotificationId[] registrations) {
            this.NotificationRegisterAsync(registrations, null);
        }
        
        /// <summary>
        /// The token is not returned here and is available only in NotificationRegisterCompleted.
        /// </summary>
        public void NotificationRegisterAsync(NotificationId[] registrations, object userState) {
            if ((this.NotificationRegisterOperationCompleted == null)) {
                this.NotificationRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotificationRegisterOperationCompleted);
            }
            this.InvokeAsync("NotificationRegister", new object[] {
                        registrations}, this.NotificationRegisterOperationCompleted, userState);
        }
        
        private void OnNotificationRegisterOperationCompleted(object arg) {
            if ((this.NotificationRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The token sits at Results index 0, and the event args receive the whole array.
                this.NotificationRegisterCompleted(this, new NotificationRegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// token has no element attribute and is sent as 'token', followed by the new
        /// 'registrations' elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Notification-UpdateRegistration", RequestNamespace="urn:RenveLia", ResponseElementName="Notification-UpdateRegistrationResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void NotificationUpdateRegistration(int token, [System.Xml.Serialization.XmlElementAttribute("registrations")] NotificationId[] registrations) {
            // The token comes before the registrations in the array, as in the signature.
            this.Invoke("NotificationUpdateRegistration", new object[] {
                        token,
                        registrations});
        }
        
        public void NotificationUpdateRegistrationAsync(int token, NotificationId[] registrations) {
            this.NotificationUpdateRegistrationAsync(token, registrations, null);
        }
        
        /// <summary>
        /// Sends the same token and registrations without blocking, and completion comes through
        /// NotificationUpdateRegistrationCompleted.
        /// </summary>
        public void NotificationUpdateRegistrationAsync(int token, NotificationId[] registrations, object userState) {
            if ((this.NotificationUpdateRegistrationOperationCompleted == null)) {
                this.NotificationUpdateRegistrationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotificationUpdateRegistrationOperationCompleted);
            }
            this.InvokeAsync("NotificationUpdateRegistration", new object[] {
                        token,
                        registrations}, this.NotificationUpdateRegistrationOperationCompleted, userState);
        }
        
        private void OnNotificationUpdateRegistrationOperationCompleted(object arg) {
            if ((this.NotificationUpdateRegistrationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the status is forwarded, since the update returns nothing.
                this.NotificationUpdateRegistrationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the int token under the element 'token', and the reply carries no value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Notification-Unregister", RequestNamespace="urn:RenveLia", ResponseElementName="Notification-UnregisterResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void NotificationUnregister(int token) {
            this.Invoke("NotificationUnregister", new object[] {
                        token});
        }
        
        public void NotificationUnregisterAsync(int token) {
            this.NotificationUnregisterAsync(token, null);
        }
        
        /// <summary>
        /// The token is the single argument, and the outcome is reported only through
        /// NotificationUnregisterCompleted.
        /// </summary>
        public void NotificationUnregisterAsync(int token, object userState) {
            if ((this.NotificationUnregisterOperationCompleted == null)) {
                this.NotificationUnregisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotificationUnregisterOperationCompleted);
            }
            this.InvokeAsync("NotificationUnregister", new object[] {
                        token}, this.NotificationUnregisterOperationCompleted, userState);
        }
        
        private void OnNotificationUnregisterOperationCompleted(object arg) {
            if ((this.NotificationUnregisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the error, cancel flag and user state, since there is no result.
                this.NotificationUnregisterCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// token and timeout both go out under their parameter names. The reply is read from
        /// 'Notification-WaitForNotificationResponse', with 'notifications' as the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Notification-WaitForNotifications", RequestNamespace="urn:RenveLia", ResponseElementName="Notification-WaitForNotificationResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("notifications")]
        public Notification[] NotificationWaitForNotifications(int token, uint timeout) {
            // Blocks the calling thread until the reply arrives. The HTTP request is still bounded
            // by the client's own Timeout property, independent of the timeout value sent here, so
            // if the server holds the reply past that limit this call throws a WebException.
            object[] results = this.Invoke("NotificationWaitForNotifications", new object[] {
                        token,
                        timeout});
            // results[0] is the array read from the 'notifications' elements. The reference cast
            // also passes through null.
            return ((Notification[])(results[0]));
        }
        
        public void NotificationWaitForNotificationsAsync(int token, uint timeout) {
            this.NotificationWaitForNotificationsAsync(token, timeout, null);
        }
        
        /// <summary>
        /// Keeps the calling thread free during the wait. With a non-null userState, a pending wait
        /// can be abandoned through CancelAsync, and the handler then sees Cancelled set.
        /// </summary>
        public void NotificationWaitForNotificationsAsync(int token, uint timeout, object userState) {
            if ((this.NotificationWaitForNotificationsOperationCompleted == null)) {
                this.NotificationWaitForNotificationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnNotificationWaitForNotificationsOperationCompleted);
            }
            this.InvokeAsync("NotificationWaitForNotifications", new object[] {
                        token,
                        timeout}, this.NotificationWaitForNotificationsOperationCompleted, userState);
        }
        
        private void OnNotificationWaitForNotificationsOperationCompleted(object arg) {
            if ((this.NotificationWaitForNotificationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The notification array reaches the handler through Results index 0.
                this.NotificationWaitForNotificationsCompleted(this, new NotificationWaitForNotificationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one configuration object under the element 'configuration' and reads the reply's
        /// 'registration-data' element back as a RegisterData.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestElementName="Event-Register", RequestNamespace="urn:RenveLia", ResponseElementName="Event-RegisterResponse", ResponseNamespace="urn:RenveLia", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("registration-data")]
        public RegisterData EventRegister(EventRegisterConfiguration configuration) {
            object[] results = this.Invoke("EventRegister", new object[] {
                        configuration});
            // results[0] is the single deserialized return value, cast by reference to
            // RegisterData.
            return ((RegisterData)(results[0]));
        }
        
        public void EventRegisterAsync(EventRegisterConfiguration configuration) {
            this.EventRegisterAsync(configuration, null);
        }
        
        /// <summary>
        /// Queues the registration, and the RegisterData is available only in
        /// EventRegisterCompleted.
        /// </summary>
        public void EventRegisterAsync(EventRegisterConfiguration configuration, object userState) {
            if ((this.EventRegisterOperationCompleted == null)) {
                this.EventRegisterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEventRegisterOperationCompleted);
            }
            this.InvokeAsync("EventRegister", new object[] {
                        configuration}, this.EventRegisterOperationCompleted, userState);
        }
        
        private void OnEventRegisterOperationCompleted(object arg) {
            if ((this.EventRegisterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed on so the event args can read the registration data at index
                // 0.
                this.EventRegisterCompleted(this, new EventRegisterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
