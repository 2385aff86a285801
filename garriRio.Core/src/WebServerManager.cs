namespace garriRio.Core
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Xml.Serialization;
    using log4net;
    using garriRio.Utils;
    using Timer = System.Timers.Timer;
    using WSManager;
    using WSManager.RenveLia;
    using XML_Event_Notification;

    /// <summary>
    /// Manages the connection to the RenveLia web service.
    /// </summary>
    public class WebServerManager
    {
        #region Private Static Members

        /// <summary>
        /// The logger
        /// </summary>
        private static ILog s_log = LogManager.GetLogger(typeof(WebServerManager));

        #endregion Private Static Members

        #region E V E N T S

        /// <summary>
        /// Occurs when [LBS connection status changed]
        /// </summary>
        public event LbsConnectionEventHandler LbsConnected;

        /// <summary>
        /// Occurs when [on event received]
        /// </summary>
        public event AnalyticEventHandler EventReceived;

        #endregion E V E N T S

        #region P U B L I C   V A R S

        /// <summary>
        /// The renvelia wrapper
        /// </summary>
        public RenveLiaWrapper RenveLiaWrapper;

        #endregion P U B L I C   V A R S

        #region P R I V A T E   V A R S

        /// <summary>
        /// The get events timer
        /// </summary>
        private Timer _getEventsTimer;

        /// <summary>
        /// The events register data
        /// </summary>
        private RegisterData _eventsRegisterData;

        /// <summary>
        /// The last event id
        /// </summary>
        private long _lastEventId;

        #endregion P R I V A T E   V A R S

        #region Constructors

        public WebServerManager()
        {
            // The interval is 2000 ms. A System.Timers.Timer with no SynchronizingObject raises
            // Elapsed on a thread pool thread and repeats by default, so a tick that comes while
            // the previous poll still runs is skipped by the handler.
            this._getEventsTimer = new Timer(2000);
            this._getEventsTimer.Elapsed += this._getEventsTimer_Elapsed;
        }

        /// <summary>
        /// Inits the web service.
        /// </summary>
        /// <param name="cfg">The configuration.</param>
        public void InitWebService(GatewayConfig cfg)
        {
            s_log.Info("Initializing RenveLia...");
            try
            {
                // Ports are passed as strings because Login takes them in that form.
                Login(cfg.PrimaryServerIP,
                    cfg.BackupServerIP,
                    cfg.PrimaryServerPort.ToString(),
                    cfg.BackupServerPort.ToString(),
                    cfg.UserName,
                    cfg.Password,
                    cfg.isWinAuthentication);
            }
            catch (Exception ex)
            {
                s_log.Error("Failed to connect to WS: server: " + cfg.PrimaryServerIP, ex);
            }
        }

        #endregion Constructors

        #region E V E N T   H A N D L E R S

        /// <summary>
        /// Handles the Elapsed event of the _getEventsTimer control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Timers.ElapsedEventArgs"/> instance containing the event data.</param>
        void _getEventsTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if (!Monitor.TryEnter(this._getEventsTimer))
            {
                return;
            }
            try
            {
                IEnumerable<string> lastEvents = this.GetLatestAnalyticEvents();
                if (lastEvents == null)
                {
                    return;
                }
                foreach (string eventString in lastEvents)
                {
                    this.SendEvent(eventString);
                }
            }
            finally
            {
                Monitor.Exit(this._getEventsTimer);
            }
        }

        #region WS Event Handlers

        /// <summary>
        /// Handles the ServerConnected event of the gateway wrapper.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="args">The <see cref="ServerConnectedArgs"/> instance containing the event data.</param>
        void RenveLiaWrapper_ServerConnected(object sender, ServerConnectedArgs args)
        {
            // The handler is copied nowhere, so the null check and the call read the event field
            // separately.
            if (LbsConnected != null)
            {
                LbsConnected(this, new ResultEventArgs(args.IsConnected));
            }
        }
        #endregion WS Event Handlers

        #endregion E V E N T   H A N D L E R S

        #region P U B L I C   M E T H O D S

        #region RenveLia Methods

        /// <summary>
        /// Logins the specified gateway primary server ip.
        /// </summary>
        /// <param name="gatewayPrimaryServerIP">The gateway primary server ip.</param>
        /// <param name="gatewayBackupServerIP">The gateway backup server ip.</param>
        /// <param name="webServicePort">The gateway WebService primary port.</param>
        /// <param name="webServiceBackupPort">The gateway WebService backup port.</param>
        /// <param name="gatewayUserName">Name of the gateway user.</param>
        /// <param name="gatewayPassword">The gateway password.</param>
        /// <param name="isWindowsCurrentUser">if set to <c>true</c> [use the current Windows user].</param>
        public void Login(string gatewayPrimaryServerIP, string gatewayBackupServerIP, string webServicePort, string webServiceBackupPort, string gatewayUserName, string gatewayPassword, bool isWindowsCurrentUser)
        {
            try
            {
                // The password is replaced by a mask so it never reaches the log.
                s_log.Info(string.Format("Connecting to WS: LBS Address:{0}, Port:{1}, User:{2}, Password:{3}", gatewayPrimaryServerIP, webServicePort, gatewayUserName, "*****"));
                RenveLiaWrapper = RenveLiaWrapper.Instance(gatewayPrimaryServerIP, gatewayBackupServerIP, webServicePort, webServiceBackupPort, gatewayUserName, gatewayPassword, isWindowsCurrentUser);
                // Removing the handler before adding it keeps a single subscription when Login is
                // called again and Instance hands back a wrapper that is already subscribed.
                RenveLiaWrapper.ServerConnected -= RenveLiaWrapper_ServerConnected;
                RenveLiaWrapper.ServerConnected += RenveLiaWrapper_ServerConnected;
                // start checking.
                this.RenveLiaWrapper.CheckUserAuthentication();
                this.RenveLiaWrapper.StartConnectionCheckTimer();
            }
            catch (Exception ex)
            {
                s_log.Error("Failed to connect to WS: server: " + gatewayPrimaryServerIP);
                s_log.Error("Exception while initializing Web Service: ", ex);
                // A failed login is reported to listeners as not connected instead of being
                // rethrown.
                if (this.LbsConnected != null)
                {
                    this.LbsConnected(this, new ResultEventArgs(false));
                }
            }

            // This runs after the try block whether the login succeeded or failed; starting the
            // check timer again leaves the one timer running.
            this.RenveLiaWrapper?.StartConnectionCheckTimer();
        }
        #endregion RenveLia Methods

        #region Event Methods

        /// <summary>
        /// Starts the getting analytics events.
        /// </summary>
        public void StartGettingAnalyticsEvents()
        {
            s_log.Debug("Start Getting Analytics Events");
            // The Enabled check makes repeated start calls harmless.
            if (this._getEventsTimer != null && !this._getEventsTimer.Enabled)
            {
                this._getEventsTimer.Start();
            }
        }

        /// <summary>
        /// Stops the getting analytics events.
        /// </summary>
        public void StopGettingAnalyticsEvents()
        {
            s_log.Debug("Stop Getting Analytics Events");
            if (this._getEventsTimer != null)
            {
                this._getEventsTimer.Stop();
            }
        }

        /// <summary>
        /// Gets the latest analytic events.
        /// </summary>
        /// <returns></returns>
        private IEnumerable<string> GetLatestAnalyticEvents()
        {
            try
            {
                // The registration is made once, on first use, and its token is reused on every
                // poll until a failure clears it. A new registration may be at another server,
                // which numbers its events afresh, so the event id filter starts afresh with it.
                if (this._eventsRegisterData == null)
                {
                    EventRegisterConfiguration config = new EventRegisterConfiguration();
                    this._eventsRegisterData = this.RenveLiaWrapper.WSRenveLia.EventRegister(config);
                    this._lastEventId = 0;
                }
                string[] lastEvents = this.RenveLiaWrapper.WSRenveLia.EventGetLatest(this._eventsRegisterData.Token);
                if (lastEvents != null && lastEvents.Length > 0)
                {
                    s_log.Info(string.Format("New events received: {0}", lastEvents.Length));
                }
                return lastEvents;
            }
            catch (Exception ex)
            {
                s_log.Error("Exception while getting latest events using Web Service: ", ex);
                // Clearing the registration makes the next tick call EventRegister again and poll
                // with a new token. Returning null makes the tick skip sending for this round.
                this._eventsRegisterData = null;
                return null;
            }
        }

        /// <summary>
        /// Sends the event.
        /// </summary>
        /// <param name="lastEvent">The last event.</param>
        private void SendEvent(string lastEvent)
        {
            XmlSerializer mySerializer = new XmlSerializer(typeof(VIEvent_Notification));
            UTF8Encoding encoding = new UTF8Encoding();
            // The event text is encoded as UTF-8 and deserialized into VIEvent_Notification. A
            // payload that fails to parse is logged and skipped, and the remaining events in the
            // batch are still processed.
            using (Stream s = new MemoryStream(encoding.GetBytes(lastEvent)))
            {
                try
                {
                    VIEvent_Notification eventInfo = (VIEvent_Notification)mySerializer.Deserialize(s);
                    // Only events whose EventID is greater than _lastEventId, the last one passed
                    // since the registration, are passed to listeners, and each one passed becomes
                    // the last. The others are dropped here but still reach the log line below.
                    if (eventInfo.EventID > this._lastEventId)
                    {
                        this._lastEventId = eventInfo.EventID;
                        AnalyticEvent analyticEvent = new AnalyticEvent()
                        {
                            EventDescription = eventInfo.Description,
                            EventTime = eventInfo.DateTime,
                            EventImage = eventInfo.EventImage,
                            RuleId = eventInfo.RuleInfo.ID,
                            RuleName = eventInfo.RuleInfo.Name
                        };

                        if (EventReceived != null)
                        {
                            EventReceived(this, new AnalyticEventArgs(analyticEvent));
                        }
                    }
                    // This is logged for every event that parsed, including those filtered out by
                    // the id check.
                    s_log.Info("Received event from sensor: " + eventInfo.SensorInfo.SourceStreamInfo);
                }
                catch (Exception ex)
                {
                    s_log.Error("Exception while sending event: " + ex.Message);
                }
            }
        }

        #endregion Event Methods

        #region Rule Methods

        /// <summary>
        /// Gets the rules.
        /// </summary>
        /// <param name="ruleIds">The rule ids.</param>
        /// <returns></returns>
        public Rule[] GetRules(IEnumerable<uint> ruleIds)
        {
            try
            {
                // This overload returns null on failure, while GetRules() and GetTree rethrow, so
                // callers must handle both outcomes.
                Rule[] rules = this.RenveLiaWrapper.WSRenveLia.RuleGet(ruleIds.ToArray());
                return rules;
            }
            catch (Exception ex)
            {
                s_log.Error("Exception while retrieving rules using Web Service:");
                s_log.Error(ex);
                return null;
            }
        }

        /// <summary>
        /// Logs the error and rethrows it instead of returning null.
        /// </summary>
        public Rule[] GetRules()
        {
            try
            {
                s_log.Debug("Retrieving all rules using Web Service");
                Rule[] rules = this.RenveLiaWrapper.WSRenveLia.RuleGetAll();
                s_log.Debug(string.Format("Rules received: {0}", rules.Length));
                return rules;
            }
            catch (Exception ex)
            {
                s_log.Error("Exception while retrieving all rules using Web Service:");
                s_log.Error(ex);
                throw;
            }
        }
        #endregion Rule Methods

        #region Site Methods

        /// <summary>
        /// Gets the sites.
        /// </summary>
        /// <returns></returns>
        public Site[] GetSites()
        {
            try
            {
                s_log.Debug("Retrieving all sites using Web Service");
                Site[] sites = this.RenveLiaWrapper.WSRenveLia.SiteGetAll();
                s_log.Debug(string.Format("Sites received: {0}", sites.Length));
                return sites;
            }
            catch (Exception ex)
            {
                s_log.Error("Exception while retrieving all sites using Web Service:");
                s_log.Error(ex);
                // A failure returns null rather than an empty array.
                return null;
            }
        }
        #endregion Site Methods

        #region Ptz Preset Methods

        /// <summary>
        /// Gets the PTZ presets of a video sensor.
        /// </summary>
        /// <returns></returns>
        public PtzPreset[] VideoSensorGetPtzPresets(uint sensorId)
        {
            try
            {
                s_log.Debug("Retrieving sensor "+ sensorId+" presets using Web Service");
                SensorId sensor = new SensorId();
                // The sensor is always sent as the analog type, whatever kind of sensor sensorId
                // refers to.
                sensor.Type = GATEWAYSENSORTYPES.GATEWAYSENSORTYPES_ANALOG;
                sensor.Id = sensorId;
                PtzPreset[] presets = this.RenveLiaWrapper.WSRenveLia.VideoSensorGetPtzPresets(sensor);
                s_log.Debug(string.Format("presets received: {0}", presets.Length));
                return presets;
            }
            catch (Exception ex)
            {
                s_log.Error("Exception while retrieving presets using Web Service:");
                s_log.Error(ex);
                // Returns null on failure, and callers must check for it.
                return null;
            }
        }
       
        #endregion Ptz Preset Methods

        #region Other Methods

        /// <summary>
        /// Updates the rules.
        /// </summary>
        /// <param name="ruleIds">The rule ids.</param>
        /// <param name="active">if set to <c>true</c> [active].</param>
        public void UpdateRules(IEnumerable<uint> ruleIds, bool active)
        {
            // An empty id list returns before any service call is made.
            if (!ruleIds.Any())
            {
                return;
            }
            Rule[] ruleVals = this.GetRules(ruleIds);
            // Null means the fetch failed, since GetRules logs the error and returns null. In
            // either case nothing is updated.
            if (ruleVals == null || !ruleVals.Any())
            {
                return;
            }
            List<Rule> rulesToUpdate = new List<Rule>();
            foreach (uint ruleid in ruleIds)
            {
                // Ids the gateway did not return are skipped. If an id appears twice, the second
                // pass finds IsActive already equal to active, so the rule is added only once.
                IEnumerable<Rule> rulesRes = ruleVals.Where(r => r.Id == ruleid);
                if (rulesRes.Any())
                {
                    Rule ruleToUpdate = rulesRes.First();
                    // Only rules whose state actually changes are sent. If none change, the list
                    // passed on is empty.
                    if (ruleToUpdate.IsActive != active)
                    {
                        ruleToUpdate.IsActive = active;
                        s_log.Debug("UpdateRule ruleId= " + ruleToUpdate.Id + " active= " + active.ToString());
                        rulesToUpdate.Add(ruleToUpdate);
                    }
                }
            }
            this.UpdateRules(rulesToUpdate.ToArray());
        }

        /// <summary>
        /// Updates the rules.
        /// </summary>
        /// <param name="rulesToUpdate">The rules to update.</param>
        public void UpdateRules(IEnumerable<Rule> rulesToUpdate)
        {
            // The update runs on the thread pool, so returning from this method does not mean
            // RuleUpdate has been called or has succeeded.
            ThreadPool.QueueUserWorkItem((o) =>
            {
                try
                {
                    // The empty check runs inside the work item, so an empty set still queues one
                    // item, which then returns without calling the service.
                    if (!rulesToUpdate.Any())
                    {
                        return;
                    }
                    // Only the first rule's name and id are logged, even when several rules are
                    // sent.
                    s_log.Info("Update rule: " + rulesToUpdate.First().Name + " id:" + rulesToUpdate.First().Id);
                    this.RenveLiaWrapper.WSRenveLia.RuleUpdate(rulesToUpdate.ToArray());
                }
                catch (Exception ex)
                {
                    s_log.Error("Exception while updating rules using Web Service:");
                    s_log.Error(ex);
                }
            });
        }


        public void SiteOverwriteSchedule(uint[] siteIds, bool active, int duration)
        {
            try
            {
                s_log.Debug("Overwrite sites schedules for " + duration + " seconds");
                // The duration is logged as seconds. Failures are logged and not rethrown, so the
                // caller cannot tell whether the override was applied.
                this.RenveLiaWrapper.WSRenveLia.SiteOverwriteSchedules(siteIds,active,duration);
                s_log.Debug("Overwrite sites schedules successfully");
            }
            catch (Exception ex)
            {
                s_log.Error("Exception while overwrite sites schedules:");
                s_log.Error(ex);
            }
        }

        public SiteEx[] GetTree()
        {
            try
            {
                s_log.Debug("Retrieving all tree using Web Service");
                SiteEx[] sites = this.RenveLiaWrapper.WSRenveLia.ViSystemGetAllTree();
                s_log.Debug(string.Format("Sites received: {0}", sites.Length));
                return sites;
            }
            catch (Exception ex)
            {
                s_log.Error("Exception while retrieving all tree using Web Service:");
                s_log.Error(ex);
                throw;
            }
        }

        #endregion Other Methods

        #region Close
        public void CloseRenveLia()
        {
            s_log.Info("Closing RenveLia...");
            // Polling is stopped first, so no new ticks start while the wrapper is being detached
            // and shut down.
            StopGettingAnalyticsEvents();

            if (this.RenveLiaWrapper != null)
            {
                // The handler is unsubscribed so a later Login does not leave this instance
                // attached to the old wrapper.
                this.RenveLiaWrapper.ServerConnected -= RenveLiaWrapper_ServerConnected;
                this.RenveLiaWrapper.ShutdownNotificationsManager();
            }
        }

        #endregion Close

        #endregion P U B L I C   M E T H O D S
    }

    /// <summary>
    /// Event that is raise when result (True/False) is required from a called function.
    /// </summary>
    public class ResultEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ResultEventArgs"/> class.
        /// </summary>
        /// <param name="isConnected">if set to <c>true</c> [is connected].</param>
        public ResultEventArgs(bool isConnected)
        {
            this.IsConnected = isConnected;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the connection is established.
        /// </summary>
        /// <value>
        /// <c>true</c> if connected; otherwise, <c>false</c>.
        /// </value>
        public bool IsConnected { get; set; }
    }

    /// <summary>
    /// Event that is sent when rules are requested.
    /// </summary>
    public class RulesEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RulesEventArgs"/> class.
        /// </summary>
        /// <param name="rules">The rules.</param>
        public RulesEventArgs(Rule[] rules)
        {
            this.Rules = rules;
        }

        /// <summary>
        /// Gets the rules.
        /// </summary>
        /// <value>
        /// The rules.
        /// </value>
        public Rule[] Rules { get; set; }
    }

    /// <summary>
    /// Event that is raise when analytic event received.
    /// </summary>
    public class AnalyticEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AnalyticEventArgs"/> class.
        /// </summary>
        /// <param name="analyticEvent">The analytic event.</param>
        public AnalyticEventArgs(AnalyticEvent analyticEvent)
        {
            this.Event = analyticEvent;
        }

        /// <summary>
        /// Gets the event.
        /// </summary>
        /// <value>
        /// The event.
        /// </value>
        public AnalyticEvent Event { get; set; }
    }

    /// <summary>
    /// Function that is called when analytic event is received.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The <see cref="AnalyticEventArgs"/> instance containing the event data.</param>
    public delegate void AnalyticEventHandler(object sender, AnalyticEventArgs args);

    /// <summary>
    /// Function that is called when check connection result is received.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The <see cref="ResultEventArgs"/> instance containing the event data.</param>
    public delegate void LbsConnectionEventHandler(object sender, ResultEventArgs args);

    /// <summary>
    /// Function that is called when update rules result is received.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The <see cref="garriRio.Core.ResultEventArgs"/> instance containing the event data.</param>
    public delegate void UpdateRulesEventHandler(object sender, ResultEventArgs args);
}
