/*
 * Runs an HTTP listener that serves JSON endpoints for managing I/O devices, for linking analytic
 * rules to device input and output ports, and for assigning iCalendar files to sites, keeping
 * in-memory lists in step with a SQLite database. The constructor starts the listener and loads
 * devices, ports and saved rule links from the database. ConnectToLbs then wires the
 * WebServerManager events, and a successful connection loads rules and calendars and starts the
 * timers. The port timer polls linked input ports over HTTP and turns their rules on or off, an
 * analytic event pulses the output port linked to its rule, and the calendar timer pushes site
 * schedule overwrites. Run hands each request to the thread pool and dispatches it by method and
 * path.
 */
using log4net;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using SQLiteWrapper;
using garriRio.Utils;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Timers;
using WSManager;
using Timer = System.Timers.Timer;

namespace garriRio.Core
{
    /// <summary>
    /// Request handlers, timer callbacks and analytic event handlers all run on pool threads and
    /// share the collections below; locks are taken only around the input-port dictionary, the
    /// undeleted-image queue and the refresh endpoint.
    /// </summary>
    public class WebServer
    {
        /// <summary>
        /// Folder appended to Environment.CurrentDirectory, not to the assembly folder, where
        /// uploaded .ics files are written and later looked up; the leading and trailing
        /// backslashes let it be joined to both the directory and a file name by plain
        /// concatenation.
        /// </summary>
        private const string CALENDARS_PATH = "\\Calendars\\";

        private static readonly ILog s_log = LogManager.GetLogger(typeof(WebServer));
        private readonly HttpListener _listener = new HttpListener();
        /// <summary>
        /// Joined to the assembly's folder in ConnectToDB and passed to DbWrapper.ConnectDB without
        /// an extension; the ".sqlite" extension there appears only in a log message.
        /// </summary>
        private string DB_Name = "garriRioSQL";

        private WebServerManager _webServerManager;

        private GatewayConfig _gatewayConfig;

        /// <summary>
        /// Rules from the LBS that pass IsStandardRule and IsStatisticWithEventsRule and match a
        /// sensor in the site tree, each with the input and output port ids saved for it;
        /// RefreshRules replaces the list with a copy sorted by site and sensor name.
        /// </summary>
        private List<RuleInfo> Rules
        {
            get; set;
        }

        /// <summary>
        /// Devices read from IODevices, each carrying its own port list and input/output counts;
        /// ReadInfoFromDB replaces the whole list, and PostDevice and DeleteDevice add or remove
        /// single entries.
        /// </summary>
        private List<DeviceInfo> Devices
        {
            get; set;
        }

        /// <summary>
        /// Site id to site name, refilled by GetSites; GetSiteName reads it to fill the site names
        /// of assignments.
        /// </summary>
        private Dictionary<uint, string> Sites
        {
            get; set;
        }

        /// <summary>
        /// Flat list of the ports of all devices, searched by port Id because rules store their
        /// links as InputId and OutputId values that are port ids.
        /// </summary>
        private List<PortInfo> Ports
        {
            get; set;
        }

        /// <summary>
        /// One entry per row of IOCalAssignments, pairing a site with a calendar and that
        /// calendar's timezone; kept sorted by site name after loading and after each
        /// assigncalendars request.
        /// </summary>
        private List<AssignData> AssignData
        {
            get;
            set;
        }

        /// <summary>
        /// Calendar objects built only for calendars whose .ics file exists; each records the sites
        /// assigned to it and supplies the timezone and occurrence count used for site overwrites.
        /// </summary>
        private List<Calendar> Calendars
        {
            get;
            set;
        }

        /// <summary>
        /// Calendar id and name pairs returned by the allcalendars endpoint, sorted by name; the
        /// Used flag is set while at least one site is assigned to the calendar.
        /// </summary>
        private List<ItemData> AllCalendars
        {
            get;
            set;
        }

        /// <summary>
        /// Assignments made during the current assigncalendars request; cleared at the start of
        /// that request and serialized as its response.
        /// </summary>
        private List<AssignData> UpdatedData
        {
            get;
            set;
        }

        /// <summary>
        /// Files whose deletion failed in the last DeleteEventsImages pass; that method replaces
        /// this queue with the failures it collects.
        /// </summary>
        private Queue<string> _eventImagesNotDeleted;
        private object lockImagesObject = new object();
        /// <summary>
        /// Guards the refresh endpoint so only one RefreshData runs at a time; other refresh
        /// requests wait on it instead of starting their own.
        /// </summary>
        private object refreshLockObj = new object();

        /// <summary>
        /// Raw RulesConfiguration rows read by ReadInfoFromDB; AddToRuleList copies saved port ids
        /// from it while RefreshRules rebuilds Rules, and RefreshRules then sets it to null so its
        /// next run reads the table again.
        /// </summary>
        private DataSet rulesDataSet;
        /// <summary>
        /// Polls the linked input ports; its interval comes from GatewayConfig.InputStatusInterval
        /// in RegisterEvents.
        /// </summary>
        private Timer _CheckPortsTimer;
        /// <summary>
        /// Fires every 60 seconds while any calendar assignment exists, re-sending overwrite
        /// schedules for calendars with occurrences.
        /// </summary>
        private Timer _RunSiteCalendar;

        /// <summary>
        /// Maps an input port Id to the rules that port turns on and off and to the port's last
        /// read status; every access takes a lock on the dictionary itself because the port timer
        /// reads it from pool threads.
        /// </summary>
        private Dictionary<int, InputPortConfig> InputPort_RulesToActivate_Dictionary = new Dictionary<int, InputPortConfig>();
        /// <summary>
        /// Caches the PTZ preset ids of each sensor during one RefreshRules run, so every sensor's
        /// presets are fetched from the LBS once per rebuild; RefreshRules clears it first.
        /// </summary>
        private Dictionary<uint, List<uint>> SensorPresets_Dictionary = new Dictionary<uint, List<uint>>();

        /// <summary>
        /// Set from the result of the last database load; the devices, allcalendars,
        /// assignedcalendars and refreshcalendars endpoints answer with an error string while it is
        /// true.
        /// </summary>
        private bool IsDbError;
        /// <summary>
        /// Folder of the executing assembly; only logged here, and not the folder calendars are
        /// stored in.
        /// </summary>
        private string LocalPath;

        /// <summary>
        /// Throws when the platform lacks HttpListener, when no prefix is given, or when the
        /// listener cannot start, for example without rights to reserve the URL. A database failure
        /// does not throw; it only sets IsDbError.
        /// </summary>
        public WebServer(string[] prefixes)
        {
            if (!HttpListener.IsSupported)
            {
                throw new NotSupportedException(
                    "Needs Windows XP SP2, Server 2003 or later.");
            }

            // URI prefixes are required,
            // for example "http://contoso.com:8080/index/".
            if (prefixes == null || prefixes.Length == 0)
                throw new ArgumentException("prefixes");

            // Add the prefixes.
            foreach (string s in prefixes)
            {
                _listener.Prefixes.Add(s);
            }
            try
            {
                _listener.Start();
            }
            catch (Exception e)
            {
                s_log.Error(e);
                // The original exception is logged first and then wrapped with the first prefix,
                // so the caller sees which address could not be opened.
                throw new Exception(string.Format("Failed to start listener for {0} make sure that you have admin privileges", prefixes.First()), e);
            }

            // The collections must exist before ReadInfoFromDB runs, because it clears Rules and
            // the other loaders add to these lists.
            Rules = new List<RuleInfo>();
            Devices = new List<DeviceInfo>();
            Ports = new List<PortInfo>();
            Sites = new Dictionary<uint, string>();
            AllCalendars = new List<ItemData>();
            Calendars = new List<Calendar>();
            AssignData = new List<AssignData>();
            UpdatedData = new List<AssignData>();

            _eventImagesNotDeleted = new Queue<string>();

            // True when any step of the database load failed; Devices and Ports then stay empty or
            // keep what was loaded before the failing query.
            IsDbError = ReadInfoFromDB() ? false : true;

            LocalPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            s_log.Info("LocalPath: " + LocalPath);
        }

        /// <summary>
        /// Must run before Run serves LBS-backed requests and before Stop, since both use the
        /// manager and the timers created here. The handlers are attached before InitWebService, so
        /// they are already in place when the manager reports its first connection result.
        /// </summary>
        public void ConnectToLbs(GatewayConfig config)
        {
            _webServerManager = new WebServerManager();
            _gatewayConfig = config;
            RegisterEvents();
            _webServerManager.InitWebService(_gatewayConfig);
        }

        private void RegisterEvents()
        {
            _webServerManager.LbsConnected += _webServerManager_LbsConnected;
            _webServerManager.EventReceived += _webServerManager_EventReceived;
            // InputStatusInterval is in seconds, so 5 gives a 5000 ms poll; 0 or less makes the
            // Timer constructor throw. Both timers start stopped: LbsConnected starts the port
            // timer and the calendar code starts the site timer.
            var interval = _gatewayConfig.InputStatusInterval * 1000;
            _CheckPortsTimer = new Timer(interval);
            _CheckPortsTimer.Elapsed += _CheckPortsTimer_Elapsed;
            _RunSiteCalendar = new Timer(60 * 1000); //60s
            _RunSiteCalendar.Elapsed += _RunSiteCalendar_Elapsed;
        }

        /// <summary>
        /// Every minute, re-sends schedules for all calendars with enough occurrences (see
        /// SendSiteToOverwrite()).
        /// </summary>
        private void _RunSiteCalendar_Elapsed(object sender, ElapsedEventArgs e)
        {
            SendSiteToOverwrite();
        }

        /// <summary>
        /// Used after unassigning calendars: each distinct site id text goes to SendSiteToOverwrite
        /// in delete mode, which only adds qualifying ids to the shared list, and then one
        /// SiteOverwriteSchedule call sends them all with an occurrence count of 0. For example,
        /// sites "4,4,7" are checked once each, and nothing is sent if neither qualifies.
        /// </summary>
        private void SendSitesToOverwrite(IEnumerable<string> sites)
        {
            var siteIds = new List<uint>();
            foreach (var site in sites.Distinct())
            {
                SendSiteToOverwrite(site, siteIds, true);
            }
            if (siteIds.Any())
            {
                _webServerManager.SiteOverwriteSchedule(siteIds.ToArray(), true, 0);
            }
        }

        /// <summary>
        /// Decides whether a site should be overwritten with an empty schedule. In delete mode the
        /// site qualifies when no assignment remains; after a reassignment it qualifies when
        /// exactly one assignment remains. In any other case it qualifies only if no calendar
        /// holding the site has occurrences. Exceptions such as a non-numeric id are logged and
        /// swallowed.
        /// </summary>
        private void SendSiteToOverwrite(string site, List<uint> siteIds, bool isDelete)
        {
            try
            {
                if (!string.IsNullOrEmpty(site))
                {
                    if (siteIds == null)
                    {
                        siteIds = new List<uint>();
                    }
                    // Convert.ToUInt32 throws on non-numeric or negative text, and the catch below
                    // then skips this site.
                    var siteId = Convert.ToUInt32(site);
                    var siteAssigned = AssignData.Where(c => c.SiteData.Id == siteId);
                    // Example: after site 7 moves from calendar 2 to calendar 3, AssignData holds
                    // one entry for site 7, so the count is 1 and site 7 is sent with 0; the
                    // minute timer later sends calendar 3's schedule.
                    if ((isDelete && !siteAssigned.Any()) ||
                        (!isDelete && siteAssigned.Count() == 1))
                    {
                        siteIds.Add(siteId);
                        s_log.Info("Overwrite site with 0: " + siteId);
                    }
                    else
                    {
                        //need to check whether this site assigned to any calendars with occurrences
                        var allCalendarEmpty = true;
                        // Only calendars that list this site are checked, and the first one with
                        // occurrences above 0 ends the search.
                        foreach (var calendar in Calendars)
                        {
                            if (calendar.Sites.ContainsKey(siteId))
                            {
                                var occurrences = calendar.GetOccurrences();
                                if (occurrences > 0)
                                {
                                    allCalendarEmpty = false;
                                    break;
                                }
                            }
                        }
                        if (allCalendarEmpty)
                        {
                            //no calendar with events found
                            siteIds.Add(siteId);
                            s_log.Info("Overwrite site with 0: " + siteId);
                        }

                    }
                    // Only the reassignment path sends from here; in delete mode
                    // SendSitesToOverwrite batches the collected ids into one call.
                    if (!isDelete && siteIds.Any())
                    {
                        _webServerManager.SiteOverwriteSchedule(siteIds.ToArray(), true, 0);
                    }
                }
            }
            catch (Exception e)
            {
                s_log.Error(e);
            }
        }

        /// <summary>
        /// Walks every calendar that has sites and occurrences and logs its site ids. The schedule
        /// is sent with the occurrence count only when that count is above 10, so a calendar with 1
        /// to 10 occurrences is logged but not sent.
        /// </summary>
        private void SendSiteToOverwrite()
        {
            foreach (var calendar in Calendars)
            {
                if (calendar.Sites.Any())
                {
                    var occurrences = calendar.GetOccurrences();
                    if (occurrences > 0)
                    {
                        // Sites is keyed by site id; ElementAt walks the dictionary again for each
                        // index and collects the keys in its enumeration order.
                        var siteIds = new uint[calendar.Sites.Count];
                        for (int i = 0; i < calendar.Sites.Count; i++)
                        {
                            s_log.Info("Overwrite site: " + calendar.Sites.ElementAt(i).Key);
                            siteIds[i] = calendar.Sites.ElementAt(i).Key;
                        }
                        if (occurrences > 10)
                        {
                            _webServerManager.SiteOverwriteSchedule(siteIds, true, occurrences);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// RegisterEvents must have run first, because the timers are created there. Each timer is
        /// stopped before its handler is removed.
        /// </summary>
        private void UnregisterEvents()
        {
            _webServerManager.LbsConnected -= _webServerManager_LbsConnected;
            _webServerManager.EventReceived -= _webServerManager_EventReceived;
            _CheckPortsTimer.Stop();
            _CheckPortsTimer.Elapsed -= _CheckPortsTimer_Elapsed;
            _RunSiteCalendar.Stop();
            _RunSiteCalendar.Elapsed -= _RunSiteCalendar_Elapsed;
        }

        /// <summary>
        /// The handling is queued to a pool thread, so the manager's event thread is not held up by
        /// the HTTP call to the device. The first rule whose RuleId matches the event is used;
        /// rules with no output port, or events for unknown rules, do nothing.
        /// </summary>
        private void _webServerManager_EventReceived(object sender, AnalyticEventArgs args)
        {
            ThreadPool.QueueUserWorkItem(o =>
            {
                if (args.Event != null)
                {
                    if (Rules == null || !Rules.Any())
                    {
                        return;
                    }
                    var rules = Rules.Where(r => r.RuleId == args.Event.RuleId);
                    if (!rules.Any())
                    {
                        return;
                    }
                    var rule = rules.First();
                    if (rule.OutputId != 0)
                    {
                        // Ports and Devices are searched by id; First throws if the rule still
                        // points at a port or device that is no longer in memory.
                        var port = Ports.Where(p => p.Id == rule.OutputId).ToList().First();
                        var device = Devices.Where(d => d.Id == port.DeviceId).ToList().First();
                        var normalState = _gatewayConfig.OutputNormalState;
                        // The pulse drives the port away from its configured normal state:
                        // OutputNormalState 1 gives closeCircuit 0 and an open-circuit request,
                        // while any other value gives a close-circuit request.
                        var closeCircuit = normalState == 1 ? 0 : 1;
                        // The device request numbers ports from 1, while PortIndex counts from 0
                        // in the order the ports were parsed, so the first parsed port, index 0,
                        // is sent as 1.
                        UpdateOutputPortStatus(port.PortIndex + 1, device.DeviceIP, device.DeviceUser, device.DevicePassword, closeCircuit == 1 ? true : false);
                    }
                }
            });
        }

        /// <summary>
        /// Empties the given queue under lockImagesObject and deletes each file that still exists,
        /// so a missing file counts as deleted. A failed delete is collected into a new queue
        /// unless notDeleted is true. That new queue replaces _eventImagesNotDeleted, so passing
        /// the field itself lets earlier failures be retried.
        /// </summary>
        private void DeleteEventsImages(Queue<string> queue, bool notDeleted)
        {
            lock (lockImagesObject)
            {
                Queue<string> queueNotDeletedFiles = new Queue<string>();

                while (queue.Any())
                {
                    var file = queue.Dequeue();
                    try
                    {
                        if (File.Exists(file))
                        {
                            File.Delete(file);
                        }

                        s_log.Info("Delete file: " + file);
                    }
                    catch (Exception e)
                    {
                        if (!notDeleted)
                        {
                            queueNotDeletedFiles.Enqueue(file);
                        }
                        s_log.Error("Cannot delete file: " + file, e);
                    }
                }

                // The failures from this pass replace the field, giving an empty queue when every
                // delete succeeded or when notDeleted was true.
                _eventImagesNotDeleted = queueNotDeletedFiles;
            }
        }

        /// <summary>
        /// Reloads devices, ports and saved rule links from the database, then asks every device in
        /// parallel for its current port setup, and finally rebuilds Rules from the LBS using the
        /// freshly read links. Returns false when the database read or the rule rebuild fails; a
        /// device that cannot be reached is only logged by UpdateDevice.
        /// </summary>
        public bool RefreshData()
        {
            s_log.Debug("start ReadInfoFromDB"); if (!ReadInfoFromDB()) { return false; }
            s_log.Debug("stop ReadInfoFromDB");
            s_log.Debug("start update devices");
            List<Task> tasks = new List<Task>();
            // ToList takes a snapshot so that PostDevice or DeleteDevice changing Devices does not
            // disturb the loop; Task.WaitAll then blocks until every device call ends, each
            // request having a 10-second timeout.
            foreach (var device in Devices.ToList())
            {
                tasks.Add(Task.Factory.StartNew(() => { UpdateDevice(device); }));
            }
            Task.WaitAll(tasks.ToArray());
            s_log.Debug("start update devices");

            // Rules is empty from ReadInfoFromDB until this rebuild finishes, so a rules request
            // made meanwhile returns an empty list.
            if (!RefreshRules()) { return false; }
            return true;
        }

        /// <summary>
        /// After rebuilding, the analytic event feed is started only when some rule has an output
        /// port, since an event can only act through an output port.
        /// </summary>
        public bool LoadRules()
        {
            if (!RefreshRules())
            {
                return false;
            }
            var rulesWithOutputId = Rules.Where(r => r.OutputId != 0);
            if (rulesWithOutputId.Any())
            {
                StartGettingEvents();
            }
            return true;
        }

        /// <summary>
        /// The order matters: site names must be known for assignments, and the Calendar objects
        /// must exist before assignments can attach their sites. Each step runs only when the
        /// previous one succeeded, and IsDbError holds the result of the last step attempted, so a
        /// failed site fetch from the LBS also sets it. When assignments exist, the minute timer
        /// starts and schedules are sent at once.
        /// </summary>
        public void LoadAllCalendars()
        {
            IsDbError = GetSites() ? false : true;
            if (!IsDbError)
            {
                IsDbError = GetAllCalendars() ? false : true;
                if (!IsDbError)
                {
                    IsDbError = LoadAssignedCalendarsFromDB() ? false : true;
                    if (AssignData.Any())
                    {
                        StartSiteOverwriteCalendar();
                        SendSiteToOverwrite();
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds Rules from the LBS rule list and site tree. When rulesDataSet is null, because
        /// an earlier rebuild used it, the database is read again so saved port links are
        /// reapplied. The PTZ preset cache and the input-port map are cleared so AddRule refills
        /// them. Any exception returns false, and Rules then holds only the rules added before it.
        /// </summary>
        public bool RefreshRules()
        {
            try
            {
                if (rulesDataSet == null)
                {
                    ReadInfoFromDB();
                }
                var lbsRules = _webServerManager.GetRules();
                // A null rule list returns false before anything is cleared, so the previous Rules
                // and port map stay in use.
                if (lbsRules == null)
                {
                    return false;
                }
                var sites = _webServerManager.GetTree();
                SensorPresets_Dictionary.Clear();
                Rules.Clear();
                lock (InputPort_RulesToActivate_Dictionary)
                {
                    InputPort_RulesToActivate_Dictionary.Clear();
                }
                foreach (var lbsRule in lbsRules)
                {
                    if (IsStandardRule(lbsRule) && IsStatisticWithEventsRule(lbsRule))
                    {
                        AddRule(sites, lbsRule);
                    }
                }

                // Sorted by site name and then sensor name, which is the order the rules endpoint
                // returns.
                Rules = Rules.OrderBy(r => r.SiteName).ThenBy(r => r.SensorName).ToList();

                // The dataset is used only once, so the next call reads RulesConfiguration again
                // and picks up links saved since then.
                rulesDataSet = null;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sites is cleared before the fetch, so a null result leaves it empty and returns false; a
        /// duplicate site id makes Dictionary.Add throw to the caller.
        /// </summary>
        public bool GetSites()
        {
            Sites.Clear();
            var sites = _webServerManager.GetSites();
            if (sites == null)
            {
                return false;
            }
            foreach (var site in sites)
            {
                Sites.Add(site.Id, site.Name);
            }
            return true;
        }

        /// <summary>
        /// Both lists are emptied before the database read, so a failed read leaves them empty
        /// rather than stale.
        /// </summary>
        public bool GetAllCalendars()
        {
            AllCalendars.Clear();
            Calendars.Clear();
            return GetAllCalendarsFromDB();
        }

        /// <summary>
        /// The manager then raises EventReceived for each analytic event, which
        /// _webServerManager_EventReceived handles.
        /// </summary>
        public void StartGettingEvents()
        {
            _webServerManager.StartGettingAnalyticsEvents();
        }

        public void StopGettingEvents()
        {
            _webServerManager.StopGettingAnalyticsEvents();
        }

        /// <summary>
        /// Searches every site, agent and video sensor for the rule's sensor. For a PTZ rule,
        /// SensorId.Id is compared with the preset ids of PTZ-enabled sensors; for other rule types
        /// it is compared with the sensor id. The break leaves only the sensor loop, so a rule that
        /// also matches under another agent or site is added again.
        /// </summary>
        private void AddRule(WSManager.RenveLia.SiteEx[] sites, WSManager.RenveLia.Rule rule)
        {
            foreach (var site in sites)
            {
                if (site.agents != null)
                {
                    foreach (var agent in site.agents)
                    {
                        if (agent.videoSensors != null)
                        {
                            foreach (var sensor in agent.videoSensors)
                            {
                                //If the current rule sensor is a speed dome
                                if (rule.SensorId.Type == WSManager.RenveLia.GATEWAYSENSORTYPES.ANALYTIC_PTZ_PTZ && sensor.EnablePtz > 0)
                                {
                                    List<uint> presets;
                                    if (SensorPresets_Dictionary.ContainsKey(sensor.Id))
                                    {
                                        presets = SensorPresets_Dictionary[sensor.Id];
                                    }
                                    else
                                    {
                                        // Presets come from the LBS once per sensor per rebuild
                                        // and are then read from the cache; ten PTZ rules on one
                                        // sensor cost one call.
                                        presets = _webServerManager.VideoSensorGetPtzPresets(sensor.Id).Select(p => p.Id).ToList();
                                        SensorPresets_Dictionary.Add(sensor.Id, presets);
                                    }
                                    if (presets.Contains(rule.SensorId.Id))
                                    {
                                        AddToRuleList(rule, sensor, site);
                                        break;
                                    }
                                }
                                else if (rule.SensorId.Id == sensor.Id
                                    && rule.SensorId.Type != WSManager.RenveLia.GATEWAYSENSORTYPES.ANALYTIC_PTZ_PTZ)
                                {
                                    AddToRuleList(rule, sensor, site);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies ids and names into a new RuleInfo, then looks through rulesDataSet for this
        /// rule's row to restore its input and output port ids and register its input port. When no
        /// row matches, or the dataset is null, both links stay 0. A row that fails conversion is
        /// logged and skipped.
        /// </summary>
        private void AddToRuleList(WSManager.RenveLia.Rule rule, WSManager.RenveLia.VideoSensor sensor, WSManager.RenveLia.SiteEx site)
        {
            var ruleInfo = new RuleInfo
            {
                RuleId = rule.Id,
                RuleName = rule.Name,
                SensorId = sensor.Id,
                SensorName = sensor.Name,
                SiteId = site.Id,
                SiteName = site.Name,
                IsActive = rule.IsActive
            };

            if (rulesDataSet != null)
            {
                foreach (DataRow row in rulesDataSet.Tables[0].Rows)
                {
                    try
                    {
                        // RuleId is read as a signed number and cast to uint so it can be compared
                        // with RuleInfo.RuleId.
                        var ruleId = (uint)Convert.ToInt32(row["RuleId"]);
                        if (ruleInfo.RuleId == ruleId)
                        {
                            ruleInfo.InputId = Convert.ToInt32(row["InputPortId"]);
                            ruleInfo.OutputId = Convert.ToInt32(row["OutputPortId"]);
                            // The input-port map is filled here during the rebuild, because
                            // RefreshRules cleared it beforehand.
                            UpdateInputsDictionary(ruleInfo);
                        }
                    }
                    catch (Exception ex)
                    {
                        s_log.Debug("exception while reading rulesDataSet, ex:" +ex);
                    }
                }
            }
            Rules.Add(ruleInfo);
        }

        /// <summary>
        /// A connection loads rules, which may start the event feed, and calendars, which may start
        /// the site timer, and then starts port polling. A lost connection stops both timers and
        /// the event feed; the next successful connection starts them again.
        /// </summary>
        private void _webServerManager_LbsConnected(object sender, ResultEventArgs args)
        {
            if (args.IsConnected)
            {
                s_log.Info("Connection to LBS successfully");
                LoadRules();
                LoadAllCalendars();
                _CheckPortsTimer.Start();
            }
            else
            {
                s_log.Info("Failed connection to LBS");
                _CheckPortsTimer.Stop();
                _RunSiteCalendar.Stop();
                StopGettingEvents();
            }
        }



        /// <summary>
        /// Returns at once. One pool thread loops on GetContext, which blocks until a request
        /// arrives, and queues each context as its own work item. Once the listener is stopped
        /// GetContext throws, and the catch at the bottom logs it and ends the loop.
        /// </summary>
        public void Run()
        {
            ThreadPool.QueueUserWorkItem((o) =>
            {
                Console.WriteLine("Webserver running...");
                try
                {
                    while (_listener.IsListening)
                    {
                        ThreadPool.QueueUserWorkItem((c) =>
                        {
                            // The state object is the context from _listener.GetContext(), passed
                            // as the second argument of QueueUserWorkItem.
                            var ctx = c as HttpListenerContext;
                            try
                            {
                                var result = string.Empty;
                                // The path is trimmed of slashes and lowercased, so "/UpdateRule/"
                                // dispatches as "updaterule"; the query string is not part of
                                // AbsolutePath.
                                var req = ctx.Request.Url.AbsolutePath.TrimStart('/').TrimEnd('/').ToLower();

                                // Dates are written in ISO format as local times in every
                                // response.
                                var serializerSettings = new JsonSerializerSettings
                                {
                                    DateFormatHandling = DateFormatHandling.IsoDateFormat,
                                    DateTimeZoneHandling = DateTimeZoneHandling.Local
                                };

                                // POST endpoints take their parameters from the query string, and
                                // only addcalendar reads the body. A missing required parameter
                                // breaks out with result still empty, which sends an empty 200
                                // response.
                                if (ctx.Request.HttpMethod == "POST")
                                {
                                    var deviceAddress = string.Empty;
                                    var user = string.Empty;
                                    var password = string.Empty;
                                    var deviceName = string.Empty;

                                    switch (req)
                                    {
                                        case "device":

                                            deviceAddress = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("url");
                                            user = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("user");
                                            password = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("pass");
                                            deviceName = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("name");
                                            if (deviceAddress == null || user == null || password == null)
                                            {
                                                break;
                                            }
                                            result = PostDevice(deviceAddress, user, password, deviceName);
                                            break;
                                        // ruleids is a comma-separated list; inputid and outputid
                                        // are port ids applied to every listed rule, and 0 removes
                                        // a link.
                                        case "updaterule":
                                            var ruleIds = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("ruleids");
                                            var inputId = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("inputid");
                                            var outputId = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("outputid");
                                            if (ruleIds == null || inputId == null || outputId == null)
                                            {
                                                break;
                                            }
                                            result = UpdateRule(ruleIds, inputId, outputId);
                                            break;
                                        case "editdevice":
                                            deviceAddress = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("url");
                                            user = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("user");
                                            password = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("pass");
                                            deviceName = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("name");
                                            if (deviceAddress == null || user == null || password == null)
                                            {
                                                break;
                                            }
                                            result = EditDevice(deviceAddress, user, password, deviceName);
                                            break;

                                        // siteIds and oldcalendarids are parallel comma lists:
                                        // entry i pairs site i with its current calendar, or 0
                                        // when it has none. For example,
                                        // calendarid=3&siteIds=5,6&oldcalendarids=0,2 assigns
                                        // calendar 3 to site 5 and moves site 6 from calendar 2 to
                                        // 3. Pairs with an empty entry are skipped.
                                        case "assigncalendars":
                                            var calendarId = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("calendarid");
                                            var sIds = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("siteIds");
                                            var oldCalendarIds = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("oldcalendarids");
                                            if (calendarId == null || sIds == null || oldCalendarIds == null)
                                            {
                                                break;
                                            }
                                            var siteIds = sIds.Split(',');
                                            var oldCalendarIdsArr = oldCalendarIds.Split(',');
                                            UpdatedData.Clear();
                                            var success = true;
                                            // The first failing site stops the loop with an error
                                            // string, and sites handled before it keep their new
                                            // assignment. If oldcalendarids has fewer entries than
                                            // siteIds, the index throws and the request ends in
                                            // the outer catch with an empty response.
                                            for (int i = 0; i < siteIds.Count(); i++)
                                            {
                                                var sId = siteIds[i];
                                                var oldCalendarId = oldCalendarIdsArr[i];
                                                if (string.IsNullOrEmpty(sId) || string.IsNullOrEmpty(oldCalendarId))
                                                {
                                                    continue;
                                                }
                                                success = AssignCalendar(sId, calendarId, oldCalendarId);
                                                if (!success)
                                                {
                                                    result = JsonConvert.SerializeObject("Error assign calendars to site", serializerSettings);
                                                    break;
                                                }
                                            }
                                            if (!success)
                                            {
                                                break;
                                            }
                                            //sort again
                                            if (AssignData != null)
                                            {
                                                // New assignments are appended at the end, so the
                                                // list is sorted by site name again.
                                                AssignData = AssignData.OrderBy(a => a.SiteData.Name).ToList();
                                            }
                                            // The minute timer is started if it is stopped, and
                                            // schedules are sent now instead of waiting up to a
                                            // minute.
                                            StartSiteOverwriteCalendar();
                                            SendSiteToOverwrite();
                                            result = JsonConvert.SerializeObject(UpdatedData, serializerSettings);
                                            break;
                                        // The body is the raw calendar upload, and filelength
                                        // gives its byte count. calendarId 0, or a missing
                                        // calendarId, adds a new calendar; another id replaces the
                                        // data of that calendar. A missing filelength converts to
                                        // 0, so nothing is read and the file check fails.
                                        case "addcalendar":
                                            var calendarName = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("calendarname");
                                            var fileLength = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("filelength");
                                            calendarId = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("calendarId");
                                            int length = Convert.ToInt32(fileLength);
                                            // The buffer is 1024 bytes longer than the stated
                                            // length, and reading stops once the length is reached
                                            // or the stream ends; unused bytes stay zero, and
                                            // WriteCalendarFile keeps only the text from
                                            // BEGIN:VCALENDAR to END:VCALENDAR.
                                            byte[] buffer = new byte[length + 1024];
                                            int read = 0, count;
                                            while (read < length && (count = ctx.Request.InputStream.Read(buffer, read, buffer.Length - read)) > 0)
                                            {
                                                read += count;
                                            }

                                            if (WriteCalendarFile(buffer, calendarName))
                                            {
                                                // The file is written before the calendar is added;
                                                // AddCalendar returns null when the file cannot be
                                                // found, the database insert fails, or the id is
                                                // unknown.
                                                var calendar = AddCalendar(calendarId, calendarName);
                                                if (calendar == null)
                                                {
                                                    result = JsonConvert.SerializeObject("Error add calendar", serializerSettings);
                                                    break;
                                                }
                                                result = JsonConvert.SerializeObject(calendar, serializerSettings);
                                            }
                                            else
                                            {
                                                result = JsonConvert.SerializeObject("Error write calendar file", serializerSettings);
                                            }
                                            break;
                                        case "deletedevice":
                                            deviceAddress = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("url");
                                            if (deviceAddress == null)
                                            {
                                                break;
                                            }
                                            // The device is looked up by address; an unknown
                                            // address makes First throw, and the request ends with
                                            // an empty response.
                                            result = DeleteDevice(deviceAddress);
                                            break;
                                    }

                                }

                                else if (ctx.Request.HttpMethod == "GET")
                                {
                                    switch (req)
                                    {
                                        case "rules":
                                            if (ctx == null)
                                            {
                                                break;
                                            }

                                            // These endpoints answer with an error string unless
                                            // the manager is connected to the primary or the
                                            // secondary LBS server.
                                            if (!_webServerManager.RenveLiaWrapper.IsConnectedToPrimary
                                                && !_webServerManager.RenveLiaWrapper.IsConnectedToSecondaryServer)
                                            {
                                                result = JsonConvert.SerializeObject("Error connecting to lbs", serializerSettings);
                                                break;
                                            }
                                            result = JsonConvert.SerializeObject(Rules, serializerSettings);
                                            break;

                                        case "devices":
                                            if (ctx == null)
                                            {
                                                break;
                                            }

                                            if (IsDbError)
                                            {
                                                result = JsonConvert.SerializeObject("Error connecting to db", serializerSettings);
                                                break;
                                            }
                                            result = JsonConvert.SerializeObject(Devices, serializerSettings);
                                            break;

                                        case "sites":
                                            if (ctx == null)
                                            {
                                                break;
                                            }
                                            if (!_webServerManager.RenveLiaWrapper.IsConnectedToPrimary
                                                && !_webServerManager.RenveLiaWrapper.IsConnectedToSecondaryServer)
                                            {
                                                result = JsonConvert.SerializeObject("Error connecting to lbs", serializerSettings);
                                                break;
                                            }
                                            // Sites are fetched from the LBS again on every
                                            // request rather than served from memory.
                                            GetSites();
                                            result = JsonConvert.SerializeObject(Sites, serializerSettings);
                                            break;

                                        case "refreshcalendars":
                                            if (ctx == null)
                                            {
                                                break;
                                            }
                                            // The reload runs before the connection and database
                                            // checks, so it happens even when the response then
                                            // reports an error.
                                            LoadAllCalendars();
                                            if (!_webServerManager.RenveLiaWrapper.IsConnectedToPrimary
                                                && !_webServerManager.RenveLiaWrapper.IsConnectedToSecondaryServer)
                                            {
                                                result = JsonConvert.SerializeObject("Error connecting to lbs", serializerSettings);
                                                break;
                                            }
                                            if (IsDbError)
                                            {
                                                result = JsonConvert.SerializeObject("Error connecting to db", serializerSettings);
                                                break;
                                            }
                                            result = JsonConvert.SerializeObject(AssignData, serializerSettings);

                                            break;

                                        case "allcalendars":
                                            if (ctx == null)
                                            {
                                                break;
                                            }

                                            if (IsDbError)
                                            {
                                                result = JsonConvert.SerializeObject("Error connecting to db", serializerSettings);
                                                break;
                                            }
                                            result = JsonConvert.SerializeObject(AllCalendars, serializerSettings);
                                            break;

                                        case "assignedcalendars":
                                            if (ctx == null)
                                            {
                                                break;
                                            }

                                            if (!_webServerManager.RenveLiaWrapper.IsConnectedToPrimary
                                                && !_webServerManager.RenveLiaWrapper.IsConnectedToSecondaryServer)
                                            {
                                                result = JsonConvert.SerializeObject("Error connecting to lbs", serializerSettings);
                                                break;
                                            }
                                            if (IsDbError)
                                            {
                                                result = JsonConvert.SerializeObject("Error connecting to db", serializerSettings);
                                                break;
                                            }
                                            result = JsonConvert.SerializeObject(AssignData, serializerSettings);
                                            break;

                                        case "refresh":
                                            if (ctx == null)
                                            {
                                                break;
                                            }

                                            // TryEnter lets one caller run RefreshData. A caller
                                            // that arrives during a refresh logs, blocks until the
                                            // running refresh releases the lock, and returns
                                            // without refreshing. Both kinds of caller get an
                                            // empty body, so the response only tells them that a
                                            // refresh has finished.
                                            if (System.Threading.Monitor.TryEnter(refreshLockObj))
                                            {
                                                try
                                                {
                                                    s_log.Debug("start refresh");
                                                    RefreshData();
                                                    s_log.Debug("refresh done");
                                                }
                                                catch (Exception ex)
                                                {
                                                    s_log.Error("Exception in RefreshData: ", ex);
                                                }
                                                finally
                                                {
                                                    System.Threading.Monitor.Exit(refreshLockObj);
                                                }
                                            }
                                            else
                                            {
                                                s_log.Debug("refresh was ignored");
                                                //wait for other refresh
                                                System.Threading.Monitor.Enter(refreshLockObj);
                                                System.Threading.Monitor.Exit(refreshLockObj);
                                            }
                                            break;
                                    }
                                }

                                if (ctx.Request.HttpMethod == "DELETE")
                                {
                                    switch (req)
                                    {
                                        // siteids and calendarids are parallel comma lists naming
                                        // the assignments to remove. The sites are then checked
                                        // for an empty-schedule overwrite, and the minute timer
                                        // stops when no assignment is left.
                                        case "unassigncalendars":
                                            var sIds = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("siteids");
                                            var calendarIds = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("calendarids");
                                            if (sIds == null || calendarIds == null)
                                            {
                                                break;
                                            }
                                            var siteIds = sIds.Split(',');
                                            var oldCalendarIds = calendarIds.Split(',');
                                            var success = true;
                                            for (int i = 0; i < siteIds.Count(); i++)
                                            {
                                                var sId = siteIds[i];
                                                var oldCalendarId = oldCalendarIds[i];
                                                if (string.IsNullOrEmpty(sId) || string.IsNullOrEmpty(oldCalendarId))
                                                {
                                                    continue;
                                                }
                                                success = UnassignCalendar(sId, oldCalendarId);
                                                if (!success)
                                                {
                                                    result = JsonConvert.SerializeObject("Error unassign calendar from site", serializerSettings);
                                                    break;
                                                }
                                            }
                                            // On failure the response is the error string, and the
                                            // overwrite and timer steps below are skipped for
                                            // every site, including sites already unassigned.
                                            if (!success)
                                            {
                                                break;
                                            }
                                            SendSitesToOverwrite(siteIds);
                                            if (!AssignData.Any())
                                            {
                                                _RunSiteCalendar.Stop();
                                            }
                                            result = JsonConvert.SerializeObject(success, serializerSettings);
                                            break;
                                        // ids is a comma list of calendar ids. The database rows
                                        // are deleted first, and only then are the in-memory lists
                                        // changed.
                                        case "deletecalendars":
                                            var ids = HttpUtility.ParseQueryString(ctx.Request.Url.Query).Get("ids");
                                            if (ids == null)
                                            {
                                                break;
                                            }
                                            var res = DeleteCalendars(ids);
                                            if (!res)
                                            {
                                                result = JsonConvert.SerializeObject("Error delete calendars", serializerSettings);
                                                break;
                                            }
                                            result = JsonConvert.SerializeObject(res, serializerSettings);

                                            break;
                                    }
                                }

                                // Get a response stream and write the response to it.
                                var encodedResult = Encoding.UTF8.GetBytes(result);
                                // An empty result encodes to zero bytes, so an unknown path or
                                // method gets a 200 response with an empty body.
                                ctx.Response.ContentLength64 = encodedResult.Length;
                                ctx.Response.OutputStream.Write(encodedResult, 0, encodedResult.Length);
                            }
                            catch (Exception ex)
                            {
                                s_log.Error("Cannot post device: ", ex);
                            }
                            finally
                            {
                                // always close the stream
                                ctx.Response.OutputStream.Close();
                            }
                        }, _listener.GetContext());
                    }
                }
                catch (Exception ex)
                {
                    s_log.Error("Web Service error: ", ex);
                }
            });
        }

        /// <summary>
        /// Decodes the whole buffer as UTF-8 and keeps the text from the first BEGIN:VCALENDAR
        /// through the end of the first END:VCALENDAR, which drops the zero padding and anything
        /// around the calendar. The text is written to the Calendars folder under the given name,
        /// with .ics added when missing, and any existing file of that name is replaced. Returns
        /// false when either marker is missing, the name resolves outside the folder, or file
        /// access throws.
        /// </summary>
        private bool WriteCalendarFile(byte[] buffer, string fileName)
        {
            try
            {
                var calendarString = Encoding.UTF8.GetString(buffer);
                var calendarBeginIndex = calendarString.IndexOf("BEGIN:VCALENDAR");
                var calendarEndString = "END:VCALENDAR";
                var calendarEndIndex = calendarString.IndexOf(calendarEndString);
                if (calendarBeginIndex != -1 && calendarEndIndex != -1)
                {
                    var filePath = Environment.CurrentDirectory + CALENDARS_PATH;
                    if (!Directory.Exists(filePath))
                    {
                        Directory.CreateDirectory(filePath);
                    }

                    var calendarFileName = GetFullCalendarName(fileName);
                    var fullCalendarName = filePath + calendarFileName;
                    // The full path is checked before anything is deleted or written; a name such
                    // as "..\x" resolves outside the folder and is refused.
                    if (!IsPathInsideFolder(filePath, fullCalendarName))
                    {
                        s_log.Error("Calendar file name is not valid: " + fileName);
                        return false;
                    }
                    if (File.Exists(fullCalendarName))
                    {
                        File.Delete(fullCalendarName);
                    }
                    // Example: BEGIN at index 40 and END at index 900 give a length of 900 - 40 +
                    // 13 = 873, which includes the 13 characters of "END:VCALENDAR". An END that
                    // comes before BEGIN gives a negative length, and the exception makes this
                    // method return false.
                    var calendarBytes = Encoding.UTF8.GetBytes(calendarString.Substring(calendarBeginIndex, calendarEndIndex - calendarBeginIndex + calendarEndString.Length));
                    using (FileStream fs = File.Create(fullCalendarName))
                    {
                        fs.Write(calendarBytes, 0, calendarBytes.Length);
                    }
                }
                else
                {
                    s_log.Error("Calendar file has no VCALENDAR: " + fileName);
                    return false;
                }
            }
            catch (Exception ex)
            {
                s_log.Error("WriteCalendarFile error: ", ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true unless the rule's Guid equals one of the nine RuleInfo types listed, and
        /// those rule types never reach Rules. A malformed Guid string makes the Guid constructor
        /// throw, which RefreshRules turns into a false result.
        /// </summary>
        private static bool IsStandardRule(WSManager.RenveLia.Rule rule)
        {
            var ruleType = new Guid(rule.Guid);
            if (ruleType.ToString().ToLower() != RuleInfo.VQM_PTZ_Rule.ToString().ToLower() &&
                ruleType.ToString().ToLower() != RuleInfo.VQM_Rule.ToString().ToLower() &&
                ruleType.ToString().ToLower() != RuleInfo.NMR_Rule.ToString().ToLower() &&
                ruleType.ToString().ToLower() != RuleInfo.VMR_Rule.ToString().ToLower() &&
                ruleType.ToString().ToLower() != RuleInfo.ASL_Rule.ToString().ToLower() &&
                ruleType.ToString().ToLower() != RuleInfo.PTZCalibrator_Rule.ToString().ToLower() &&
                ruleType.ToString().ToLower() != RuleInfo.Masking_Rule.ToString().ToLower() &&
                ruleType.ToString().ToLower() != RuleInfo.ShutdownMask_Rule.ToString().ToLower() &&
                ruleType.ToString().ToLower() != RuleInfo.ViTrackSelfLock_Rule.ToString().ToLower())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Count_People and Count_Vehicle rules are always left out. Grouping, crowding, traffic
        /// congestion and queue rules are kept only when their first statistics parameter has a
        /// high or low water mark above 0, and every other type is kept. Example: a Crowding_Rule
        /// with HighWaterMark 0 and LowWaterMark 5 is kept. An empty parameter array makes [0]
        /// throw, which RefreshRules turns into false.
        /// </summary>
        private bool IsStatisticWithEventsRule(WSManager.RenveLia.Rule rule)
        {
            var ruleType = new Guid(rule.Guid);
            if (ruleType.ToString().ToLower() == RuleInfo.Count_People.ToString().ToLower() ||
                ruleType.ToString().ToLower() == RuleInfo.Count_Vehicle.ToString().ToLower())
            {
                return false;
            }
            if (ruleType.ToString().ToLower() == RuleInfo.Behavior_Grouping.ToString().ToLower() ||
                ruleType.ToString().ToLower() == RuleInfo.Crowding_Rule.ToString().ToLower() ||
                ruleType.ToString().ToLower() == RuleInfo.Behavior_TrafficCongestion.ToString().ToLower() ||
                ruleType.ToString().ToLower() == RuleInfo.Queue_Management.ToString().ToLower())
            {
                if (rule.StatisticsDataObject != null &&
                    rule.StatisticsDataObject.StatisticsData != null &&
                    rule.StatisticsDataObject.StatisticsData.StatisticsParameterData != null)
                {
                    if (rule.StatisticsDataObject.StatisticsData.StatisticsParameterData[0].HighWaterMark > 0 ||
                        rule.StatisticsDataObject.StatisticsData.StatisticsParameterData[0].LowWaterMark > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Needs ConnectToLbs to have run first. A final cleanup pass does not requeue failures;
        /// the events are then detached and the timers stopped, the LBS connection is closed, and
        /// stopping the listener ends the Run loop.
        /// </summary>
        public void Stop()
        {
            DeleteEventsImages(_eventImagesNotDeleted, true);
            UnregisterEvents();
            _webServerManager.CloseRenveLia();
            _listener.Stop();
            _listener.Close();
        }

        /// <summary>
        /// Gives every listed rule that is present in Rules the same input and output port, saves
        /// each rule, and updates the input-port map; listed ids not in Rules are ignored. Rules
        /// left with no input port are sent to the LBS as active, because no port will switch them
        /// any more. The event feed starts when an output is set and stops when no rule has one.
        /// Returns JSON true or false.
        /// </summary>
        private string UpdateRule(string ruleIds, string inputId, string outputId)
        {
            var success = true;
            try
            {
                var rulesIdsArr = ruleIds.Split(',').ToList();
                var rulesIdsList = new List<uint>();
                foreach (var id in rulesIdsArr)
                {
                    // A non-numeric or negative id throws here, before any rule is changed, and
                    // the result is false.
                    rulesIdsList.Add(Convert.ToUInt32(id));
                }

                var inputIdInt = Convert.ToInt32(inputId);
                var outputIdInt = Convert.ToInt32(outputId);
                var rulesUpdate = new List<uint>();
                foreach (var ruleInfo in Rules)
                {
                    if (!rulesIdsList.Contains(ruleInfo.RuleId))
                    {
                        continue;
                    }
                    ruleInfo.InputId = inputIdInt;
                    ruleInfo.OutputId = outputIdInt;
                    // &= keeps updating the remaining rules after a failed save, so memory always
                    // holds the new links and the result says whether every save succeeded.
                    success &= UpdateRuleInDB(ruleInfo);
                    UpdateInputsDictionary(ruleInfo);
                    if (inputIdInt == 0)
                    {
                        rulesUpdate.Add(ruleInfo.RuleId);
                    }
                    if (outputIdInt != 0)
                    {
                        StartGettingEvents();
                    }
                    else
                    {
                        var rulesWithOutputId = Rules.Where(r => r.OutputId != 0);
                        if (!rulesWithOutputId.Any())
                        {
                            StopGettingEvents();
                        }
                    }
                }
                if (rulesUpdate.Any())
                {
                    _webServerManager.UpdateRules(rulesUpdate, true);
                }
            }
            catch (Exception ex)
            {
                s_log.Error(ex);
                success = false;
            }
            var serializerSettings = new JsonSerializerSettings
            {
                DateFormatHandling = DateFormatHandling.IsoDateFormat,
                DateTimeZoneHandling = DateTimeZoneHandling.Local
            };
            return JsonConvert.SerializeObject(success, serializerSettings);
        }

        /// <summary>
        /// Adds the rule to its input port's list, creating the entry when the port has none, and
        /// then removes the rule from every other port's list, so a rule belongs to at most one
        /// input port. With InputId 0 the rule is only removed. Example: moving rule 9 from port 4
        /// to port 6 adds it to 6 and removes it from 4, and port 4's entry stays even when it
        /// becomes empty.
        /// </summary>
        private void UpdateInputsDictionary(RuleInfo ruleInfo)
        {
            lock (InputPort_RulesToActivate_Dictionary)
            {
                if (ruleInfo.InputId != 0)
                {
                    if (InputPort_RulesToActivate_Dictionary.ContainsKey(ruleInfo.InputId))
                    {
                        var rules = InputPort_RulesToActivate_Dictionary[ruleInfo.InputId].RuleList;
                        if (!rules.Contains(ruleInfo.RuleId))
                        {
                            rules.Add(ruleInfo.RuleId);
                        }
                    }
                    else
                    {
                        var newRuleList = new List<uint>();
                        newRuleList.Add(ruleInfo.RuleId);
                        InputPort_RulesToActivate_Dictionary.Add(ruleInfo.InputId,
                                new InputPortConfig(newRuleList, -1));
                    }
                }
                foreach (var entry in InputPort_RulesToActivate_Dictionary)
                {
                    // Only the rule lists change inside this loop, never the dictionary itself, so
                    // iterating over the entries while removing rules from them does not throw.
                    if (ruleInfo.InputId != entry.Key && entry.Value.RuleList.Contains(ruleInfo.RuleId))
                    {
                        var rules = entry.Value.RuleList;
                        rules.Remove(ruleInfo.RuleId);
                    }
                }
            }
        }

        /// <summary>
        /// Without ports or devices the map is cleared and nothing is polled. Otherwise the map is
        /// copied under the lock and each port is checked in its own task, and the handler waits
        /// for all of them. A System.Timers.Timer raises Elapsed on schedule even while a previous
        /// pass is still waiting, so passes can overlap when the interval is shorter than the
        /// 10-second request timeout.
        /// </summary>
        private void _CheckPortsTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (!Ports.Any() || !Devices.Any())
                {
                    lock (InputPort_RulesToActivate_Dictionary)
                    {
                        InputPort_RulesToActivate_Dictionary.Clear();
                    }
                    return;
                }
                List<Task> tasks = new List<Task>();
                List<KeyValuePair<int, InputPortConfig>> entries;
                lock (InputPort_RulesToActivate_Dictionary)
                {
                    entries = InputPort_RulesToActivate_Dictionary.ToList();
                }
                foreach (var entry in entries)
                {
                    int portid = entry.Key;
                    var inputPort = entry.Value;
                    var task = Task.Factory.StartNew(() => { handlePortRules(portid, inputPort); });
                    tasks.Add(task);
                }
                // A failure in any task surfaces here as an AggregateException, which the catch
                // logs; the other ports in the pass have still been handled.
                Task.WaitAll(tasks.ToArray());

            }
            catch (Exception ex)
            {
                s_log.Error("Exception in _CheckPortsTimer_Elapsed: ", ex);
            }
        }

        /// <summary>
        /// A port id no longer in Ports, for example after its device was deleted, removes that
        /// port's entry from the map. Otherwise the port is read: a status equal to
        /// DeactivateRulesWhenPortIs turns its rules off, any other 0 or 1 turns them on, and
        /// status 2 (error) leaves them as they are. Example: with DeactivateRulesWhenPortIs 1, an
        /// active port (1) turns the rules off and an inactive one (0) turns them on. The rules are
        /// sent on every poll, whether or not the status changed.
        /// </summary>
        void handlePortRules(int portid, InputPortConfig inputPort)
        {
            var ports = Ports.Where(p => p.Id == portid).ToList();
            if (!ports.Any())
            {
                lock (InputPort_RulesToActivate_Dictionary)
                {
                    InputPort_RulesToActivate_Dictionary.Remove(portid);
                }
                return;
            }
            var port = ports.First();
            var device = Devices.Where(d => d.Id == port.DeviceId).ToList().First();
            var status = CheckPortStatus(port.PortIndex + 1, device.DeviceIP, device.DeviceUser, device.DevicePassword);
            var statusForDeactivate = _gatewayConfig.DeactivateRulesWhenPortIs;

            if (status == statusForDeactivate)
            {
                _webServerManager.UpdateRules(inputPort.RuleList, false);
            }
            else if (status < 2)//no error
            {
                _webServerManager.UpdateRules(inputPort.RuleList, true);
            }
            inputPort.LastStatus = status;

        }

        /// <summary>
        /// Returns 1 for active, 0 for inactive and 2 for anything else. The answer is the first
        /// character after the first '=' in the response body: a body such as "x=active" gives 'a'
        /// and 1, and "x=inactive" gives 'i' and 0. An unreachable device returns an empty body
        /// with no '=', which gives 2. Uses basic authentication, a 10-second timeout and no
        /// redirects.
        /// </summary>
        private int CheckPortStatus(int portIndex, string deviceAddress, string deviceUser, string devicePassword)
        {
            var status = 2;//2 error
            var cookies = new CookieContainer();
            string url = "http://" + deviceAddress;
            var client = new RestClient(url)
            {
                FollowRedirects = false,
                CookieContainer = cookies,
                Timeout = 10000,
                Authenticator = new HttpBasicAuthenticator(deviceUser, devicePassword)
            };
            string resource = "axis-cgi/io/port.cgi?checkactive=" + portIndex;
            var request = new RestRequest(resource, Method.GET);
            IRestResponse response = client.Execute(request);
            string content = response.Content;
            int index = content.IndexOf("=");
            if (index != -1)
            {
                var val = content.Substring(index + 1, 1);
                if (val == "a")
                {
                    status = 1;
                }
                if (val == "i")
                {
                    status = 0;
                }
            }
            return status;
        }

        private bool UpdateOutputPortStatus(int portIndex, string deviceAddress, string deviceUser, string devicePassword, bool CloseCircuit)
        {

            try
            {
                // OutputDuration is in seconds; the request takes milliseconds. Example: port 2
                // with OutputDuration 3 gives the close request "action=2:\3000/".
                var duration = _gatewayConfig.OutputDuration * 1000;
                var cookies = new CookieContainer();
                string url = "http://" + deviceAddress;
                var client = new RestClient(url)
                {
                    FollowRedirects = false,
                    CookieContainer = cookies,
                    Timeout = 10000,
                    Authenticator = new HttpBasicAuthenticator(deviceUser, devicePassword)
                };
                RestRequest request;
                if (CloseCircuit == true)
                {
                    request = new RestRequest($"axis-cgi/io/port.cgi?action={ portIndex}:\\{duration}/", Method.GET);
                }
                else //open circuit
                {
                    request = new RestRequest($"axis-cgi/io/port.cgi?action={ portIndex}:/{ duration }\\", Method.GET);
                }
                s_log.Debug($"UpdateOutputPortStatus: {request.Resource} Turn off:{CloseCircuit}");
                // The response is not inspected, so true only means the request was built and sent
                // without an exception.
                client.Execute(request);

            }
            catch (Exception e)
            {
                s_log.Error($"Exception while updating Output ports status, Exception:{e}");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Finds the device by address, ignoring case; the address itself cannot change because it
        /// is the lookup key. The new credentials and name are applied and tested by reading the
        /// device's ports, and the old values are restored when no port can be read. On success the
        /// port details are refreshed from the device and the credentials and name are saved.
        /// </summary>
        private string EditDevice(string deviceAddress, string user, string password, string deviceName)
        {
            var serializerSettings = new JsonSerializerSettings
            {
                DateFormatHandling = DateFormatHandling.IsoDateFormat,
                DateTimeZoneHandling = DateTimeZoneHandling.Local
            };

            // First throws when no device has this address, and the request then ends with an
            // empty response.
            var selectedDevice = Devices.Where(d => d.DeviceIP.ToLower() == deviceAddress.ToLower()).First();
            var prevUser = selectedDevice.DeviceUser;
            var prevPass = selectedDevice.DevicePassword;
            var prevName = selectedDevice.DeviceName;
            selectedDevice.DeviceUser = user;
            selectedDevice.DevicePassword = password;
            selectedDevice.DeviceName = deviceName;

            // The device's ports keep their ids: UpdateDevice matches the ports read by their index.
            if (!GetDevicePortsFromDevice(selectedDevice).Any())
            {
                selectedDevice.DeviceUser = prevUser;
                selectedDevice.DevicePassword = prevPass;
                selectedDevice.DeviceName = prevName;
                return JsonConvert.SerializeObject("Error connecting to device", serializerSettings);
            }

            UpdateDevice(selectedDevice);
            UpdateDeviceInDB(selectedDevice);

            return JsonConvert.SerializeObject(selectedDevice, serializerSettings);
        }

        /// <summary>
        /// Removes the device from memory, clears rule links that point at its ports and saves each
        /// affected rule, drops its ports, and finally deletes the device and port rows. The
        /// input-port map is not changed here; the next port poll removes entries whose port id has
        /// disappeared. Returns the JSON result of the database delete.
        /// </summary>
        private string DeleteDevice(string deviceAddress)
        {
            var success = true;

            var device = Devices.Where(d => d.DeviceIP.ToLower() == deviceAddress.ToLower()).First();
            Devices.Remove(device);
            var portsToRemove = Ports.Where(p => p.DeviceId == device.Id).ToList();
            // Runs before Ports is filtered, so no rule is left pointing at a port id that no
            // longer exists.
            RemoveIrrelevantPorts(portsToRemove);
            Ports = Ports.Where(p => p.DeviceId != device.Id).ToList();
            success = RemoveDeviceFromDB(device);
            var serializerSettings = new JsonSerializerSettings
            {
                DateFormatHandling = DateFormatHandling.IsoDateFormat,
                DateTimeZoneHandling = DateTimeZoneHandling.Local
            };
            return JsonConvert.SerializeObject(success, serializerSettings);
        }

        /// <summary>
        /// Both branches make the same call, and UpdateRule(RuleInfo, PortInfo) checks IsInput
        /// itself. Every rule is saved once for every removed port, so 4 ports and 10 rules mean 40
        /// calls to UpdateRuleInDB.
        /// </summary>
        private void RemoveIrrelevantPorts(List<PortInfo> PortsToRemove)
        {
            foreach (var portInfo in PortsToRemove)
            {
                if (portInfo.IsInput == 1)
                {
                    Rules.ForEach(r => UpdateRule(r, portInfo));
                }
                else
                {
                    Rules.ForEach(r => UpdateRule(r, portInfo));
                }
            }
        }

        /// <summary>
        /// Clears the matching link only: an input port clears InputId and any other port clears
        /// OutputId. The rule is saved even when nothing changed.
        /// </summary>
        private void UpdateRule(RuleInfo rule, PortInfo portToRemove)
        {
            if (portToRemove.IsInput == 1)
            {
                if (rule.InputId == portToRemove.Id)
                {
                    rule.InputId = 0;
                }
            }
            else
            {
                if (rule.OutputId == portToRemove.Id)
                {
                    rule.OutputId = 0;
                }
            }

            UpdateRuleInDB(rule);
        }

        /// <summary>
        /// Requires the uploaded file to be on disk already. Id 0 inserts a row in IOCalendars and
        /// adds a new Calendar and list item. A known id reloads that calendar from its file and
        /// copies its new timezone to its assignments; the returned item carries the uploaded name,
        /// while the row and the AllCalendars entry keep theirs. An unknown id returns null.
        /// </summary>
        private ItemData AddCalendar(string calendarId, string calendarName)
        {
            //if file not exists than no any events
            var calendarFile = GetFullFileExists(calendarName);
            if (calendarFile == null)
            {
                return null;
            }
            try
            {
                // A missing calendarId converts to 0 and is treated as a new calendar; non-numeric
                // text throws, is logged, and returns null.
                var id = Convert.ToUInt32(calendarId);
                ItemData allCalendarItem = null;
                if (id == 0)
                {
                    //add calendar in database
                    var newId = AddCalendarToDB(calendarName, null);
                    // -1 is AddCalendarToDB's failure value, used because valid ids are positive.
                    if (newId == -1)
                    {
                        return null;
                    }

                    allCalendarItem = new ItemData()
                    {
                        Id = (uint)newId,
                        Name = calendarName
                    };
                    Calendars.Add(new Calendar(allCalendarItem.Id, calendarFile));
                    AllCalendars.Add(allCalendarItem);
                }
                else if (Calendars.Any())
                {
                    var calendarsIterator = Calendars
                        .Where(c => c.CalendarId == id);

                    if (calendarsIterator.Any())
                    {
                        var replacedCalendar = calendarsIterator.First();
                        allCalendarItem = new ItemData()
                        {
                            Id = replacedCalendar.CalendarId,
                            Name = calendarName
                        };

                        //replacing calendar
                        replacedCalendar.UpdateCalendarData();

                        var assignedToCalendarItems = AssignData.Where(c => c.CalendarData.Id == replacedCalendar.CalendarId);
                        if (assignedToCalendarItems.Any())
                        {
                            foreach (var assignedItem in assignedToCalendarItems)
                            {
                                // The timezone may have changed with the new file, so every
                                // assignment of this calendar takes the reloaded value.
                                assignedItem.CalendarTimezone = replacedCalendar.Timezone;
                            }
                        }
                    }
                }

                if (AllCalendars.Any())
                {
                    // The list is re-sorted by name after an insert so allcalendars keeps its
                    // order.
                    AllCalendars = AllCalendars.OrderBy(c => c.Name).ToList();
                }
                return allCalendarItem;
            }
            catch (Exception e)
            {
                s_log.Error("Add calendar error: ", e);
                return null;
            }
        }

        /// <summary>
        /// Returns null for an id that is not in Sites, for example before GetSites has run, and
        /// the site name then serializes as null.
        /// </summary>
        private string GetSiteName(uint siteId)
        {
            if (!Sites.ContainsKey(siteId))
            {
                return null;
            }

            return Sites[siteId];
        }

        /// <summary>
        /// Inserts the name with its quotes doubled by ToSqlString, so "Staff's week" is stored
        /// from 'Staff''s week', and then reads Max(Id) as the new row's id. Returns -1 when the
        /// connection or the query fails.
        /// </summary>
        private int AddCalendarToDB(string calendarName, string calendarData)
        {
            if (!ConnectToDB())
            {
                return -1;
            }
            try
            {
                string query = "insert into IOCalendars (CalendarName) values('" + ToSqlString(calendarName) +
                    "'); SELECT Max(Id) from IOCalendars";
                int id = 0;
                Error error = DbWrapper.ExecuteScalar(query, out id);
                if (error != Error.NoError)
                {
                    s_log.Debug("failed to add calendar  " + calendarName + " in DB");
                    return -1;
                }
                return id;
            }
            catch (Exception ex)
            {
                s_log.Error("AddCalendarToDB error: " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Adds .ics when needed and builds the path under CurrentDirectory\Calendars\. Returns
        /// that path only when it stays inside the folder and the file exists, and otherwise logs
        /// and returns null.
        /// </summary>
        private string GetFullFileExists(string calendarName)
        {
            var calendarFile = GetFullCalendarName(calendarName);
            var filePath = Environment.CurrentDirectory + CALENDARS_PATH + calendarFile;
            if (!IsPathInsideFolder(Environment.CurrentDirectory + CALENDARS_PATH, filePath))
            {
                s_log.Error("Calendar file name is not valid: " + calendarName);
                return null;
            }
            if (!File.Exists(filePath))
            {
                s_log.Error("Cannot find calendar file: " + filePath);
                return null;
            }
            return filePath;
        }

        /// <summary>
        /// Both paths are resolved to absolute form, so ".." segments are applied before comparing.
        /// A separator is added to the folder so that a neighbouring folder such as "Calendars2"
        /// does not match "Calendars". The comparison ignores case, as Windows paths do, and any
        /// resolution error, such as invalid characters, returns false.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string filePath)
        {
            try
            {
                var baseFull = Path.GetFullPath(folder);
                if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    baseFull += Path.DirectorySeparatorChar;
                }
                return Path.GetFullPath(filePath).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private string GetFullCalendarName(string calendarName)
        {
            var calendarFile = calendarName;
            // IndexOf finds ".ics" anywhere and compares case-sensitively: "a.ics.txt" is kept as
            // it is, while "A.ICS" becomes "A.ICS.ics".
            var extIndex = calendarName.IndexOf(".ics");
            if (extIndex == -1)
            {
                calendarFile += ".ics";
            }
            return calendarFile;
        }

        /// <summary>
        /// The calendar id must exist in IOCalendars and its file must be on disk. The database row
        /// is written before memory is updated, so a failed write leaves the in-memory state
        /// unchanged. When the site had an old calendar, it is then checked at once for an
        /// empty-schedule overwrite. Any exception, such as a non-numeric id, returns false.
        /// </summary>
        private bool AssignCalendar(string sId, string cId, string oldCalendarId)
        {
            try
            {
                var oldId = Convert.ToUInt32(oldCalendarId);
                var calendarFileName = GetFileNameById(cId);
                if (calendarFileName == null)
                {
                    return false;
                }
                var calendarFile = GetFullFileExists(calendarFileName);
                if (calendarFile == null)
                {
                    return false;
                }

                if (!UpdateCalendarInDB(sId, cId, oldId))
                {
                    return false;
                }
                var siteId = Convert.ToUInt32(sId);
                var calendarId = Convert.ToUInt32(cId);
                var assignData = new AssignData()
                {
                    SiteData = new ItemData()
                    {
                        Id = siteId,
                        Name = GetSiteName(siteId)
                    },
                    CalendarData = new ItemData()
                    {
                        Id = calendarId,
                        Name = calendarFileName
                    }
                };

                //checking the added calendar, assigned calendar and selected
                UpdateCalendars(assignData, oldId);
                // A first assignment (old id 0) needs no empty overwrite, because the site had no
                // schedule from this code.
                if (oldId > 0)
                {
                    SendSiteToOverwrite(sId, null, false);
                }
            }
            catch (Exception e)
            {
                s_log.Error("Assign Calendar error: " + e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds the site to the new Calendar and copies its timezone, removes the site from the old
        /// Calendar, marks the new calendar used and, when no other site remains on it, the old one
        /// unused. The site's old assignment entry is then replaced by the new one, which is also
        /// recorded in UpdatedData for the response.
        /// </summary>
        private void UpdateCalendars(AssignData assignData, uint oldCalendarId)
        {
            if (Calendars.Any())
            {
                var calendarsIterator = Calendars.Where(c => c.CalendarId == assignData.CalendarData.Id);
                if (calendarsIterator.Any())
                {
                    var calendar = calendarsIterator.First();
                    calendar.AddSite(assignData.SiteData.Id);
                    assignData.CalendarTimezone = calendar.Timezone;

                }
                // Old id 0 means the site had no calendar, so there is nothing to detach.
                if (oldCalendarId > 0)
                {
                    var oldCalendarsIterator = Calendars.Where(c => c.CalendarId == oldCalendarId);
                    if (oldCalendarsIterator.Any())
                    {
                        var oldCalendar = oldCalendarsIterator.First();
                        oldCalendar.DeleteSite(assignData.SiteData.Id);
                    }
                }
            }
            if (AllCalendars.Any())
            {
                var calendarsIterator = AllCalendars.Where(c => c.Id == assignData.CalendarData.Id);
                if (calendarsIterator.Any())
                {
                    var calendarItem = calendarsIterator.First();
                    calendarItem.Used = true;
                }
                if (oldCalendarId > 0)
                {
                    var oldCalendarsIterator = AllCalendars.Where(c => c.Id == oldCalendarId);
                    // The old calendar stays used while another site is still assigned to it.
                    if (oldCalendarsIterator.Any() && !AssignData.Any(a => a.CalendarData.Id == oldCalendarId && a.SiteData.Id != assignData.SiteData.Id))
                    {
                        var oldCalendarItem = oldCalendarsIterator.First();
                        oldCalendarItem.Used = false;
                    }
                }
            }
            if (AssignData.Any() && oldCalendarId > 0)
            {
                // Only this site's entry for the old calendar is removed; the Used check above
                // runs before this removal, which is why it leaves out this site's own entry.
                var oldAssignedIterator = AssignData.Where(c => c.CalendarData.Id == oldCalendarId &&
                        c.SiteData.Id == assignData.SiteData.Id);
                if (oldAssignedIterator.Any())
                {
                    //remove old site
                    AssignData.Remove(oldAssignedIterator.First());
                }
            }
            UpdatedData.Add(assignData);
            AssignData.Add(assignData);
        }

        /// <summary>
        /// Starts the site timer only when it is stopped, so repeated assignments do not restart
        /// it.
        /// </summary>
        private void StartSiteOverwriteCalendar()
        {
            if (!_RunSiteCalendar.Enabled)
            {
                _RunSiteCalendar.Start();
            }
        }

        /// <summary>
        /// Returns true when IOCalAssignments already holds a row for this site and calendar and
        /// false when it holds none; a failed query or conversion returns null, and a failed
        /// connection returns false.
        /// </summary>
        private bool? CheckIsSiteAssignedToSameCalendar(string siteId, string calendarId)
        {
            if (!ConnectToDB())
            {
                return false;
            }
            try
            {
                // Both ids pass through Convert.ToUInt32, so only numbers reach the query text and
                // non-numeric input throws into the catch.
                string query = "select SiteId from IOCalAssignments where SiteId = " + Convert.ToUInt32(siteId) + " AND CalendarId = " + Convert.ToUInt32(calendarId);

                DataSet ds;
                Error error = DbWrapper.GetQueryResults(query, out ds);
                if (error != Error.NoError)
                {
                    s_log.Debug("failed to get calendar from database");
                    return null;
                }
                return ds.Tables[0].Rows.Count > 0;
            }
            catch (Exception ex)
            {
                s_log.Error("CheckIsSiteAssignedToSameCalendar error: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Returns the name stored for the id in IOCalendars, which is also the name of its file;
        /// returns null when there is no row, the query fails or the id is not numeric.
        /// </summary>
        private string GetFileNameById(string calendarId)
        {
            if (!ConnectToDB())
            {
                return null;
            }
            try
            {
                string query = "select CalendarName from IOCalendars where Id = " + Convert.ToUInt32(calendarId);

                DataSet ds;
                Error error = DbWrapper.GetQueryResults(query, out ds);
                if (error != Error.NoError)
                {
                    s_log.Debug("failed to get calendar from database");
                    return null;
                }

                if (ds.Tables[0].Rows.Count > 0)
                {
                    return ds.Tables[0].Rows[0]["CalendarName"].ToString();
                }
                return null;
            }
            catch (Exception ex)
            {
                s_log.Error("GetFileNameById error: " + ex.Message);
                return null;
            }
        }


        /// <summary>
        /// Creates IOCalendars and IOCalAssignments; GetAllCalendarsFromDB calls this when
        /// DbWrapper reports Error.NoCalendars. A table that already exists makes its CREATE fail,
        /// and the method then returns false.
        /// </summary>
        public bool AddCalendarsTables()
        {
            try
            {
                if (!ConnectToDB())
                {
                    return false;
                }

                string query = "CREATE TABLE IOCalendars ( 'Id' INTEGER, 'CalendarName' TEXT, PRIMARY KEY(Id) )";
                Error error = DbWrapper.ExecuteQuery(query);
                if (error != Error.NoError)
                {
                    s_log.Debug("failed to create IOCalendars table");
                    return false;
                }

                query = "CREATE TABLE IOCalAssignments ( 'SiteId' INTEGER NOT NULL, 'CalendarId' INTEGER NOT NULL )";
                error = DbWrapper.ExecuteQuery(query);
                if (error != Error.NoError)
                {
                    s_log.Debug("failed to create IOCalAssignments table");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                s_log.Error("AddCalendarsTables error: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Handles three cases. With old id 0 a new row is inserted. When the site already has a
        /// row for the new calendar, the old row is deleted so the pair is not stored twice.
        /// Otherwise the old row is moved to the new calendar. Example: moving site 5 from calendar
        /// 2 to 3 updates (5,2) to (5,3), unless (5,3) already exists, in which case (5,2) is
        /// deleted.
        /// </summary>
        private bool UpdateCalendarInDB(string siteId, string calendarId, uint oldCalendarId)
        {
            if (!ConnectToDB())
            {
                return false;
            }
            try
            {
                var siteIdValue = Convert.ToUInt32(siteId);
                var calendarIdValue = Convert.ToUInt32(calendarId);
                if (oldCalendarId == 0)
                {
                    string query = "insert into IOCalAssignments (SiteId, CalendarId) values('" + siteIdValue +
                        "','" + calendarIdValue + "')";
                    Error error = DbWrapper.ExecuteQuery(query);
                    if (error != Error.NoError)
                    {
                        s_log.Debug("failed to assign calendar to site");
                        return false;
                    } return true;
                }
                else
                {
                    // A null result, meaning the check failed, falls through to the update branch
                    // below.
                    var isExist = CheckIsSiteAssignedToSameCalendar(siteId, calendarId);
                    if (isExist == true)
                    {
                        //delete existing row
                        string query = "delete from IOCalAssignments where SiteId = " + siteIdValue + " AND CalendarId = " + oldCalendarId;
                        Error error = DbWrapper.ExecuteQuery(query);
                        if (error != Error.NoError)
                        {
                            s_log.Debug("failed to assign calendar to site");
                            return false;
                        } return true;
                    }
                    else
                    {
                        // The update matches on both site and old calendar, so the site's rows for
                        // other calendars are left alone.
                        string query = "update IOCalAssignments set CalendarId = " + calendarIdValue +
                           " where SiteId = " + siteIdValue + " AND CalendarId = " + oldCalendarId;
                        Error error = DbWrapper.ExecuteQuery(query);
                        if (error != Error.NoError)
                        {
                            s_log.Debug("failed to assign calendar to site");
                            return false;
                        } return true;
                    }
                }
            }
            catch (Exception ex)
            {
                s_log.Error("UpdateCalendarInDB error: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Deletes the rows first, and a database failure leaves memory untouched. Each id is then
        /// removed from AllCalendars and Calendars; an id that is missing makes First throw, which
        /// is logged, and the loop continues, so the method still returns true. Only IOCalendars
        /// and the two calendar lists are changed here.
        /// </summary>
        private bool DeleteCalendars(string ids)
        {
            if (!DeleteCalendarsFromDB(ids))
            {
                return false;
            }
            var idsArr = ids.Split(',');
            foreach (var id in idsArr)
            {
                try
                {
                    var calendarId = Convert.ToUInt32(id);
                    var item = AllCalendars.First(c => c.Id == calendarId);
                    if (item != null)
                    {
                        AllCalendars.Remove(item);
                    }

                    var calendar = Calendars.First(c => c.CalendarId == calendarId);
                    if (calendar != null)
                    {
                        // DeleteCalendar is called on the Calendar object before that object is
                        // taken out of the list.
                        calendar.DeleteCalendar();
                        Calendars.Remove(calendar);

                    }
                }
                catch (Exception ex)
                {
                    s_log.Error(ex);
                }
            }
            return true;
        }

        /// <summary>
        /// Removes the database row first and returns false if that fails. It then drops the
        /// matching assignment, removes the site from its Calendar, and marks the calendar unused
        /// once no assignment refers to it any more.
        /// </summary>
        private bool UnassignCalendar(string siteId, string calendarId)
        {
            if (!UnassignCalendarFromDB(siteId, calendarId))
            {
                return false;
            }
            try
            {
                var cId = Convert.ToInt32(calendarId);
                var sId = Convert.ToInt32(siteId);
                var assignedDataIterator = AssignData.Where(c => c.SiteData.Id == sId && c.CalendarData.Id == cId);
                if (assignedDataIterator.Any())
                {
                    AssignData.Remove(assignedDataIterator.First());
                    var calendarsIterator = Calendars.Where(c => c.CalendarId == cId);
                    if (calendarsIterator.Any())
                    {
                        var assignedCalendar = calendarsIterator.First();
                        assignedCalendar.DeleteSite((uint)sId);
                    }
                }
                var assignedCalendarsIterator = AssignData.Where(c => c.CalendarData.Id == cId);
                if (!assignedCalendarsIterator.Any())
                {
                    var allCalendarsIterator = AllCalendars.Where(c => c.Id == cId);
                    if (allCalendarsIterator.Any())
                    {
                        var allCalendar = allCalendarsIterator.First();
                        allCalendar.Used = false;
                    }
                }

            }
            catch (Exception ex)
            {
                s_log.Error("UnassignCalendar error: " + ex.Message);
                return false;
            }
            return true;
        }

        private bool UnassignCalendarFromDB(string siteId, string calendarId)
        {
            if (!ConnectToDB())
            {
                return false;
            }
            try
            {
                // Convert.ToUInt32 makes both values numbers before they go into the quoted
                // literals; non-numeric input throws into the catch below.
                string query = "DELETE from IOCalAssignments where SiteId='" + Convert.ToUInt32(siteId)
                + "'AND CalendarId='" + Convert.ToUInt32(calendarId) + "'";
                Error error = DbWrapper.ExecuteQuery(query);
                if (error != Error.NoError)
                {
                    s_log.Debug("failed to unassign calendar from DB");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                s_log.Error("UnassignCalendar error: " + ex.Message);
                return false;
            }
        }

        private bool DeleteCalendarsFromDB(string ids)
        {
            if (!ConnectToDB())
            {
                return false;
            }
            try
            {
                // Each id is parsed and rejoined, so "3, 7" becomes "3,7" because surrounding
                // spaces are accepted; an empty or non-numeric entry, as in "3,", throws and
                // nothing is deleted.
                var safeIds = string.Join(",", ids.Split(',').Select(i => Convert.ToUInt32(i)));
                string query = "DELETE from IOCalendars where Id IN (" + safeIds + ")";
                Error error = DbWrapper.ExecuteQuery(query);
                if (error != Error.NoError)
                {
                    s_log.Debug("Failed to delete calendars from DB");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                s_log.Error("DeleteCalendars error: " + ex.Message);
                return false;
            }

        }


        /// <summary>
        /// When DbWrapper reports Error.NoCalendars, the tables are created and the load succeeds
        /// with empty lists. A row whose file is missing is left out of both lists. A row that
        /// fails conversion ends the load with false and keeps the rows added before it. The result
        /// is sorted by name.
        /// </summary>
        private bool GetAllCalendarsFromDB()
        {
            if (!ConnectToDB())
            {
                return false;
            }
            string query = "Select Id, CalendarName from IOCalendars";

            DataSet ds;
            Error error = DbWrapper.GetQueryResults(query, out ds);
            if (error == Error.NoCalendars)
            {
                if (!AddCalendarsTables())
                {
                    return false;
                }
            }
            else if (error != Error.NoError)
            {
                s_log.Debug("failed to get all calendars from database");
                return false;
            }
            else //success
            {
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    try
                    {
                        var info = new ItemData()
                        {
                            Id = Convert.ToUInt32(row["Id"]),
                            Name = (string)row["CalendarName"]
                        };

                        // The stored name doubles as the file name, and this call checks that the
                        // file is inside the Calendars folder and exists.
                        var file = GetFullFileExists(info.Name);
                        if (file == null)
                        {
                            continue;
                        }
                        Calendars.Add(new Calendar(info.Id, file));
                        AllCalendars.Add(info);
                    }
                    catch (Exception ex)
                    {
                        s_log.Error("Load calendars error: ", ex);
                        return false;
                    }
                }
                AllCalendars = AllCalendars.OrderBy(c => c.Name).ToList();
            }
            return true;
        }

        /// <summary>
        /// Needs Sites, Calendars and AllCalendars loaded first: site names come from Sites, sites
        /// are attached to their Calendar objects, and calendars are marked used. The join returns
        /// one row per assignment. A bad row is logged and skipped, and an empty result leaves
        /// AssignData empty.
        /// </summary>
        private bool LoadAssignedCalendarsFromDB()
        {
            if (!ConnectToDB())
            {
                return false;
            }
            AssignData.Clear();
            string query = "select Id, CalendarName, SiteId from IOCalendars, IOCalAssignments where Id = CalendarId";
            DataSet ds;
            Error error = DbWrapper.GetQueryResults(query, out ds);
            if (error != Error.NoError)
            {
                s_log.Debug("failed to load assigned calendars from database");
                return false;
            }
            if (ds.Tables[0].Rows.Count == 0)
            {
                return true;
            }

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                try
                {
                    var siteId = Convert.ToUInt32(row["SiteId"]);
                    var calendarName = (string)row["CalendarName"];

                    var calendarInfo = new AssignData()
                    {
                        SiteData = new ItemData()
                        {
                            Id = siteId,
                            Name = GetSiteName(siteId)
                        },
                        CalendarData = new ItemData()
                        {
                            Id = Convert.ToUInt32(row["Id"]),
                            Name = calendarName
                        }
                    };

                    if (Calendars.Any())
                    {
                        var calendarsIterator = Calendars.Where(c => c.CalendarId == calendarInfo.CalendarData.Id);
                        if (calendarsIterator.Any())
                        {
                            var calendar = calendarsIterator.First();
                            calendar.AddSite(calendarInfo.SiteData.Id);
                            calendarInfo.CalendarTimezone = calendar.Timezone;
                        }
                    }

                    if (AllCalendars.Any())
                    {
                        var calendarsIterator = AllCalendars.Where(c => c.Id == calendarInfo.CalendarData.Id);
                        if (calendarsIterator.Any())
                        {
                            var calendarItem = calendarsIterator.First();
                            calendarItem.Used = true;
                        }
                    }

                    AssignData.Add(calendarInfo);
                }
                catch (Exception ex)
                {
                    s_log.Error("Load assigned calendars error: ", ex);
                }
            }
            // Sorted by site name; the default string comparer puts null names, from sites missing
            // in Sites, first.
            AssignData = AssignData.OrderBy(c => c.SiteData.Name).ToList();
            return true;
        }

        /// <summary>
        /// Reads the ports from the device before storing anything, so a device with no readable
        /// port is refused. AddDeviceToDB sets the device and port ids and counts, and only after
        /// it succeeds are the device and its ports added to memory. Any exception returns the same
        /// error string.
        /// </summary>
        private string PostDevice(string deviceAddress, string user, string password, string deviceName)
        {
            var serializerSettings = new JsonSerializerSettings
            {
                DateFormatHandling = DateFormatHandling.IsoDateFormat,
                DateTimeZoneHandling = DateTimeZoneHandling.Local
            };

            try
            {
                var device = new DeviceInfo();
                device.DeviceIP = deviceAddress;
                device.DeviceUser = user;
                device.DevicePassword = password;
                device.DeviceName = deviceName;
                device.Ports = GetDevicePortsFromDevice(device);

                if (!device.Ports.Any())
                {
                    return JsonConvert.SerializeObject("Error adding device", serializerSettings);
                }
                var added = AddDeviceToDB(device);
                if (added)
                {
                    Devices.Add(device);
                    Ports.AddRange(device.Ports);
                    if (device.Ports.Any())
                    {
                        return JsonConvert.SerializeObject(device, serializerSettings);
                    }
                }
                return JsonConvert.SerializeObject("Error adding device", serializerSettings);

            }
            catch (Exception ex)
            {
                s_log.Error("Error adding device: " + deviceAddress, ex);
                return JsonConvert.SerializeObject("Error adding device", serializerSettings);

            }

        }

        /// <summary>
        /// Reads the ports from the device and matches each stored port to a read one by PortIndex.
        /// When the direction or name differs, the stored port takes the new values and is saved,
        /// and its id stays the same. Ports found on only one side are left as they are, and the
        /// counts are recomputed from the stored ports. Failures are logged, not thrown.
        /// </summary>
        private void UpdateDevice(DeviceInfo device)
        {
            try
            {
                var ports = GetDevicePortsFromDevice(device);
                // The test is on the stored ports: a device with none stored has nothing to
                // update, whatever the read returned.
                if (!device.Ports.Any())
                {
                    return;
                }
                foreach (var portInfo in device.Ports.ToList())
                {
                    if (ports.Any())
                    {
                        var matchedPorts = ports.Where(p => p.PortIndex == portInfo.PortIndex);
                        var matchedPort = matchedPorts.FirstOrDefault();
                        {
                            if (matchedPort != null)
                            {
                                if (portInfo.IsInput != matchedPort.IsInput
                                    || portInfo.Name != matchedPort.Name)
                                {
                                    portInfo.IsInput = matchedPort.IsInput;
                                    portInfo.Name = matchedPort.Name;
                                    UpdatePortInDB(portInfo);
                                }
                            }
                        }
                    }
                }
                device.NumInputs = device.Ports.Count(p => p.IsInput == 1);
                device.NumOutputs = device.Ports.Count(p => p.IsInput == 0);
            }
            catch (Exception ex)
            {
                s_log.Error("Cannot get device data device: " + device.DeviceIP, ex);
            }
        }

        /// <summary>
        /// Requests the IOPort parameter list with basic authentication. If the body mentions both
        /// "401" and "unauthorized", the request is sent again with digest credentials. Every
        /// "root.IOPort.I" found starts a port that AddPort parses, and ports are numbered from 0
        /// in the order found. An unreachable device or unparsable body gives an empty list.
        /// </summary>
        private List<PortInfo> GetDevicePortsFromDevice(DeviceInfo device)
        {
            var ports = new List<PortInfo>();

            var cookies = new CookieContainer();
            string url = "http://" + device.DeviceIP;
            var client = new RestClient(url)
            {
                FollowRedirects = false,
                CookieContainer = cookies,
                Timeout = 10000,
                Authenticator = new HttpBasicAuthenticator(device.DeviceUser, device.DevicePassword)
            };
            string resource = "axis-cgi/param.cgi?action=list&group=IOPort";
            s_log.Debug("Get device: http://" + device.DeviceIP + "/axis-cgi/param.cgi?action=list&group=IOPort");
            var request = new RestRequest(resource, Method.GET);
            IRestResponse response = client.Execute(request);
            string content = response.Content;
            s_log.Debug("Got device: http://" + device.DeviceIP + "/axis-cgi/param.cgi?action=list&group=IOPort");

            if (content.ToLower().Contains("401") && content.ToLower().Contains("unauthorized"))
            {
                var credenCache = new CredentialCache();
                credenCache.Add(new Uri("http://" + device.DeviceIP), "Digest", new NetworkCredential(device.DeviceUser, device.DevicePassword));
                request.Credentials = credenCache;
                response = client.Execute(request);
                content = response.Content;
            }
            //Direction
            var directionFinished = false;
            // Example: after "root.IOPort.I" the position points at "0.Direction=input"; AddPort
            // reads that port's lines and leaves the position past them, so the next search finds
            // the "root.IOPort.I1" lines. A null from AddPort does not use up an index.
            var curIx = 0;
            var portIndex = 0;
            while (!directionFinished && curIx != -1)
            {
                string portStr = "root.IOPort.I";
                curIx = content.IndexOf(portStr, curIx);
                if (curIx != -1)
                {
                    curIx += portStr.Length;
                    var newPort = AddPort(content, portIndex, ref curIx);
                    if (newPort != null)
                    {
                        ports.Add(newPort);
                        portIndex++;
                    }
                }
                else
                {
                    directionFinished = true;
                }
            }
            s_log.Debug("device: http://" + device.DeviceIP + " returned: " + ports.Count + " ports");
            // The raw body is logged only when nothing was parsed, to show what the device
            // returned.
            if (ports.Count == 0)
            {
                s_log.Debug("device: http://" + device.DeviceIP + " output: " + content);
            }

            return ports;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its '...' SQL literal, for example
        /// it's becomes it''s; a null value throws.
        /// </summary>
        private string ToSqlString(string str)
        {
            str = str.Replace("'", "''");
            return str;
        }

        /// <summary>
        /// Inserts the device and takes Max(Id) as its id, then inserts each port the same way,
        /// setting its DeviceId, Id and the device's input and output counts. The counts are added
        /// to, so they assume a new DeviceInfo starting at 0. A failed port insert returns false
        /// and leaves the device row and earlier port rows in the database.
        /// </summary>
        public bool AddDeviceToDB(DeviceInfo device)
        {
            if (!ConnectToDB())
            {
                return false;
            }

            string query = "insert into IODevices (IpAddress,User,Password, Name) values('" + ToSqlString(device.DeviceIP) + "','" +
                ToSqlString(device.DeviceUser) + "','" + ToSqlString(device.DevicePassword) + "','" + ToSqlString(device.DeviceName) +
                "'); SELECT Max(Id) from IODevices";
            int deviceId = 0;
            Error error = DbWrapper.ExecuteScalar(query, out deviceId);
            if (error != Error.NoError)
            {
                s_log.Debug("failed to add device to DB");
                return false;
            }
            device.Id = deviceId;
            foreach (var port in device.Ports)
            {
                port.DeviceId = deviceId;
                query = "insert into IODevicePorts (PortIndex,Name,IsInput,DeviceId) values('" + port.PortIndex +
                    "','" + ToSqlString(port.Name) + "','" + port.IsInput + "','" +
                      deviceId + "'); SELECT Max(Id) from IODevicePorts";
                int portId = 0;
                error = DbWrapper.ExecuteScalar(query, out portId);
                if (error != Error.NoError)
                {
                    s_log.Debug("failed to add port to DB");
                    return false;
                }
                port.Id = portId;
                if (port.IsInput == 1)
                {
                    device.NumInputs += 1;
                }
                else
                {
                    device.NumOutputs += 1;
                }

            }

            return true;
        }

        public bool RemoveDeviceFromDB(DeviceInfo device)
        {
            if (!ConnectToDB())
            {
                return false;
            }
            // Both deletes run in one call, removing the device row and all its port rows.
            string query = "DELETE from IODevices where Id='" + device.Id
                + "';DELETE from IODevicePorts where DeviceId='" + device.Id + "'";
            Error error = DbWrapper.ExecuteQuery(query);
            if (error != Error.NoError)
            {
                s_log.Debug("failed to remove device from DB");
                return false;
            }
            return true;
        }

        public bool UpdateDeviceInDB(DeviceInfo device)
        {
            if (!ConnectToDB())
            {
                return false;
            }
            // The address is not updated, because it is the key EditDevice and DeleteDevice use to
            // find the device.
            string query = "update IODevices set User = '" + ToSqlString(device.DeviceUser) + "', Password = '" +
                ToSqlString(device.DevicePassword) + "' ,Name = '" + ToSqlString(device.DeviceName) + "' where Id = " + device.Id;
            Error error = DbWrapper.ExecuteQuery(query);
            if (error != Error.NoError)
            {
                s_log.Debug("failed to update device in DB");
                return false;
            }
            return true;
        }

        public bool UpdatePortInDB(PortInfo port)
        {
            if (!ConnectToDB())
            {
                return false;
            }
            // Only direction and name are written; the port keeps its id and PortIndex.
            string query = "update IODevicePorts set IsInput = '" + port.IsInput + "', Name = '" +
                ToSqlString(port.Name) + "' where Id = " + port.Id;
            Error error = DbWrapper.ExecuteQuery(query);
            if (error != Error.NoError)
            {
                s_log.Debug("failed to update Port in DB");
                return false;
            }
            return true;
        }

        /// <summary>
        /// RulesConfiguration holds only rules with at least one link. A rule with no row is
        /// inserted unless both ports are 0; a rule with a row has it deleted when both ports are 0
        /// and updated otherwise. Example: clearing both links of a stored rule deletes its row,
        /// and a new rule with both links 0 writes nothing and returns true.
        /// </summary>
        public bool UpdateRuleInDB(RuleInfo rule)
        {
            if (!ConnectToDB())
            {
                return false;
            }

            string query = "select RuleId from RulesConfiguration where RuleId = " + rule.RuleId;
            int ruleId;
            Error error = DbWrapper.ExecuteScalar(query, out ruleId);
            string updateQuery = string.Empty;
            if (error != Error.NoError)
            {
                s_log.Debug("failed to get rule " + rule.RuleName + " from DB");
            }
            if (ruleId == 0)
            {
                if (rule.InputId == 0 && rule.OutputId == 0)
                {
                    return true;
                }
                updateQuery = "insert into RulesConfiguration (RuleId,InputPortId,OutputPortId) values('" +
                  rule.RuleId + "','" + rule.InputId + "','" + rule.OutputId + "')";
            }
            else
            {
                if (rule.InputId == 0 && rule.OutputId == 0)
                {
                    updateQuery = "DELETE from RulesConfiguration where RuleId='" + rule.RuleId + "'";
                }
                else
                {
                    updateQuery = "update RulesConfiguration set InputPortId = '" + rule.InputId +
                      "', OutputPortId = '" + rule.OutputId + "' where RuleId = " + rule.RuleId;
                }
            }
            error = DbWrapper.ExecuteQuery(updateQuery);
            if (error != Error.NoError)
            {
                s_log.Debug("failed to update rule " + rule.RuleName + " in DB");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads devices and ports, attaches ports to devices by DeviceId and counts inputs and
        /// outputs. It then clears Rules and loads RulesConfiguration into rulesDataSet for the
        /// next RefreshRules. A failed query returns false. Ports is replaced only after the port
        /// query succeeds and Devices only after that, so a device failure changes neither.
        /// </summary>
        public bool ReadInfoFromDB()
        {
            if (!ConnectToDB())
            {
                return false;
            }



            string query = "Select * from IODevices";

            DataSet ds;
            Error error = DbWrapper.GetQueryResults(query, out ds);
            if (error != Error.NoError)
            {
                s_log.Debug("failed to get devices from DB");
                return false;
            }
            var DevicesList = new List<DeviceInfo>();
            DeviceInfo info;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                info = new DeviceInfo();
                info.Id = Convert.ToInt32(row["Id"]);
                info.DeviceIP = (string)row["IpAddress"];
                info.DeviceUser = (string)row["User"];
                info.DevicePassword = (string)row["Password"];
                // A null Name column falls back to the device's address, so every device shows a
                // name.
                if (!(row["Name"] is DBNull))
                {
                    info.DeviceName = (string)row["Name"];
                }
                else
                {
                    info.DeviceName = info.DeviceIP;
                }
                DevicesList.Add(info);
            }

            query = "Select * from IODevicePorts";

            error = DbWrapper.GetQueryResults(query, out ds);
            if (error != Error.NoError)
            {
                s_log.Debug("failed to get device ports from DB");
                return false;
            }
            var portsList = new List<PortInfo>();
            PortInfo port;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                port = new PortInfo();
                port.Id = Convert.ToInt32(row["Id"]);
                port.Name = (string)row["Name"];
                port.IsInput = Convert.ToInt32(row["IsInput"]);
                port.DeviceId = Convert.ToInt32(row["DeviceId"]);
                port.PortIndex = Convert.ToInt32(row["PortIndex"]);
                portsList.Add(port);

            }
            Ports = portsList;
            foreach (var device in DevicesList)
            {
                device.Ports = Ports.Where(p => p.DeviceId == device.Id).ToList();
                device.NumInputs = device.Ports.Count(p => p.IsInput == 1);
                device.NumOutputs = device.Ports.Count(p => p.IsInput == 0);
            }

            Devices = DevicesList;

            //Clear rules
            Rules.Clear();
            // Only the rows are read here; RefreshRules and AddToRuleList apply them once the LBS
            // rules are known.
            query = "Select * from RulesConfiguration";

            error = DbWrapper.GetQueryResults(query, out rulesDataSet);
            if (error != Error.NoError)
            {
                s_log.Debug("failed to get rules from DB");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Connects only when DbWrapper is not already connected, so later calls reuse the same
        /// connection. The path is the assembly folder plus DB_Name. Exceptions are logged and give
        /// false.
        /// </summary>
        private bool ConnectToDB()
        {
            try
            {
                if (!DbWrapper.IsConnected)
                {
                    string extension = @".sqlite";
                    string path = Assembly.GetExecutingAssembly().Location;
                    FileInfo info = new FileInfo(path);
                    var result = DbWrapper.ConnectDB(info.DirectoryName + "\\" + DB_Name);
                    if (result == Error.DbFileExist)
                    {
                        s_log.Debug("failed to find db file: " + info.DirectoryName + "\\" + DB_Name + extension);
                        return false;
                    }
                    if (result != Error.NoError)
                    {
                        s_log.Debug("failed to connect to DB" + result);
                        return false;
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                s_log.Error(e);
                return false;
            }
        }

        /// <summary>
        /// From curIx, finds the setting name and returns the text between the next '=' and the
        /// next newline, moving curIx to that newline. Example: "a.Name=Door\n" with setting "Name"
        /// returns "Door". If the setting is not found, curIx becomes -1 and any later call returns
        /// null at once.
        /// </summary>
        public string GetPortSettingValue(string input, string setting, ref int curIx)
        {
            try
            {
                if (curIx == -1)
                {
                    return null;
                }
                curIx = input.IndexOf(setting, curIx);
                if (curIx != -1)
                {
                    var valIx = input.IndexOf("=", curIx);
                    if (valIx != -1)
                    {
                        var endIx = input.IndexOf("\n", valIx);
                        if (endIx != -1)
                        {
                            curIx = endIx;
                            return input.Substring(valIx + 1, endIx - valIx - 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                s_log.Error("Cannot get ports settings: ", ex);
            }
            return null;
        }

        /// <summary>
        /// Builds one port from the lines that follow curIx. The index text runs from curIx up to
        /// the next '.', for example "0" in "0.Direction=input". Lines are read one at a time while
        /// the text from curIx still contains this port's prefix. A name is stored only when it
        /// matches the direction already read, so the Direction line must come first. An exception
        /// returns null.
        /// </summary>
        public PortInfo AddPort(string input, int portIndex, ref int curIx)
        {
            try
            {
                if (curIx == -1)
                {
                    return null;
                }
                var port = new PortInfo();
                port.PortIndex = portIndex;
                var directionIx = 0;
                var tempIx = input.IndexOf(".", curIx);
                // With no '.' after curIx, IndexOf returns -1, Substring throws, and the catch
                // returns null.
                var indexStr = input.Substring(curIx, tempIx - curIx);
                if (string.IsNullOrEmpty(indexStr))
                {
                    return port;
                }
                while (directionIx != -1)
                {
                    var paramFound = false;
                    directionIx = input.IndexOf("root.IOPort.I" + indexStr, curIx);

                    if (directionIx != -1)
                    {
                        var paramSetting = input.IndexOf("=", curIx);
                        if (paramSetting != -1)
                        {
                            // The key is the text from curIx to the next '=', and Contains picks
                            // the field, so both "root.IOPort.I0.Direction" and
                            // "root.IOPort.I0.Input.Trig" are recognised by their endings.
                            var subs = input.Substring(curIx, paramSetting - curIx);
                            if (subs.Contains("Configurable"))
                            {
                                var configurable = GetSettingValue(input, paramSetting, ref curIx);
                                if (configurable != null)
                                {
                                    port.Configurable = (configurable.ToLower() == "yes");
                                }
                                paramFound = true;
                            }
                            else if (subs.Contains("Direction"))
                            {
                                var portDirection = GetSettingValue(input, paramSetting, ref curIx);
                                if (portDirection != null)
                                {
                                    // Any value other than "input", ignoring case, marks the port
                                    // as an output (0).
                                    port.IsInput = (portDirection.ToLower() == "input") ? 1 : 0;
                                }
                                paramFound = true;
                            }

                            //input port
                            else if (subs.Contains("Input.Name"))
                            {
                                var portName = GetSettingValue(input, paramSetting, ref curIx);
                                if (portName != null && port.IsInput == 1)
                                {
                                    port.Name = portName;
                                }
                                paramFound = true;
                            }
                            else if (subs.Contains("Input.Trig"))
                            {
                                var portBtn = GetSettingValue(input, paramSetting, ref curIx);
                                if (portBtn != null)
                                {
                                    // Any value other than "closed" counts as active.
                                    port.InputIsActive = (portBtn.ToLower() != "closed");
                                }
                                paramFound = true;
                            }

                            //output port
                            else if (subs.Contains("Output.Name"))
                            {
                                var portName = GetSettingValue(input, paramSetting, ref curIx);
                                if (portName != null && port.IsInput == 0)
                                {
                                    port.Name = portName;
                                }
                                paramFound = true;
                            }
                            else if (subs.Contains("Output.Active"))
                            {
                                var circuitOpen = GetSettingValue(input, paramSetting, ref curIx);
                                if (circuitOpen != null)
                                {
                                    port.OutputIsActive = (circuitOpen.ToLower() != "closed");
                                }
                                paramFound = true;
                            }
                            else if (subs.Contains("Output.Button"))
                            {
                                var portBtn = GetSettingValue(input, paramSetting, ref curIx);
                                if (portBtn != null)
                                {
                                    port.OutputButton = portBtn;
                                }
                                paramFound = true;
                            }
                            else if (subs.Contains("Output.PulseTime"))
                            {
                                var itemStr = GetSettingValue(input, paramSetting, ref curIx);
                                if (itemStr != null)
                                {
                                    uint res;
                                    // A pulse time that does not parse as a uint leaves the port's
                                    // default value.
                                    if (uint.TryParse(itemStr, out res))
                                    {
                                        port.OutputPulseTime = res;
                                    }
                                    paramFound = true;
                                }
                            }

                            // An unrecognised key still has its line consumed, which moves curIx
                            // past it; without this the same line would be found again.
                            if (!paramFound)
                            {
                                GetSettingValue(input, paramSetting, ref curIx);
                            }
                        }
                    }
                }
                return port;
            }
            catch (Exception ex)
            {
                s_log.Error("Cannot get ports settings: ", ex);
                return null;
            }
        }

        /// <summary>
        /// startIndex is the position of '='. Returns the text up to the next newline and moves
        /// curIx to the start of the following line. Example: "Direction=input\n" with '=' at 9
        /// returns "input". When no newline follows, it returns null and curIx stays where it was.
        /// </summary>
        private string GetSettingValue(string input, int startIndex, ref int curIx)
        {
            //find end of line
            var valIx = input.IndexOf("\n", startIndex);
            if (valIx != -1)
            {
                curIx = valIx + 1;
                return input.Substring(startIndex + 1, valIx - startIndex - 1);
            }
            return null;
        }
    }
}
