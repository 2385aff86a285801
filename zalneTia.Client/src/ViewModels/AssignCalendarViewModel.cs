/*
 * Backs the dialog that assigns one calendar to a set of sites. The caller constructs it with the
 * dialog window and a mode, then fills it through InitSettings, and each command ends in closing
 * that window or in a new calendar. The accept, cancel and add commands are created on first use
 * and reused. Accept checks the choices before setting Accepted and closing, while Cancel closes
 * without setting it.
 */
namespace zalneTia.Client.ViewModels {
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using garriRio.Utils;
    using zalneTia.Client.Commands;
    using zalneTia.Client.Properties;

    /// <summary>
    /// Drives the assign dialog: the sites to tick, the calendar to give them, and a new calendar
    /// added from an .ics file. The caller reads Sites, SelectedCalendar and Accepted after the
    /// dialog closes.
    /// </summary>
    public class AssignCalendarViewModel : INotifyPropertyChanged {
        public AssignCalendarViewModel(Window dialog, CalendarSettingsMode settingsMode) {
            this.parentWindow = dialog;
            this.SettingsMode = settingsMode;
            // Only Edit gets the edit title, and any other mode is titled for adding.
            this.Title = settingsMode == CalendarSettingsMode.Edit ? Resources.Res_EditCalendars : Resources.Res_AddCalendars;
        }

        public event EventHandler<CommonUtils.CalendarItemArgs> CalendarAdded;

        #region Properties

        public CalendarSettingsMode SettingsMode { get; private set; }
        public string Title { get; private set; }
        /// <summary>
        /// Sites and Calendars are replaced as a whole by InitSettings and stay null until it runs.
        /// </summary>
        public ObservableCollection<ItemData> Sites { get; private set; }
        public ObservableCollection<ItemData> Calendars { get; private set; }
        public bool Accepted { get; private set; }
        public ItemData SelectedCalendar {
            get {
                return _selectedCalendar;
            }
            // The setter raises PropertyChanged every time, even when the value is unchanged.
            set {
                _selectedCalendar = value;
                this.OnPropertyChanged("SelectedCalendar");
            }
        }
        #endregion

        #region Public Methods

        public ICommand AcceptCommand {
            get {
                // The command is built on the first read, and the same instance is returned after
                // that.
                return this._acceptCommand ?? (this._acceptCommand = new RelayCommand(param => {
                    this.Accept();
                }));
            }
        }

        public ICommand CancelCommand {
            get {
                return this._cancelCommand ?? (this._cancelCommand = new RelayCommand(param => {
                    // Cancel closes without setting Accepted, so the caller reads false.
                    this.parentWindow.Close();
                }));
            }
        }

        public ICommand AddCalendarCommand {
            get {
                return this._addCalendarCommand ?? (this._addCalendarCommand = new RelayCommand(param => {
                    this.AddCalendar();
                }));
            }
        }

        /// <summary>
        /// Add mode offers all sites, none ticked; Edit mode offers the sites of the selected
        /// assignments, ticked, with the calendar of the first one chosen.
        /// </summary>
        public void InitSettings(Dictionary<uint, string> sites, List<ItemData> allCalendars, List<AssignData> selectedAssignments) {
            this.Calendars = new ObservableCollection<ItemData>(allCalendars);
            // A null list, not an empty one, selects Add mode. Its sites are sorted by name.
            if (selectedAssignments == null)
                this.Sites = new ObservableCollection<ItemData>(sites.OrderBy(s => s.Value).Select(s => new ItemData { Id = s.Key, Name = s.Value }));
            else {
                this.Sites = new ObservableCollection<ItemData>(selectedAssignments.Select(a => new ItemData { Id = a.SiteData.Id, Name = a.SiteData.Name, Used = true }));
                // The calendar comes from the first assignment only. It stays null if that id is
                // not in allCalendars, and an empty list makes First throw.
                this.SelectedCalendar = this.Calendars.FirstOrDefault(c => c.Id == selectedAssignments.First().CalendarData.Id);
            }
        }

        /// <summary>
        /// Closes the dialog as accepted once a calendar is chosen and a site is ticked.
        /// </summary>
        public void Accept() {
            // The calendar is checked before the sites, so with neither chosen only the calendar
            // message is shown.
            if (this.SelectedCalendar == null) {
                CommonUtils.DisplayUserMessage(ImageType.ImageInformation, Resources.Res_Information, Resources.Res_SelectCalendar);
                return;
            }
            if (!this.Sites.Any(s => s.Used)) {
                CommonUtils.DisplayUserMessage(ImageType.ImageInformation, Resources.Res_Information, Resources.Res_ValidSite);
                return;
            }
            // Accepted is set before Close, so it is already true when the caller reads it after
            // the dialog closes.
            this.Accepted = true;
            this.parentWindow.Close();
        }

        /// <summary>
        /// Adds a calendar from a file, chooses it and announces it through CalendarAdded.
        /// </summary>
        public void AddCalendar() {
            // The lambda adds the calendar it is given to Calendars and selects it, so Accept then
            // sees a chosen calendar.
            CommonUtils.AddCalendarFile(this.parentWindow, 0, null, Resources.Res_ErrorAddCalendar, calendar => {
                this.Calendars.Add(calendar);
                this.SelectedCalendar = calendar;
                // The event is raised only when there is a subscriber, and its list holds just the
                // new calendar.
                if (CalendarAdded != null)
                    CalendarAdded(this, new CommonUtils.CalendarItemArgs(new List<ItemData> { calendar }));
            });
        }

        #endregion Public Methods

        #region Private Members
        private readonly Window parentWindow;
        private RelayCommand _acceptCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _addCalendarCommand;
        private ItemData _selectedCalendar;
        #endregion Private Members

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            // Without a subscriber nothing is raised.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
