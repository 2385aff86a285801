/*
 * Backs a message dialog: the text, caption, an icon path chosen from the image type and the
 * button the user pressed. Each button command records a MessageBoxResult in Result and then
 * closes the parent window. Result starts as Cancel, so a window closed without any button reports
 * Cancel. A caller can read Result once the window has closed.
 */
using zalneTia.Client.Commands;
using System.Windows;
using System.Windows.Input;

namespace zalneTia.Client.ViewModels
{
    class UserMessageViewModel
    {
        private RelayCommand _cancelCommand;
        private RelayCommand _cancelYesNoCommand;
        private RelayCommand _okCommand;
        private RelayCommand _yesCommand;
        private RelayCommand _noCommand;

        /// <summary>
        /// May be null; Close then only leaves Result set.
        /// </summary>
        private Window _parent;

        public string Capture { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// A relative image path chosen in the constructor; for image types that are not mapped it
        /// stays null.
        /// </summary>
        public string MessageIcon { get; set; }

        public ImageType ImageType { get; set; }

        public MessageBoxResult Result { get; set; }

        #region Constructor
        public UserMessageViewModel(Window parent, ImageType imageType, string capture, string message)
        {
            _parent = parent;
            SetMessageIcon(imageType);
            Message = message;
            Capture = capture;

            ImageType = imageType;
            // Cancel is the default until a button sets another result.
            Result = MessageBoxResult.Cancel;
        }
        #endregion
        #region Commands

        public ICommand CancelCommand
        {
            get
            {
                // Built on first read and cached; the command parameter is ignored.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(param => this.Cancel()));
            }
        }

        public ICommand CancelYesNoCommand
        {
            get
            {
                return _cancelYesNoCommand ?? (_cancelYesNoCommand = new RelayCommand(param => this.CancelYesNo()));
            }
        }

        public ICommand OKCommand
        {
            get
            {
                return _okCommand ?? (_okCommand = new RelayCommand(param => this.OK()));
            }
        }

        public ICommand YesCommand
        {
            get
            {
                return _yesCommand ?? (_yesCommand = new RelayCommand(param => this.Yes()));
            }
        }

        public ICommand NoCommand
        {
            get
            {
                return _noCommand ?? (_noCommand = new RelayCommand(param => this.No()));
            }
        }
        #endregion

        #region Button Commands

        public void Cancel()
        {
            Result = MessageBoxResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Sets the same Cancel result as Cancel does.
        /// </summary>
        public void CancelYesNo()
        {
            Result = MessageBoxResult.Cancel;
            this.Close();
        }

        public void OK()
        {
            Result = MessageBoxResult.OK;
            this.Close();
        }

        public void Yes()
        {
            Result = MessageBoxResult.Yes;
            this.Close();
        }

        public void No()
        {
            Result = MessageBoxResult.No;
            this.Close();
        }

        #endregion
        private void SetMessageIcon(ImageType imageType)
        {
            // Warning, information and both warning queries share the warning icon; for example,
            // ImageQueryYesNoWarning from DeleteCalendars shows status_icon_warning.png.
            switch (imageType)
            {
                case ImageType.ImageError:
                    MessageIcon = "Images/status_icon_error.png";
                    break;
                case ImageType.ImageWarning:
                case ImageType.ImageInformation:
                case ImageType.ImageQueryOkCancelWarning:
                case ImageType.ImageQueryYesNoWarning:
                    MessageIcon = "Images/status_icon_warning.png";
                    break;
                case ImageType.ImageQueryOkCancel:
                case ImageType.ImageQueryYesNo:
                case ImageType.ImageQueryYesNoCancel:
                    MessageIcon = "Images/ic_query.png";
                    break;
                case ImageType.ImageQueryOkCancelSuccess:
                case ImageType.ImageQueryYesNoSuccess:
                case ImageType.ImageSuccess:
                    MessageIcon = "Images/ic_success.png";
                    break;
                case ImageType.ImageFailure:
                    MessageIcon = "Images/ic_failure.png";
                    break;
                // Any other value leaves MessageIcon unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Result is always set before this runs, so the value can be read after the window closes.
        /// </summary>
        private void Close()
        {
            if (_parent != null)
            {
                _parent.Close();
            }
        }
    }
}
