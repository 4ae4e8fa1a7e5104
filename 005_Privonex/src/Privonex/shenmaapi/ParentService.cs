namespace Privonex.shenmaapi
{
    /// <summary>
    /// Base of the services: the account header and the service and method the next request
    /// goes to. Each call sets MethodType (and ServiceType where it changes) before it builds its
    /// ApiRequest.
    /// </summary>
    public class ParentService
    {
        public ParentService(ApiHeader reqHeader, ServiceType aServiceType)
        {
            Header = reqHeader;
            ServiceType = aServiceType;
        }

        public ApiHeader Header { get; set; }

        public ServiceType ServiceType { get; set; }

        public MethodType MethodType { get; set; }
    }

    /// <summary>
    /// Services as they appear in the request path.
    /// </summary>
    public enum ServiceType
    {
        account,
        campaign,
        adgroup,
        report,
        task,
        file,
        component,
        image,
        site
    }

    /// <summary>
    /// Methods as they appear in the request path.
    /// </summary>
    public enum MethodType
    {
        getAccountInfo,
        getChildrenAccountbyAccountId,
        getAllCampaign,
        getAdgroupByCampaignId,
        getReport,
        getTaskState,
        download,
        updateComponentSwitchByCampaignIds,
        getComponentSwitchByCampaignIds,
        deleteComponent,
        updateComponent,
        addComponent,
        getComponentIdByAdgroupIds,
        getComponentIdByCampaignIds,
        getComponentTemplates,
        listIdeaImages,
        page
    }
}
