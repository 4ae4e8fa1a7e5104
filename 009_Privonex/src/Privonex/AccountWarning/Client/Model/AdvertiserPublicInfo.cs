/*
 * Extends an advertiser item with a warning flag and its parent agent. The agent's identity rests
 * on its id alone.
 */
using System;

namespace Privonex.AccountWarning.Client.Model
{
	public class AdvertiserPublicInfo: Privonex.toutiaoapi.Api.AdvertiserPublicInfoItem
	{
        public bool IsWarning { get; set; } = false;
        public AgentInfo ParentInfo { get; set; }

        public AdvertiserPublicInfo():base()
        {
            // ParentInfo is therefore non-null after construction, holding agent id 0 and a null
            // name until assigned.
            ParentInfo = new AgentInfo();
        }
    }

    public class AgentInfo
    {
        public Int64 agentId { get; set; }
        public string agentName { get; set; }
        public override string ToString()
        {
            return agentId.ToString();
        }

        public override bool Equals(object obj)
        {
            // agentName is ignored, so two agents with id 7 are equal whatever their names. This
            // matches the hash, which is taken from the same id text.
            return obj != null && ToString() == obj.ToString();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
