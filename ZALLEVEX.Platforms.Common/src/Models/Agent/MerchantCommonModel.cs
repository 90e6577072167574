namespace ZALLEVEX.Platforms.Common.Models.Agent
{
    /// <summary>
    /// A merchant an agent works for. The lower-case names are the ones the agent API uses.
    /// </summary>
    public class MerchantCommonModel
    {
        public int id { get; set; }
        public string name { get; set; }
        public string city { get; set; }
        public string state { get; set; }
        public string providerCountryCode { get; set; }
    }
}
