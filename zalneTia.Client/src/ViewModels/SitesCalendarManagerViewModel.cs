/*
 * Backs a WPF window that shows which calendar is assigned to which site, and lets the user
 * refresh, add, edit and remove those assignments through a REST web service. Commands call public
 * methods that start background threads. Each thread sends one RestSharp request to
 * CommonUtils.WebServiceAddress and treats a transport error, or a body containing "error" in any
 * letter case, as failure. Dialogs and collection changes go back to the UI through the parent
 * window's Dispatcher. AssignedCalendars holds the site-calendar pairs on screen, and
 * _allCalendars caches every known calendar with a Used flag kept in step with those pairs. Add
 * and Edit share one path: _calendarSettingsMode is set, sites load, the assignment dialog opens,
 * and an accepted dialog sends the matching request.
 */
namespace zalneTia.Client.ViewModels {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Net;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Windows;
    using System.Windows.Input;
    using garriRio.Utils;
    using RestSharp;
    using Newtonsoft.Json;
    using log4net;
    using zalneTia.Client.Commands;
    using zalneTia.Client.Properties;
    using zalneTia.Client.Views;

    /// <summary>
    /// Every bindable setter stores its value and raises PropertyChanged with the property name,
    /// even when the value is unchanged. Several of these setters are also called from worker
    /// threads.
    /// </summary>
    public class SitesCalendarManagerViewModel : INotifyPropertyChanged {
        #region Static

        /// <summary>
        /// Shared by all instances. Every request address and every caught exception from the
        /// worker threads is written here.
        /// </summary>
        private static ILog s_log = LogManager.GetLogger(typeof(SitesCalendarManagerViewModel));

        #endregion Static

        /// <summary>
        /// Reads the stored web service settings into ServerAddress and ServerPort, creates both
        /// collections, and starts the first load at once.
        /// </summary>
        public SitesCalendarManagerViewModel(Window mainWindow) {
            this.parentWindow = mainWindow;
            CommonUtils.LoadWebServiceSettings();
            this.ServerAddress = CommonUtils.Address;
            this.ServerPort = CommonUtils.Port;
            // Both collections must exist before RefreshServer runs. It clears AssignedCalendars
            // straight away, and its threads later read and replace _allCalendars.
            this.AssignedCalendars = new ObservableCollection<AssignData>();
            this._allCalendars = new List<ItemData>();
            this.RefreshServer();
            // Hook-up window events
            this.parentWindow.Closing += new CancelEventHandler(this.parentWindow_Closing);
        }

        /// <summary>
        /// Raised only by Close. If nothing has subscribed, Close does nothing.
        /// </summary>
        public event EventHandler CloseApp;

        #region Event handlers

        // Called when the window is about to close
        void parentWindow_Closing(object sender, CancelEventArgs e) {
        }

        #endregion

        #region Properties

        public string ServerAddress {
            get {
                return _serverAddress;
            }
            set {
                _serverAddress = value;
                this.OnPropertyChanged("ServerAddress");
            }
        }
        public string ServerPort {
            get {
                return _serverPort;
            }
            set {
                _serverPort = value;
                this.OnPropertyChanged("ServerPort");
            }
        }
        public Cursor LocalCursor {
            get {
                return _localCursor;
            }
            set {
                _localCursor = value;
                this.OnPropertyChanged("LocalCursor");
            }
        }
        /// <summary>
        /// Set to false only while an add or edit request is in flight. It returns to true after
        /// the response or an exception.
        /// </summary>
        public bool FinishLoad {
            get {
                return _finishLoad;
            }
            set {
                _finishLoad = value;
                this.OnPropertyChanged("FinishLoad");
            }
        }
        /// <summary>
        /// False while sites, assignments or the refresh are loading. Each of those threads sets it
        /// back to true on every exit path, including errors and exceptions.
        /// </summary>
        public bool Connected {
            get {
                return _connected;
            }
            set {
                _connected = value;
                this.OnPropertyChanged("Connected");
            }
        }
        /// <summary>
        /// Status text for the assignment list. It is set to a loading message while requests run
        /// and to the "no assigned calendars" text after most loads.
        /// </summary>
        public string CalendarsDescription {
            get {
                return _calendarsDescription;
            }
            set {
                _calendarsDescription = value;
                this.OnPropertyChanged("CalendarsDescription");
            }
        }
        public ObservableCollection<AssignData> AssignedCalendars {
            get {
                return _assignedCalendars;
            }
            set {
                _assignedCalendars = value;
                this.OnPropertyChanged("AssignedCalendars");
            }
        }
        /// <summary>
        /// Derived value, written only by the SelectedAssignments setter. It is shown in the
        /// unassign confirmation message.
        /// </summary>
        public int SelectedAssignmentsCount {
            get {
                return _selectedAssignmentsCount;
            }
            set {
                _selectedAssignmentsCount = value;
                this.OnPropertyChanged("SelectedAssignmentsCount");
            }
        }
        public IList SelectedAssignments {
            get {
                return _selectedAssignments;
            }
            set {
                _selectedAssignments = value;
                // Counts only AssignData entries. A selection of two AssignData rows plus one
                // object of another type gives 2, and null gives 0.
                this.SelectedAssignmentsCount = value == null ? 0 : this._selectedAssignments.OfType<AssignData>().Count();
                this.OnPropertyChanged("SelectedAssignments");
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Each command is built on first read and cached in its field, so bindings always get the
        /// same instance. The command parameter is ignored.
        /// </summary>
        public ICommand CloseCommand {
            get {
                return this._closeCommand ?? (this._closeCommand = new RelayCommand(param => {
                    this.Close();
                }));
            }
        }

        public ICommand RefreshCommand {
            get {
                return this._refreshCommand ?? (this._refreshCommand = new RelayCommand(param => {
                    this.RefreshServer();
                }));
            }
        }

        public ICommand AddCalendarCommand {
            get {
                return this._addCalendarCommand ?? (this._addCalendarCommand = new RelayCommand(param => {
                    this.AddCalendarServer();
                }));
            }
        }

        public ICommand EditCalendarCommand {
            get {
                return this._editCalendarCommand ?? (this._editCalendarCommand = new RelayCommand(param => {
                    this.EditCalendarServer();
                }));
            }
        }

        public ICommand UnassignCalendarCommand {
            get {
                return this._unassignCalendarCommand ?? (this._unassignCalendarCommand = new RelayCommand(param => {
                    this.UnassignCalendarServer();
                }));
            }
        }

        public ICommand ManageCalendarsCommand {
            get {
                return this._manageCalendarsCommand ?? (this._manageCalendarsCommand = new RelayCommand(param => {
                    this.ManageCalendarsServer();
                }));
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Leaves closing to the CloseApp subscriber.
        /// </summary>
        public void Close() {
            if (CloseApp != null)
                CloseApp(this, new EventArgs());
        }

        public void RefreshServer() {
            // Passes the edited address and port to CommonUtils before the background thread
            // builds its request from CommonUtils.WebServiceAddress.
            CommonUtils.UpdateWebServiceSettings(this.ServerAddress, this.ServerPort);
            // Cleared on the calling thread before the reload starts, so the rows fetched by
            // RefreshCalendarsThread replace the old ones instead of being added after them.
            this.AssignedCalendars.Clear();
            Thread thread = new Thread(this.RefreshCalendarsThread) { IsBackground = true };
            thread.Start();
        }

        /// <summary>
        /// Add assigns calendars to sites
        /// </summary>
        public void AddCalendarServer() {
            // The mode must be set before LoadSites, because LoadSitesThread and later
            // AssignCalendarThread both branch on it.
            this._calendarSettingsMode = CalendarSettingsMode.Add;
            this.LoadSites();
        }

        /// <summary>
        /// Edit assigned calendar
        /// </summary>
        public void EditCalendarServer() {
            this._calendarSettingsMode = CalendarSettingsMode.Edit;
            this.LoadSites();
        }

        /// <summary>
        /// Opens Manage Calendars view dialog
        /// </summary>
        public void ManageCalendarsServer() {
            CalendarsManagerView dialog = new CalendarsManagerView();
            // Hands over the shared _allCalendars list and subscribes to both events, so that
            // calendars added or deleted in the dialog update this cache. ShowDialog blocks until
            // the dialog closes.
            this._calendarsManager = new CalendarsManagerViewModel(dialog, this._allCalendars);
            this._calendarsManager.CalendarsDeleted += this.CalendarsDeleted;
            this._calendarsManager.CalendarAdded += this.CalendarAdded;
            dialog.DataContext = this._calendarsManager;
            dialog.ShowDialog();
        }

        /// <summary>
        /// Adds calendar to list
        /// </summary>
        void CalendarAdded(object sender, CommonUtils.CalendarItemArgs e) {
            // With an empty cache, every incoming calendar is added. Otherwise only unknown ids
            // are added. A known id that also appears in AssignedCalendars triggers a full reload
            // of the assignments. Example: the cache holds ids 1 and 2, calendar 2 is assigned,
            // and the event carries 2 and 3. Result: 3 is added and the assignments reload.
            bool reload = false;
            if (_allCalendars.Any()) {
                foreach (ItemData calendar in e.CalendarItems) {
                    if (_allCalendars.Any(c => c.Id == calendar.Id)) {
                        if (AssignedCalendars.Any(c => c.CalendarData.Id== calendar.Id))
                            reload = true;
                    }
                    else
                        _allCalendars.Add(calendar);
                }
                if (reload)
                    LoadAllAssignments();
            }
            else {
                foreach (ItemData calendar in e.CalendarItems)
                    _allCalendars.Add(calendar);
            }
            // Replaces the field with a new list sorted by Name, so it has to run after all the
            // additions above.
            _allCalendars = _allCalendars.OrderBy(c => c.Name).ToList();
        }

        /// <summary>
        /// Deletes calendars from all calendars list
        /// </summary>
        void CalendarsDeleted(object sender, CommonUtils.CalendarItemArgs e) {
            // Removes the first cached entry with each deleted id. Ids that are not in the cache
            // are ignored.
            if (e.CalendarItems.Any()) {
                foreach (ItemData delCalendar in e.CalendarItems) {
                    IEnumerable<ItemData> calendars = _allCalendars.Where(c => c.Id == delCalendar.Id);
                    if (calendars.Any()) _allCalendars.Remove(calendars.First());
                }
            }
        }

        /// <summary>
        /// Unassigns calendar from selected sites
        /// </summary>
        public void UnassignCalendarServer() {
            // Asks for confirmation and shows the selected count. Only a No answer cancels; any
            // other result goes on to the request thread.
            if (CommonUtils.DisplayUserMessage(ImageType.ImageQueryYesNo, Resources.Res_Warning, string.Format(Resources.Res_AskUnassignCalendar, this.SelectedAssignmentsCount)) == MessageBoxResult.No)
                return;
            Thread thread = new Thread(this.UnassignCalendarThread) { IsBackground = true };
            thread.Start();
        }

        /// <summary>
        /// Gets all sites
        /// </summary>
        private void LoadSites() {
            Thread thread = new Thread(this.LoadSitesThread) { IsBackground = true };
            thread.Start();
        }

        /// <summary>
        /// Gets all assigned calendars to refresh the assigned calendars list
        /// </summary>
        private void LoadAllAssignments() {
            // Called from CalendarAdded when an added calendar is already in use, so the rows are
            // fetched again from the server.
            Thread thread = new Thread(this.LoadAllAssignmentsThread) { IsBackground = true };
            thread.Start();
        }

        /// <summary>
        /// Gets all calendars
        /// </summary>
        private void LoadAllCalendars() {
            Thread thread = new Thread(this.LoadAllCalendarsThread) { IsBackground = true };
            thread.Start();
        }

        /// <summary>
        /// Gets all calendars
        /// </summary>
        private void LoadAllCalendarsThread() {
            // On success, replaces the whole calendar cache. On failure, it only logs and keeps
            // the previous cache, and no message is shown to the user.
            try {
                this.LocalCursor = Cursors.Wait;
                CookieContainer cookie = new CookieContainer();
                RestClient client = new RestClient(CommonUtils.WebServiceAddress);
                client.FollowRedirects = false;
                client.CookieContainer = cookie;
                string address = "/allcalendars/";
                s_log.Info("Get all calendars: " + address);
                RestRequest request = new RestRequest(address, Method.GET);
                IRestResponse response = client.Execute(request);
                this.LocalCursor = Cursors.Arrow;
                if (response.Content.ToLower().Contains("error") || response.ErrorMessage != null) {
                    // A transport error (non-null ErrorMessage) picks the no-connection text.
                    // Otherwise the body mentioned an error, so the load-failure text is used.
                    string errorText = response.ErrorMessage != null ? Resources.Res_NoConnection : Resources.Res_ErrorLoadCalendars;
                    s_log.Error("Get all calendars error: " + errorText);
                    return;
                }
                // The new list replaces any entries previously added by CalendarAdded or removed
                // by CalendarsDeleted.
                this._allCalendars = JsonConvert.DeserializeObject<List<ItemData>>(response.Content);
            }
            catch (Exception ex) {
                this.LocalCursor = Cursors.Arrow;
                s_log.Error("Get all calendars error: ", ex);
            }
        }

        /// <summary>
        /// Gets all sites
        /// </summary>
        private void LoadSitesThread() {
            // Fetches the sites, then opens the assignment dialog on the UI thread in the current
            // mode. If the dialog is accepted, it starts AssignCalendarThread.
            try {
                this.Connected = false;
                this.CalendarsDescription = Resources.Res_LoadingSites;
                this.LocalCursor = Cursors.Wait;
                CookieContainer cookie = new CookieContainer();
                RestClient client = new RestClient(CommonUtils.WebServiceAddress);
                client.FollowRedirects = false;
                client.CookieContainer = cookie;
                string address = "/sites/";
                s_log.Info("Get Sites: " + address);
                RestRequest request = new RestRequest(address, Method.GET);
                IRestResponse response = client.Execute(request);
                this.LocalCursor = Cursors.Arrow;
                if (response.Content.ToLower().Contains("error") || response.ErrorMessage != null) {
                    // BeginInvoke only queues the message. This thread carries on at once and sets
                    // the same status text itself.
                    this.parentWindow.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => {
                        CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Resources.Res_Error, Resources.Res_NoConnection);
                        this.CalendarsDescription = Resources.Res_NoAssignedCalendars;
                    }));
                    this.CalendarsDescription = Resources.Res_NoAssignedCalendars;
                    this.Connected = true;
                    return;
                }
                // The body maps site id to site name, and this map is passed to the dialog in Add
                // mode.
                Dictionary<uint, string> sites = JsonConvert.DeserializeObject<Dictionary<uint, string>>(response.Content);
                if (!sites.Any()) {
                    this.parentWindow.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => {
                        CommonUtils.DisplayUserMessage(ImageType.ImageInformation, Resources.Res_Information, Resources.Res_NoSites);
                        this.CalendarsDescription = Resources.Res_NoAssignedCalendars;
                    }));
                    this.Connected = true;
                    return;
                }
                // The dialog is built and shown on the UI thread. This worker does not wait for it
                // and goes straight on to the status updates at the end of the method.
                this.parentWindow.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => {
                    AssignCalendarView dialog = new AssignCalendarView();
                    this._assignCalendars = new AssignCalendarViewModel(dialog, this._calendarSettingsMode);
                    this._assignCalendars.CalendarAdded += this.CalendarAdded;
                    if (this._calendarSettingsMode == CalendarSettingsMode.Add)
                        this._assignCalendars.InitSettings(sites, this._allCalendars, null);
                    else if (this._calendarSettingsMode == CalendarSettingsMode.Edit) {
                        // In Edit mode, a site may appear only once among the selected rows.
                        // Example: two selected rows for site 4 with calendars 1 and 2 show the
                        // multiple-assignments message, and the dialog never opens.
                        List<AssignData> selAssignedCalendars = SelectedAssignments.OfType<AssignData>().ToList();
                        IEnumerable<IGrouping<uint, AssignData>> assignmentsBySite = selAssignedCalendars.GroupBy(s => s.SiteData.Id);
                        foreach (IGrouping<uint, AssignData> asg in assignmentsBySite) {
                            if (asg.Count() > 1) {
                                CommonUtils.DisplayUserMessage(ImageType.ImageInformation, Resources.Res_Information, Resources.Res_MultipleAssignments);
                                return;
                            }
                        }
                        // The sites map is not passed in Edit mode. The dialog is initialised from
                        // the selected assignments instead.
                        this._assignCalendars.InitSettings(null, this._allCalendars, selAssignedCalendars);
                    }
                    // Copies the selection now, because EditAssignment runs later on another
                    // thread and reads this copy rather than the live selection.
                    if (SelectedAssignments != null) this._selectedAssignData = this._selectedAssignments.OfType<AssignData>().ToList();
                    dialog.DataContext = this._assignCalendars;
                    // Blocks this dispatcher callback until the dialog closes. Accepted is read
                    // afterwards to decide whether to send the assignment.
                    dialog.ShowDialog();
                    if (this._assignCalendars.Accepted) {
                        Thread thread = new Thread(this.AssignCalendarThread) { IsBackground = true };
                        thread.Start();
                    }

                }));

            }
            catch (Exception ex) {
                this.LocalCursor = Cursors.Arrow;
                s_log.Error("Get sites error: ", ex);
            }
            // Reached after the dialog has been queued and also after an exception, so the status
            // is reset and Connected returns to true in both cases.
            this.CalendarsDescription = Resources.Res_NoAssignedCalendars;
            this.Connected = true;
        }

        /// <summary>
        /// Assigns calendars in a thread
        /// </summary>
        private void AssignCalendarThread() {
            // Nothing is sent when the dialog listed no sites. Otherwise the mode chosen by
            // AddCalendarServer or EditCalendarServer picks the request.
            if (!this._assignCalendars.Sites.Any())
                return;
            if (this._calendarSettingsMode == CalendarSettingsMode.Add)
                AddNewAssignment(this._assignCalendars.SelectedCalendar.Id);
            else if (this._calendarSettingsMode == CalendarSettingsMode.Edit)
                EditAssignment(this._assignCalendars.SelectedCalendar.Id);
        }

        /// <summary>
        /// Assigns selected sites to the selected calendar
        /// </summary>
        private void AddNewAssignment(uint calendarId) {
            try {
                // Only sites ticked in the dialog (Used) are candidates for the new assignment.
                IEnumerable<ItemData> sites = _assignCalendars.Sites.Where(s => s.Used);
                string sitesIds = string.Empty, oldCalendarIds = string.Empty;
                foreach (ItemData site in sites) {
                    // Skips a site that already has the selected calendar. Example: sites 3 and 7
                    // are ticked, site 3 already has calendar 5, and calendar 5 is chosen. That
                    // gives sitesIds "7," and oldCalendarIds "0,". Each id string keeps a trailing
                    // comma.
                    if (AssignedCalendars.Where(c => c.SiteData.Id == site.Id && c.CalendarData.Id == this._assignCalendars.SelectedCalendar.Id).Any()) continue;
                    sitesIds += site.Id.ToString() + ",";
                    oldCalendarIds += "0,";
                }
                // If every ticked site already has the calendar, no request is sent, and
                // FinishLoad and the cursor are left untouched.
                if (sitesIds == string.Empty) return;
                this.FinishLoad = false;
                this.LocalCursor = Cursors.Wait;
                CookieContainer cookie = new CookieContainer();
                RestClient client = new RestClient(CommonUtils.WebServiceAddress);
                client.FollowRedirects = false;
                client.CookieContainer = cookie;
                // With the example above, the address is
                // "/assigncalendars?siteids=7,&calendarid=5". The old calendar ids go as a
                // separate query parameter, one "0" per site, because new assignments replace
                // nothing.
                string address = "/assigncalendars?siteids=" + sitesIds + "&calendarid=" + calendarId.ToString();
                s_log.Info("assign calendar to sites: " + address);
                RestRequest request = new RestRequest(address, Method.POST);
                request.AddQueryParameter("oldCalendarIds", oldCalendarIds);
                IRestResponse response = client.Execute(request);
                this.LocalCursor = Cursors.Arrow;
                this.FinishLoad = true;
                if (response.Content.ToLower().Contains("error") || response.ErrorMessage != null) {
                    this.parentWindow.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => {
                        CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Resources.Res_Error, response.ErrorMessage != null ? Resources.Res_NoConnection : Resources.Res_ErrorAssignCalendar);
                    }));
                    return;
                }
                // The response lists the created assignments. Each one is shown and marks its
                // calendar as Used in the cache.
                List<AssignData> assignData = JsonConvert.DeserializeObject<List<AssignData>>(response.Content);
                if (assignData != null) {
                    this.parentWindow.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => {
                        foreach (AssignData newData in assignData) {
                            this.AssignedCalendars.Add(newData);
                            IEnumerable<ItemData> calendars = _allCalendars.Where(c => c.Id == newData.CalendarData.Id);
                            if (calendars.Any()) calendars.First().Used = true;
                        }
                        // Builds a new collection sorted by site name. Assigning it through the
                        // property raises PropertyChanged, so bindings switch to the new instance.
                        this.AssignedCalendars = new ObservableCollection<AssignData>(this.AssignedCalendars.OrderBy(c => c.SiteData.Name));
                        // Clears the bound selection list in place once the new rows are shown.
                        if (this.SelectedAssignments != null) this.SelectedAssignments.Clear();
                    }));
                }
            }
            catch (Exception ex) {
                this.LocalCursor = Cursors.Arrow;
                this.FinishLoad = true;
                s_log.Error("Add new assignments error: ", ex);
            }
        }

        /// <summary>
        /// Edit the selected assigned calendars to sites
        /// </summary>
        /// <param name="calendarId">Calendar to be edited</param>
        private void EditAssignment(uint calendarId) {
            try {
                // Moves the selected assignments to the chosen calendar. It sends each site
                // together with the calendar it had before.
                IEnumerable<ItemData> sites = this._assignCalendars.Sites.Where(s => s.Used);
                string sitesIds = string.Empty, oldCalendarIds = string.Empty;
                List<uint> oldIds = new List<uint>();
                List<uint> sIds = new List<uint>();
                foreach (AssignData assignment in this._selectedAssignData) {
                    // An assignment is sent only if its site is still ticked in the dialog and
                    // that site does not already have the chosen calendar.
                    if (!sites.Where(s => s.Id == assignment.SiteData.Id).Any()
                     || AssignedCalendars.Where(c => c.SiteData.Id == assignment.SiteData.Id && c.CalendarData.Id == this._assignCalendars.SelectedCalendar.Id).Any()) continue;
                    sitesIds += assignment.SiteData.Id.ToString() + ",";
                    oldCalendarIds += assignment.CalendarData.Id.ToString() + ",";
                    // oldIds and sIds are parallel lists in the order the ids were added to the
                    // strings, so that index i can be matched with the i-th returned assignment
                    // below.
                    oldIds.Add(assignment.CalendarData.Id);
                    sIds.Add(assignment.SiteData.Id);

                }
                if (sitesIds == string.Empty) return;
                this.FinishLoad = false;
                this.LocalCursor = Cursors.Wait;
                CookieContainer cookie = new CookieContainer();
                RestClient client = new RestClient(CommonUtils.WebServiceAddress);
                client.FollowRedirects = false;
                client.CookieContainer = cookie;
                string address = "/assigncalendars?siteids=" + sitesIds + "&calendarid=" + calendarId.ToString();
                s_log.Info("assign calendar to site: " + address);
                RestRequest request = new RestRequest(address, Method.POST);
                request.AddQueryParameter("oldCalendarIds", oldCalendarIds);
                IRestResponse response = client.Execute(request);
                this.LocalCursor = Cursors.Arrow;
                this.FinishLoad = true;
                if (response.Content.ToLower().Contains("error") || response.ErrorMessage != null) {
                    this.parentWindow.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => {
                        CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Resources.Res_Error, response.ErrorMessage != null ? Resources.Res_NoConnection : Resources.Res_ErrorAssignCalendar);
                    }));
                    return;
                }
                List<AssignData> assignData = JsonConvert.DeserializeObject<List<AssignData>>(response.Content);
                if (assignData != null) {
                    this.parentWindow.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => {
                        // Pairs the i-th returned assignment with the i-th submitted site and old
                        // calendar. This requires the response to follow the submitted order and
                        // to contain no more entries than were sent.
                        for (int i = 0; i < assignData.Count(); i++) {
                            AssignData newData = assignData.ElementAt(i);
                            uint oldCalendarId = oldIds.ElementAt(i);
                            uint siteId = sIds.ElementAt(i);
                            IEnumerable<AssignData> asgCal = this.AssignedCalendars.Where(a => a.SiteData.Id == siteId && a.CalendarData.Id == oldCalendarId);
                            // Removes the old pair (site, previous calendar) before adding the new
                            // one, so each site keeps a single row.
                            if (asgCal.Any()) this.AssignedCalendars.Remove(asgCal.First());
                            this.AssignedCalendars.Add(newData);
                            // Runs after the removal, so the previous calendar is marked unused
                            // only if no other row still uses it.
                            this.UpdateUsedCalendars(oldCalendarId);
                            IEnumerable<ItemData> calendars = this._allCalendars.Where(c => c.Id == newData.CalendarData.Id);
                            if (calendars.Any()) calendars.First().Used = true;
                        }
                        this.AssignedCalendars = new ObservableCollection<AssignData>(this.AssignedCalendars.OrderBy(c => c.SiteData.Name));
                        if (this.SelectedAssignments != null) this.SelectedAssignments.Clear();
                    }));
                }
            }
            catch (Exception ex) {
                this.LocalCursor = Cursors.Arrow;
                this.FinishLoad = true;
                s_log.Error("Add calendars error: ", ex);
            }
        }

        /// <summary>
        /// Gets assigned calendars on sites
        /// </summary>
        private void RefreshCalendarsThread() {
            // Loads the current assignments into the list (already cleared by RefreshServer), then
            // starts the calendar cache load from the UI thread.
            try {
                this.Connected = false;
                this.LocalCursor = Cursors.Wait;
                CookieContainer cookie = new CookieContainer();
                RestClient client = new RestClient(CommonUtils.WebServiceAddress);
                client.FollowRedirects = false;
                client.CookieContainer = cookie;
                string address = "/refreshcalendars";
                s_log.Info("refresh calendars: " + address);
                RestRequest request = new RestRequest(address, Method.GET);
                IRestResponse response = client.Execute(request);
                this.LocalCursor = Cursors.Arrow;
                if (response.Content.ToLower().Contains("error") || response.ErrorMessage != null) {
                    this.parentWindow.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => {
                        CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Resources.Res_Error, Resources.Res_NoConnection);
                    }));
                    this.Connected = true;
                    return;
                }
                List<AssignData> calendarsInfo = JsonConvert.DeserializeObject<List<AssignData>>(response.Content);
                // Invoke, unlike BeginInvoke, blocks this worker until the rows are added.
                // Connected therefore turns true only after the list is filled.
                this.parentWindow.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => {
                    if (calendarsInfo.Any()) {
                        foreach (AssignData ai in calendarsInfo) {
                            this.AssignedCalendars.Add(ai);
                        }
                    }
                    else
                        this.CalendarsDescription = Resources.Res_NoAssignedCalendars;
                    // The calendar cache is fetched only after assignments loaded without a
                    // transport or "error" response.
                    this.LoadAllCalendars();
                }));
            }
            catch (Exception ex) {
                this.LocalCursor = Cursors.Arrow;
                s_log.Error("Refresh calendars error: ", ex);
            }
            this.Connected = true;
        }

        /// <summary>
        /// Unassigns calendars from site
        /// </summary>
        private void UnassignCalendarThread() {
            // The ids are built before the try block from the live selection, as two parallel
            // comma-terminated strings.
            List<AssignData> assignments = SelectedAssignments.OfType<AssignData>().ToList();
            string sitesIds = string.Empty, calendarsIds = string.Empty;
            foreach (AssignData asg in assignments) {
                sitesIds += asg.SiteData.Id.ToString() + ",";
                calendarsIds += asg.CalendarData.Id.ToString() + ",";
            }
            try {
                this.LocalCursor = Cursors.Wait;
                CookieContainer cookie = new CookieContainer();
                RestClient client = new RestClient(CommonUtils.WebServiceAddress);
                client.FollowRedirects = false;
                client.CookieContainer = cookie;
                // Example: the selected rows are (site 3, calendar 5) and (site 7, calendar 5).
                // The address becomes "/unassigncalendars?siteids=3,7,&calendarids=5,5,".
                string address = "/unassigncalendars?siteids=" + sitesIds + "&calendarids=" + calendarsIds;
                s_log.Info("unassign calendars: " + address);
                RestRequest request = new RestRequest(address, Method.DELETE);
                IRestResponse response = client.Execute(request);
                this.LocalCursor = Cursors.Arrow;
                if (response.Content.ToLower().Contains("error") || response.ErrorMessage != null) {
                    this.parentWindow.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => {
                        CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Resources.Res_Error, response.ErrorMessage != null ? Resources.Res_NoConnection : Resources.Res_ErrorUnassignCalendar);
                    }));
                    return;
                }
                this.parentWindow.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => {
                    // Rows are removed one at a time, so in the example calendar 5 stays Used
                    // after the first removal and is cleared only after the second.
                    foreach (AssignData asg in assignments) {
                        this.AssignedCalendars.Remove(asg);
                        this.UpdateUsedCalendars(asg.CalendarData.Id);
                    }
                    if (!this.AssignedCalendars.Any())
                        this.CalendarsDescription = Resources.Res_NoAssignedCalendars;
                }));
            }
            catch (Exception ex) {
                this.LocalCursor = Cursors.Arrow;
                s_log.Error("Unassign calendars error: ", ex);
            }
        }

        /// <summary>
        /// Updates the flag of calendars assigned
        /// </summary>
        /// <param name="calendarId">Calendar to update</param>
        void UpdateUsedCalendars(uint calendarId) {
            // Clears a calendar's Used flag only when no remaining row references it. Calendars
            // that are not in the cache are ignored.
            if (!this.AssignedCalendars.Where(c => c.CalendarData.Id == calendarId).Any()) {
                IEnumerable<ItemData> calendars = _allCalendars.Where(c => c.Id == calendarId);
                if (calendars.Any()) calendars.First().Used = false;
            }
        }

        /// <summary>
        /// Gets all assigned calendars
        /// </summary>
        public void LoadAllAssignmentsThread() {
            // Replaces the assignment list with the server's current assignments. It is started by
            // LoadAllAssignments when an added calendar is already in use.
            try {
                this.Connected = false;
                this.CalendarsDescription = Resources.Res_LoadingCalendars;
                this.LocalCursor = Cursors.Wait;
                CookieContainer cookie = new CookieContainer();
                RestClient client = new RestClient(CommonUtils.WebServiceAddress);
                client.FollowRedirects = false;
                client.CookieContainer = cookie;
                string address = "/assignedcalendars";
                s_log.Info("Get assigned calendars: " + address);
                RestRequest request = new RestRequest(address, Method.GET);
                IRestResponse response = client.Execute(request);
                // Set before the outcome is known, so the "no assigned calendars" text is shown
                // after any response, even one that filled the list.
                this.CalendarsDescription = Resources.Res_NoAssignedCalendars;
                if (response.Content.ToLower().Contains("error") || response.ErrorMessage != null) {
                    this.parentWindow.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => {
                        CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Resources.Res_Error, Resources.Res_NoConnection);
                        this.CalendarsDescription = Resources.Res_NoAssignedCalendars;
                    }));
                }
                else {
                    List<AssignData> calendarsInfo = JsonConvert.DeserializeObject<List<AssignData>>(response.Content);
                    this.parentWindow.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => {
                        if (calendarsInfo != null) {
                            // The list is cleared and refilled only when the body parsed to a
                            // non-null list. Otherwise the rows already shown are kept.
                            this.AssignedCalendars.Clear();
                            foreach (AssignData ai in calendarsInfo) {
                                this.AssignedCalendars.Add(ai);
                            }
                        }
                    }));
                }
            }
            catch (Exception ex) {
                s_log.Error("Get calendars error: ", ex);
                this.CalendarsDescription = Resources.Res_NoAssignedCalendars;
            }
            // Runs on every path, after the blocking Invoke has finished.
            this.Connected = true;
            this.LocalCursor = Cursors.Arrow;
        }

        #endregion Private Methods

        #region Private Members
        private readonly System.Windows.Window parentWindow;
        private RelayCommand _closeCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand _addCalendarCommand;
        private RelayCommand _editCalendarCommand;
        private RelayCommand _unassignCalendarCommand;
        private RelayCommand _manageCalendarsCommand;
        private string _serverAddress;
        private string _serverPort;
        private Cursor _localCursor;
        private bool _finishLoad;
        private bool _connected;
        private string _calendarsDescription;
        private ObservableCollection<AssignData> _assignedCalendars;
        private int _selectedAssignmentsCount;
        private IList _selectedAssignments;
        /// <summary>
        /// The assignment dialog's view model, from the last opening of the dialog.
        /// AssignCalendarThread, AddNewAssignment and EditAssignment read its Sites and
        /// SelectedCalendar after the dialog closes.
        /// </summary>
        private AssignCalendarViewModel _assignCalendars;
        private CalendarsManagerViewModel _calendarsManager;
        /// <summary>
        /// Set by AddCalendarServer or EditCalendarServer and read by the later threads, so only
        /// one add or edit flow can be tracked at a time.
        /// </summary>
        private CalendarSettingsMode _calendarSettingsMode;
        /// <summary>
        /// Cache of every known calendar. Its Used flags mirror whether any row in
        /// AssignedCalendars references that calendar.
        /// </summary>
        private List<ItemData> _allCalendars;
        /// <summary>
        /// Snapshot of the selected rows taken when the assignment dialog opens. It is the input
        /// for EditAssignment.
        /// </summary>
        private List<AssignData> _selectedAssignData;
        #endregion Private Members

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when at least one handler is attached. It runs on whichever thread
        /// called the setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
