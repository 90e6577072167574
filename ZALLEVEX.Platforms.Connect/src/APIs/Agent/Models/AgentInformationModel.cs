/*
 * Holds the agent profile that the agent information request returns: name, email, phone number,
 * an image address and a list of merchants, each with a numeric id, name, city, state and provider
 * country code.
 */
using System.Collections.Generic;

namespace ZALLEVEX.Platforms.Connect.APIs.Agent.Models
{
    public class AgentInformationModel
    {
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string email { get; set; }
        public string phoneNumber { get; set; }
        public string imageUrl { get; set; }
        public List<MerchantInformationModel> textToChatMerchants { get; set; }
    }

    public class MerchantInformationModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string providerCountryCode { get; set; }
    }
}
