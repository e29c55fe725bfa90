using System.Collections;
using Sage.AOF;
using Sage.Business.CRE.SetupCentral;

namespace Sage.Business.Shared
{
    /// <summary>
    /// The service "SubscriberService": Subscribe keeps in the company folder's configuration the
    /// subscription of an application (SubscribingApplicationID) to the objects of a publishing
    /// application (PublishingApplicationID, PublishingApplicationCategory) that implement an
    /// interface (InterfaceID), through its class (ClassID, UseWith, SubscribingObjectDescription).
    /// </summary>
    public class SubscriberService : IAgentFactory
    {
        private static readonly string[] SubscriptionValues =
        {
            "PublishingApplicationID", "InterfaceID", "ClassID", "UseWith", "SubscribingApplicationID",
            "PublishingApplicationCategory", "SubscribingObjectDescription"
        };

        public SubscriberService()
        {
        }

        public IAgent GetAgent(string agentId)
        {
            return agentId == "Subscribe" ? new SubscribeAgent() : null;
        }

        private sealed class SubscribeAgent : Agent
        {
            protected override void OnActivate()
            {
                DataFolderConfiguration.Of(workingSet).Subscribe(workingSet.ExportValues(SubscriptionValues));
            }
        }
    }
}
