/*
 * Wraps a calendar list in a bindable collection and exposes add, replace, delete and close as
 * lazily built commands for the dialog's buttons. Adding and replacing hand the file work to
 * CommonUtils.AddCalendarFile with a callback that raises CalendarAdded. Deleting asks the user to
 * confirm, then sends one HTTP DELETE on a background thread. The result is passed back through
 * the window's dispatcher, which removes the calendars and raises CalendarsDeleted. Calendars is
 * changed only on the UI thread, and SelectedCalendars is read from whatever the view last set.
 */
namespace zalneTia.Client.ViewModels {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Threading;
    using System.Windows;
    using System.Windows.Input;
    using garriRio.Utils;
    using RestSharp;
    using log4net;
    using zalneTia.Client.Commands;
    using zalneTia.Client.Properties;

    /// <summary>
    /// Drives the calendars dialog: adds a calendar from an .ics file, replaces the file of the
    /// selected calendar and deletes the selected calendars, announcing each change through
    /// CalendarAdded and CalendarsDeleted.
    /// </summary>
    public class CalendarsManagerViewModel {
        #region Static

        /// <summary>
        /// One logger shared by all instances; the delete thread uses it to log the request address
        /// and any exception.
        /// </summary>
        private static ILog s_log = LogManager.GetLogger(typeof(CalendarsManagerViewModel));

        #endregion Static

        public CalendarsManagerViewModel(Window dialog, List<ItemData> allCalendars) {
            this.parentWindow = dialog;
            // The list is copied into a new collection, so later Add and Remove calls change only
            // this dialog's list and not the caller's.
            this.Calendars = new ObservableCollection<ItemData>(allCalendars);
        }

        public event EventHandler<CommonUtils.CalendarItemArgs> CalendarAdded;
        public event EventHandler<CommonUtils.CalendarItemArgs> CalendarsDeleted;

        #region Properties

        public ObservableCollection<ItemData> Calendars { get; private set; }
        /// <summary>
        /// A non-generic list set by the view; GetSelectedCalendars treats null as empty and skips
        /// entries that are not ItemData.
        /// </summary>
        public IList SelectedCalendars { get; set; }
        #endregion

        #region Public Methods

        public ICommand AddCalendarCommand {
            get {
                // The command is built on first read and cached, so every binding gets the same
                // instance; its parameter is ignored.
                return this._addCalendarCommand ?? (this._addCalendarCommand = new RelayCommand(param => {
                    this.AddCalendar();
                }));
            }
        }

        public ICommand ReplaceCalendarCommand {
            get {
                return this._replaceCalendarCommand ?? (this._replaceCalendarCommand = new RelayCommand(param => {
                    this.ReplaceCalendar();
                }));
            }
        }

        public ICommand DeleteCalendarsCommand {
            get {
                return this._deleteCalendarsCommand ?? (this._deleteCalendarsCommand = new RelayCommand(param => {
                    this.DeleteCalendars();
                }));
            }
        }

        public ICommand CloseCommand {
            get {
                return this._closeCommand ?? (this._closeCommand = new RelayCommand(param => {
                    this.parentWindow.Close();
                }));
            }
        }

        public void AddCalendar() {
            // Passes 0 and null where ReplaceCalendar passes the selected id and name; the
            // callback adds the calendar to Calendars before raising the event, so handlers find
            // it in the list.
            CommonUtils.AddCalendarFile(this.parentWindow, 0, null, Resources.Res_ErrorAddCalendar, calendar => {
                this.Calendars.Add(calendar);
                this.OnCalendarAdded(calendar);
            });
        }

        /// <summary>
        /// Sends a new file for the first selected calendar, under its id and name.
        /// </summary>
        public void ReplaceCalendar() {
            // Only the first selected calendar is used; when none is selected, the user has
            // already been told to select one, so this returns quietly.
            ItemData selected = this.GetSelectedCalendars().FirstOrDefault();
            if (selected == null)
                return;
            // OnCalendarAdded is passed directly, so nothing is added to Calendars; listeners get
            // CalendarAdded for the replaced calendar.
            CommonUtils.AddCalendarFile(this.parentWindow, selected.Id, selected.Name, Resources.Res_ErrorUpdateCalendar, this.OnCalendarAdded);
        }

        /// <summary>
        /// Deletes the selected calendars once the user agrees; calendars in use get the stronger
        /// warning.
        /// </summary>
        public void DeleteCalendars() {
            List<ItemData> calendars = this.GetSelectedCalendars();
            if (!calendars.Any())
                return;
            // If any selected calendar is in use, the warning replaces the count question; for
            // example, three unused calendars give Res_AskDeleteCalendars formatted with 3.
            string question = calendars.Any(c => c.Used) ? Resources.Res_DeleteCalendarsWarning : string.Format(Resources.Res_AskDeleteCalendars, calendars.Count);
            // Only No stops here; any other answer goes on to the delete.
            if (CommonUtils.DisplayUserMessage(ImageType.ImageQueryYesNoWarning, Resources.Res_Warning, question) == MessageBoxResult.No)
                return;
            // The network call runs off the UI thread so the dialog stays responsive; as a
            // background thread it does not keep the process alive on exit.
            Thread thread = new Thread(() => this.DeleteCalendarsThread(calendars)) { IsBackground = true };
            thread.Start();
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// The selected calendars, or none after telling the user to select one.
        /// </summary>
        private List<ItemData> GetSelectedCalendars() {
            List<ItemData> calendars = this.SelectedCalendars == null ? new List<ItemData>() : this.SelectedCalendars.OfType<ItemData>().ToList();
            if (!calendars.Any())
                CommonUtils.DisplayUserMessage(ImageType.ImageInformation, Resources.Res_Information, Resources.Res_SelectCalendar);
            return calendars;
        }

        private void OnCalendarAdded(ItemData calendar) {
            if (CalendarAdded != null)
                CalendarAdded(this, new CommonUtils.CalendarItemArgs(new List<ItemData> { calendar }));
        }

        /// <summary>
        /// Runs on the worker thread and touches Calendars only inside the dispatched callback.
        /// </summary>
        private void DeleteCalendarsThread(List<ItemData> calendars) {
            try {
                RestClient client = new RestClient(CommonUtils.WebServiceAddress);
                // The service reads every id, so the list has no trailing comma.
                string address = "/deletecalendars?ids=" + string.Join(",", calendars.Select(c => c.Id));
                s_log.Info("delete calendars: " + address);
                // For ids 4 and 7, the request is DELETE /deletecalendars?ids=4,7, sent against
                // WebServiceAddress.
                RestRequest request = new RestRequest(address, Method.DELETE);
                IRestResponse response = client.Execute(request);
                // BeginInvoke queues the UI update without waiting, so this thread ends right
                // after queuing it.
                this.parentWindow.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action(() => {
                    // A failure is either "error" anywhere in the body, in any case, or a
                    // transport error; a transport error shows the no-connection text, and
                    // otherwise the singular or plural text is chosen by count.
                    if (response.Content.ToLower().Contains("error") || response.ErrorMessage != null) {
                        string errorText = calendars.Count > 1 ? Resources.Res_ErrorDeleteCalendars : Resources.Res_ErrorDeleteCalendar;
                        CommonUtils.DisplayUserMessage(ImageType.ImageFailure, Resources.Res_Error, response.ErrorMessage != null ? Resources.Res_NoConnection : errorText);
                        return;
                    }
                    // Calendars are removed only on success, so after a failure the list still
                    // shows them.
                    foreach (ItemData calendar in calendars)
                        this.Calendars.Remove(calendar);
                    if (CalendarsDeleted != null)
                        CalendarsDeleted(this, new CommonUtils.CalendarItemArgs(calendars));
                }));
            }
            catch (Exception ex) {
                s_log.Error("Delete calendars error: ", ex);
            }
        }

        #endregion Private Methods

        #region Private Members
        private readonly Window parentWindow;
        private RelayCommand _addCalendarCommand;
        private RelayCommand _replaceCalendarCommand;
        private RelayCommand _deleteCalendarsCommand;
        private RelayCommand _closeCommand;
        #endregion Private Members
    }
}
