using System.Collections.Generic;

namespace ZALLEVEX.Platforms.Common.Models.Conversation
{
    /// <summary>
    /// The consumer's profile for one conversation, as read from and written back to the server.
    /// </summary>
    public class ConsumerProfileModel
    {
        public string ProviderCountry { get; set; }
        public string CountryCodeName { get; set; }
        public string CountryCodeValue { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string PostalCode { get; set; }
        public bool ShouldShowPostalCode { get; set; }
        public int ContactPreference { get; set; }
        public List<string> DispositionOptions { get; set; }
        public string Disposition { get; set; }
        public string VisitNotes { get; set; }

        /// <summary>
        /// Vehicle of interest; null when the server sent none.
        /// </summary>
        public VoiModel VoI { get; set; }

        public class VoiModel
        {
            public bool ShouldShow { get; set; }
            public string Year { get; set; }
            public string Make { get; set; }
            public string Model { get; set; }
            public string Stock { get; set; }
            public string StockType { get; set; }
            public string Vin { get; set; }
        }
    }
}
