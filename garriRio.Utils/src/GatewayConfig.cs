namespace garriRio.Utils
{
    /// <summary>
    /// Settings of the service: the gateway servers and credentials, and the IO port behaviour.
    /// </summary>
    public class GatewayConfig
    {
        public string PrimaryServerIP { get; set; }
        public int PrimaryServerPort { get; set; }
        public string BackupServerIP { get; set; }
        public int BackupServerPort { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }

        /// <summary>
        /// When true the current Windows user logs in to the gateway instead of UserName and Password.
        /// </summary>
        public bool isWinAuthentication { get; set; }

        /// <summary>
        /// Seconds an output port stays set after an analytic event.
        /// </summary>
        public int OutputDuration { get; set; }

        /// <summary>
        /// Seconds between two polls of the input ports.
        /// </summary>
        public int InputStatusInterval { get; set; }

        /// <summary>
        /// Input state (1 active, 0 inactive) that turns the linked rules off.
        /// </summary>
        public int DeactivateRulesWhenPortIs { get; set; }

        /// <summary>
        /// State (1 closed circuit, 0 open) an output port rests in.
        /// </summary>
        public int OutputNormalState { get; set; }
    }
}
