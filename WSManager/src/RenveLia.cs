namespace WSManager.RenveLia {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3062.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RenveLia", Namespace="urn:RenveLia")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VmsSensorThumbnailInfo))]
    public partial class RenveLia : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ScheduleAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduleDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduleUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduleGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduleAddLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduleDelLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduleHasLinkedEntitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduleGetRuleDefaultInitOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduleGetSystemDefaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduleGetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback SystemGetSoftwareUpdatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SystemGetVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SystemGetNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SystemUpdateNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SystemGetCapabilitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SystemSetSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SystemGetSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ViSystemGetAllTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseCountUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseReloadOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseApplyLicenseFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseSKUGetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseResourcesUsageSKUGetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseRuleIsAvailableOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseRulesAreAvailableOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseIsFeatureAvailableOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseActivateEvaluationOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseActivateLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseApplyActivationKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseUpdateLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseGetLicenseSerialNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgentGetAssignedASOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorGetAssignedASOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseGetLicenseStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseSetLicenseSerialNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicesneBackupLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseGetInstallationCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseRuleIsAvailableForSensorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseCanUpgradeSoftwareOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicesneDeactivateLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback LicenseIsActivationServerAvailableOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserModifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiteGetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiteGetAgentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiteAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiteDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiteGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiteUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgentGetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgentGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgentGetVideoSensorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgentGetPtzInterfacesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgentQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgentAddLiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgentUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgentDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgentMoveToSiteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorGetSensorIdByHostOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorGetFilteredOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorGetPtzPresetsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorUpdatePtzPresetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorAddPtzPresetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorDeletePtzPresetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzInterfaceUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzParamsUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzParamsGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorStartAslOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorStopAslOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorEnableMetadataRecordingOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorEnableBIOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorGetRulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorGetRulesBySensorExternalIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorGetFrameOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorGetFrameExOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorGetReferenceImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorCreateReferenceImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorAddReferenceImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorAddReferenceImageMetadataOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorGetCalibrationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorAddCalibrationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorDelCalibrationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorUpdateCalibrationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorActivateAnalyticsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorGetStatusHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorGetObjectCountsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorMapToVmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorUnMapFromVmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorHasMetadataOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorShowAllTracksOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorExportSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoSensorImportSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RuleGetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback RuleGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback RuleUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback RuleAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback RuleDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback RuleGetActionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RuleAddActionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RuleDelActionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RuleUpdateActionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RuleGetSchedulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RuleGetNextIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduledTaskAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduledTaskGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduledTaskGetFilteredOperationCompleted;
        
        private System.Threading.SendOrPostCallback ScheduledTaskDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotificationRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotificationUpdateRegistrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotificationUnregisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback NotificationWaitForNotificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback EventRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback EventUnRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback EventGetLatestOperationCompleted;
        
        private System.Threading.SendOrPostCallback EventClassifyOperationCompleted;
        
        private System.Threading.SendOrPostCallback EventClassifyBySensorOperationCompleted;
        
        private System.Threading.SendOrPostCallback EventGetFilteredPagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback EventGetCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback EventGetMetadataOperationCompleted;
        
        private System.Threading.SendOrPostCallback EventGetImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback EventGetLatestForRulesOperationCompleted;
        
        private System.Threading.SendOrPostCallback EventDelAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataUnRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataGetLatestOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataMultipleSensorsRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataMultipleSensorsUnRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataMultipleSensorsGetLatestOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQueryGetDefaultCriteriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQueryGetAllDefaultCriteriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQueryGetColorPaletteOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQueryOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQuery2OperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQuery3OperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQuery4OperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQueryGetResultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQuery3GetResultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQuery4GetResultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQueryStatisticsOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQueryStatisticsGetResultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQueryStopOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQuery3StopOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataQuery4StopOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataDeleteObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback MetaDataDelAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemGetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemAssignSensorsToVmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemGetAssignedSensorsToVmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemGetVmsConfigurationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemGetSensorsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemGetThumbnailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemGetPlaybackThumbnailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemRegisterThumbnailsReqOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemGetThumbnailsReqInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemGetThumbnailsReqInfoExOperationCompleted;
        
        private System.Threading.SendOrPostCallback VideoManagementSystemRefreshSensorsListOperationCompleted;
        
        private System.Threading.SendOrPostCallback VIAgentProxyGetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback VIAgentProxyDeclareOperationCompleted;
        
        private System.Threading.SendOrPostCallback VIAgentProxyGetByAgentIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback VIAgentProxyGetLoadStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback VIAgentProxyAttachVapToIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback VIAgentProxyUnAttachVapFromIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplicationServerGetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplicationServerDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplicationServerAttachAsToIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApplicationServerUnAttachAsFromIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzSwitchToManualByAgentIpOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzGotoPresetOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzControlOperationCompleted;
        
        private System.Threading.SendOrPostCallback PtzSpeedTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback SceneGetPlaybackIndexingAvailablityOperationCompleted;
        
        private System.Threading.SendOrPostCallback SceneGetAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback SceneGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback SceneAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback SceneDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SceneUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback SceneStartIndexingOperationCompleted;
        
        private System.Threading.SendOrPostCallback SceneStopIndexingOperationCompleted;
        
        private System.Threading.SendOrPostCallback SceneStartPlaybackOperationCompleted;
        
        private System.Threading.SendOrPostCallback SceneStopPlaybackOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeoMapGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeoMapAddOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeoMapUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeoMapClearReferencePointsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeoMapDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback SensorMoveToSiteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ForceDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgentDiscoveryStartScanOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgentDiscoveryStopScanOperationCompleted;
        
        private System.Threading.SendOrPostCallback AgentDiscoveryGetScanResultsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogGetFilteredOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogGetLogEntitiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogDelOperationCompleted;
        
        private System.Threading.SendOrPostCallback StatisticsDellAllOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClientConnectedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ClientConnected2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDBInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SiteOverwriteSchedulesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public RenveLia() {
            this.Url = global::WSManager.Properties.Settings.Default.WSManager_RenveLia_RenveLia;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ScheduleAddCompletedEventHandler ScheduleAddCompleted;
        
        public event ScheduleDelCompletedEventHandler ScheduleDelCompleted;
        
        public event ScheduleUpdateCompletedEventHandler ScheduleUpdateCompleted;
        
        public event ScheduleGetCompletedEventHandler ScheduleGetCompleted;
        
        public event ScheduleAddLinkCompletedEventHandler ScheduleAddLinkCompleted;
        
        public event ScheduleDelLinkCompletedEventHandler ScheduleDelLinkCompleted;
        
        public event ScheduleHasLinkedEntitiesCompletedEventHandler ScheduleHasLinkedEntitiesCompleted;
        
        public event ScheduleGetRuleDefaultInitCompletedEventHandler ScheduleGetRuleDefaultInitCompleted;
        
        public event ScheduleGetSystemDefaultCompletedEventHandler ScheduleGetSystemDefaultCompleted;
        
        public event ScheduleGetAllCompletedEventHandler ScheduleGetAllCompleted;
        
        public event SystemGetSoftwareUpdatesCompletedEventHandler SystemGetSoftwareUpdatesCompleted;
        
        public event SystemGetVersionsCompletedEventHandler SystemGetVersionsCompleted;
        
        public event SystemGetNameCompletedEventHandler SystemGetNameCompleted;
        
        public event SystemUpdateNameCompletedEventHandler SystemUpdateNameCompleted;
        
        public event SystemGetCapabilitiesCompletedEventHandler SystemGetCapabilitiesCompleted;
        
        public event SystemSetSettingsCompletedEventHandler SystemSetSettingsCompleted;
        
        public event SystemGetSettingsCompletedEventHandler SystemGetSettingsCompleted;
        
        public event ViSystemGetAllTreeCompletedEventHandler ViSystemGetAllTreeCompleted;
        
        public event LicenseCountUnitsCompletedEventHandler LicenseCountUnitsCompleted;
        
        public event LicenseReloadCompletedEventHandler LicenseReloadCompleted;
        
        public event LicenseApplyLicenseFileCompletedEventHandler LicenseApplyLicenseFileCompleted;
        
        public event LicenseSKUGetAllCompletedEventHandler LicenseSKUGetAllCompleted;
        
        public event LicenseResourcesUsageSKUGetAllCompletedEventHandler LicenseResourcesUsageSKUGetAllCompleted;
        
        public event LicenseRuleIsAvailableCompletedEventHandler LicenseRuleIsAvailableCompleted;
        
        public event LicenseRulesAreAvailableCompletedEventHandler LicenseRulesAreAvailableCompleted;
        
        public event LicenseIsFeatureAvailableCompletedEventHandler LicenseIsFeatureAvailableCompleted;
        
        public event LicenseActivateEvaluationCompletedEventHandler LicenseActivateEvaluationCompleted;
        
        public event LicenseActivateLicenseCompletedEventHandler LicenseActivateLicenseCompleted;
        
        public event LicenseApplyActivationKeyCompletedEventHandler LicenseApplyActivationKeyCompleted;
        
        public event LicenseUpdateLicenseCompletedEventHandler LicenseUpdateLicenseCompleted;
        
        public event LicenseGetLicenseSerialNumberCompletedEventHandler LicenseGetLicenseSerialNumberCompleted;
        
        public event AgentGetAssignedASCompletedEventHandler AgentGetAssignedASCompleted;
        
        public event VideoSensorGetAssignedASCompletedEventHandler VideoSensorGetAssignedASCompleted;
        
        public event LicenseGetLicenseStateCompletedEventHandler LicenseGetLicenseStateCompleted;
        
        public event LicenseSetLicenseSerialNumberCompletedEventHandler LicenseSetLicenseSerialNumberCompleted;
        
        public event LicesneBackupLicenseCompletedEventHandler LicesneBackupLicenseCompleted;
        
        public event LicenseGetInstallationCodesCompletedEventHandler LicenseGetInstallationCodesCompleted;
        
        public event LicenseRuleIsAvailableForSensorsCompletedEventHandler LicenseRuleIsAvailableForSensorsCompleted;
        
        public event LicenseCanUpgradeSoftwareCompletedEventHandler LicenseCanUpgradeSoftwareCompleted;
        
        public event LicesneDeactivateLicenseCompletedEventHandler LicesneDeactivateLicenseCompleted;
        
        public event LicenseIsActivationServerAvailableCompletedEventHandler LicenseIsActivationServerAvailableCompleted;
        
        public event UserDelCompletedEventHandler UserDelCompleted;
        
        public event UserGetCompletedEventHandler UserGetCompleted;
        
        public event UserAddCompletedEventHandler UserAddCompleted;
        
        public event UserModifyCompletedEventHandler UserModifyCompleted;
        
        public event UserGetAllCompletedEventHandler UserGetAllCompleted;
        
        public event SiteGetAllCompletedEventHandler SiteGetAllCompleted;
        
        public event SiteGetAgentsCompletedEventHandler SiteGetAgentsCompleted;
        
        public event SiteAddCompletedEventHandler SiteAddCompleted;
        
        public event SiteDelCompletedEventHandler SiteDelCompleted;
        
        public event SiteGetCompletedEventHandler SiteGetCompleted;
        
        public event SiteUpdateCompletedEventHandler SiteUpdateCompleted;
        
        public event AgentGetAllCompletedEventHandler AgentGetAllCompleted;
        
        public event AgentGetCompletedEventHandler AgentGetCompleted;
        
        public event AgentGetVideoSensorsCompletedEventHandler AgentGetVideoSensorsCompleted;
        
        public event AgentGetPtzInterfacesCompletedEventHandler AgentGetPtzInterfacesCompleted;
        
        public event AgentQueryCompletedEventHandler AgentQueryCompleted;
        
        public event AgentAddLiveCompletedEventHandler AgentAddLiveCompleted;
        
        public event AgentUpdateCompletedEventHandler AgentUpdateCompleted;
        
        public event AgentDelCompletedEventHandler AgentDelCompleted;
        
        public event AgentMoveToSiteCompletedEventHandler AgentMoveToSiteCompleted;
        
        public event VideoSensorGetCompletedEventHandler VideoSensorGetCompleted;
        
        public event VideoSensorGetSensorIdByHostCompletedEventHandler VideoSensorGetSensorIdByHostCompleted;
        
        public event VideoSensorGetFilteredCompletedEventHandler VideoSensorGetFilteredCompleted;
        
        public event VideoSensorGetPtzPresetsCompletedEventHandler VideoSensorGetPtzPresetsCompleted;
        
        public event VideoSensorUpdatePtzPresetCompletedEventHandler VideoSensorUpdatePtzPresetCompleted;
        
        public event VideoSensorAddPtzPresetCompletedEventHandler VideoSensorAddPtzPresetCompleted;
        
        public event VideoSensorDeletePtzPresetCompletedEventHandler VideoSensorDeletePtzPresetCompleted;
        
        public event VideoSensorUpdateCompletedEventHandler VideoSensorUpdateCompleted;
        
        public event PtzInterfaceUpdateCompletedEventHandler PtzInterfaceUpdateCompleted;
        
        public event PtzParamsUpdateCompletedEventHandler PtzParamsUpdateCompleted;
        
        public event PtzParamsGetCompletedEventHandler PtzParamsGetCompleted;
        
        public event VideoSensorStartAslCompletedEventHandler VideoSensorStartAslCompleted;
        
        public event VideoSensorStopAslCompletedEventHandler VideoSensorStopAslCompleted;
        
        public event VideoSensorEnableMetadataRecordingCompletedEventHandler VideoSensorEnableMetadataRecordingCompleted;
        
        public event VideoSensorEnableBICompletedEventHandler VideoSensorEnableBICompleted;
        
        public event VideoSensorGetRulesCompletedEventHandler VideoSensorGetRulesCompleted;
        
        public event VideoSensorGetRulesBySensorExternalIdCompletedEventHandler VideoSensorGetRulesBySensorExternalIdCompleted;
        
        public event VideoSensorGetFrameCompletedEventHandler VideoSensorGetFrameCompleted;
        
        public event VideoSensorGetFrameExCompletedEventHandler VideoSensorGetFrameExCompleted;
        
        public event VideoSensorGetReferenceImageCompletedEventHandler VideoSensorGetReferenceImageCompleted;
        
        public event VideoSensorCreateReferenceImageCompletedEventHandler VideoSensorCreateReferenceImageCompleted;
        
        public event VideoSensorAddReferenceImageCompletedEventHandler VideoSensorAddReferenceImageCompleted;
        
        public event VideoSensorAddReferenceImageMetadataCompletedEventHandler VideoSensorAddReferenceImageMetadataCompleted;
        
        public event VideoSensorGetCalibrationsCompletedEventHandler VideoSensorGetCalibrationsCompleted;
        
        public event VideoSensorAddCalibrationsCompletedEventHandler VideoSensorAddCalibrationsCompleted;
        
        public event VideoSensorDelCalibrationsCompletedEventHandler VideoSensorDelCalibrationsCompleted;
        
        public event VideoSensorUpdateCalibrationsCompletedEventHandler VideoSensorUpdateCalibrationsCompleted;
        
        public event VideoSensorActivateAnalyticsCompletedEventHandler VideoSensorActivateAnalyticsCompleted;
        
        public event VideoSensorGetStatusHistoryCompletedEventHandler VideoSensorGetStatusHistoryCompleted;
        
        public event VideoSensorGetObjectCountsCompletedEventHandler VideoSensorGetObjectCountsCompleted;
        
        public event VideoSensorMapToVmsCompletedEventHandler VideoSensorMapToVmsCompleted;
        
        public event VideoSensorUnMapFromVmsCompletedEventHandler VideoSensorUnMapFromVmsCompleted;
        
        public event VideoSensorDeleteCompletedEventHandler VideoSensorDeleteCompleted;
        
        public event VideoSensorHasMetadataCompletedEventHandler VideoSensorHasMetadataCompleted;
        
        public event VideoSensorShowAllTracksCompletedEventHandler VideoSensorShowAllTracksCompleted;
        
        public event VideoSensorExportSettingsCompletedEventHandler VideoSensorExportSettingsCompleted;
        
        public event VideoSensorImportSettingsCompletedEventHandler VideoSensorImportSettingsCompleted;
        
        public event RuleGetAllCompletedEventHandler RuleGetAllCompleted;
        
        public event RuleGetCompletedEventHandler RuleGetCompleted;
        
        public event RuleUpdateCompletedEventHandler RuleUpdateCompleted;
        
        public event RuleAddCompletedEventHandler RuleAddCompleted;
        
        public event RuleDelCompletedEventHandler RuleDelCompleted;
        
        public event RuleGetActionsCompletedEventHandler RuleGetActionsCompleted;
        
        public event RuleAddActionsCompletedEventHandler RuleAddActionsCompleted;
        
        public event RuleDelActionsCompletedEventHandler RuleDelActionsCompleted;
        
        public event RuleUpdateActionsCompletedEventHandler RuleUpdateActionsCompleted;
        
        public event RuleGetSchedulesCompletedEventHandler RuleGetSchedulesCompleted;
        
        public event RuleGetNextIdCompletedEventHandler RuleGetNextIdCompleted;
        
        public event ScheduledTaskAddCompletedEventHandler ScheduledTaskAddCompleted;
        
        public event ScheduledTaskGetCompletedEventHandler ScheduledTaskGetCompleted;
        
        public event ScheduledTaskGetFilteredCompletedEventHandler ScheduledTaskGetFilteredCompleted;
        
        public event ScheduledTaskDelCompletedEventHandler ScheduledTaskDelCompleted;
        
        public event NotificationRegisterCompletedEventHandler NotificationRegisterCompleted;
        
        public event NotificationUpdateRegistrationCompletedEventHandler NotificationUpdateRegistrationCompleted;
        
        public event NotificationUnregisterCompletedEventHandler NotificationUnregisterCompleted;
        
        public event NotificationWaitForNotificationsCompletedEventHandler NotificationWaitForNotificationsCompleted;
        
        public event EventRegisterCompletedEventHandler EventRegisterCompleted;
        
        public event EventUnRegisterCompletedEventHandler EventUnRegisterCompleted;
        
        public event EventGetLatestCompletedEventHandler EventGetLatestCompleted;
        
        public event EventClassifyCompletedEventHandler EventClassifyCompleted;
        
        public event EventClassifyBySensorCompletedEventHandler EventClassifyBySensorCompleted;
    }
}
