namespace WSManager
{
    using System;
    using System.Net;
    using System.Timers;

    /// <summary>
    /// Function that is called when the connection to the gateway changes.
    /// </summary>
    public delegate void ServerConnectedEventHandler(object sender, ServerConnectedArgs args);

    /// <summary>
    /// Event that is raised when the connection to the gateway changes.
    /// </summary>
    public class ServerConnectedArgs : EventArgs
    {
        public ServerConnectedArgs(bool isConnected)
        {
            this.IsConnected = isConnected;
        }

        public bool IsConnected { get; private set; }
    }

    /// <summary>
    /// The one connection to the gateway: logs in to the primary server, else to the backup, and
    /// keeps checking on a timer.
    /// </summary>
    public class RenveLiaWrapper
    {
        private const double ConnectionCheckInterval = 10000;

        private static readonly object s_lock = new object();
        private static RenveLiaWrapper s_instance;

        private string _primaryIp;
        private string _backupIp;
        private string _port;
        private string _backupPort;
        private string _user;
        private string _password;
        private bool _isWindowsCurrentUser;
        private string _connectedServer;
        private bool _checked;
        private Timer _connectionCheckTimer;

        /// <summary>
        /// Occurs when the connection state changes, the first check included.
        /// </summary>
        public event ServerConnectedEventHandler ServerConnected;

        /// <summary>
        /// The client pointed at the server that answered the last login.
        /// </summary>
        public RenveLia.RenveLia WSRenveLia { get; private set; }

        public bool IsConnectedToPrimary { get; private set; }

        public bool IsConnectedToSecondaryServer { get; private set; }

        /// <summary>
        /// Hands back the one wrapper, set to these values; its next check raises ServerConnected.
        /// </summary>
        public static RenveLiaWrapper Instance(string primaryIp, string backupIp, string port, string backupPort, string user, string password, bool isWindowsCurrentUser)
        {
            lock (s_lock)
            {
                if (s_instance == null)
                {
                    s_instance = new RenveLiaWrapper();
                }
                s_instance._primaryIp = primaryIp;
                s_instance._backupIp = backupIp;
                s_instance._port = port;
                s_instance._backupPort = backupPort;
                s_instance._user = user;
                s_instance._password = password;
                s_instance._isWindowsCurrentUser = isWindowsCurrentUser;
                s_instance._checked = false;
                return s_instance;
            }
        }

        /// <summary>
        /// Logs in to the primary server, else to the backup, and raises ServerConnected when the
        /// server that answered is not the one of the last check.
        /// </summary>
        public void CheckUserAuthentication()
        {
            lock (this)
            {
                RenveLia.RenveLia client = this.Login(this._primaryIp, this._port);
                this.IsConnectedToPrimary = client != null;
                if (client == null)
                {
                    client = this.Login(this._backupIp, this._backupPort);
                }
                this.IsConnectedToSecondaryServer = !this.IsConnectedToPrimary && client != null;
                if (client != null)
                {
                    this.WSRenveLia = client;
                }

                string server = client == null ? null : client.Url;
                if (this._checked && server == this._connectedServer)
                {
                    return;
                }
                this._checked = true;
                this._connectedServer = server;
                if (this.ServerConnected != null)
                {
                    this.ServerConnected(this, new ServerConnectedArgs(client != null));
                }
            }
        }

        public void StartConnectionCheckTimer()
        {
            lock (this)
            {
                if (this._connectionCheckTimer == null)
                {
                    this._connectionCheckTimer = new Timer(ConnectionCheckInterval);
                    this._connectionCheckTimer.Elapsed += (s, e) => this.CheckUserAuthentication();
                }
                this._connectionCheckTimer.Start();
            }
        }

        public void ShutdownNotificationsManager()
        {
            lock (this)
            {
                if (this._connectionCheckTimer != null)
                {
                    this._connectionCheckTimer.Dispose();
                    this._connectionCheckTimer = null;
                }
            }
        }

        /// <summary>
        /// A client at the default address with this host and port, or null when that server
        /// refuses the login or does not answer.
        /// </summary>
        private RenveLia.RenveLia Login(string ip, string port)
        {
            if (string.IsNullOrEmpty(ip))
            {
                return null;
            }
            RenveLia.RenveLia client = new RenveLia.RenveLia();
            try
            {
                client.Url = new UriBuilder(client.Url) { Host = ip, Port = int.Parse(port) }.Uri.ToString();
                if (this._isWindowsCurrentUser)
                {
                    client.UseDefaultCredentials = true;
                }
                else
                {
                    client.Credentials = new NetworkCredential(this._user, this._password);
                }
                client.SystemGetName();
                return client;
            }
            catch (Exception)
            {
                client.Dispose();
                return null;
            }
        }
    }
}
