/*
 * Backs a screen that loads a conversation's consumer profile, lets the user edit it, and saves it
 * back when the screen goes away. ViewModelInit takes the conversation passed as the navigation
 * parameter, fetches its profile through IConversations, and copies the fields into bindable
 * properties. UpdateConsumerProfile, run from ViewDisappearing, rebuilds a ConsumerProfileModel
 * from those properties and sends it. After a successful save, each tracked field's sent value is
 * compared with the profile kept from load to pick an analytics event name. The picker lists for
 * contact preference, stock type, year and make are built once in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using DrateVia.Analytics;
using DrateVia.Models;
using DrateVia.Resources;
using ZALLEVEX.Platforms.Common.Interfaces;
using ZALLEVEX.Platforms.Common.Models.Conversation;
using ZALLEVEX.Platforms.Connect;
using Xamarin.Forms;

namespace DrateVia.ViewModels
{
    public class ConsumerInfoViewModel : BaseViewModel
    {
        readonly List<string> _lstContactPreferences;
        /// <summary>
        /// Maps localized stock-type display text (the keys) to the lowercase values the profile
        /// API carries. Load looks up by value and save looks up by key, and anything not in the
        /// map becomes null in both directions.
        /// </summary>
        readonly Dictionary<string, string> _dictStockTypes;
        readonly List<string> _lstYears;
        readonly List<string> _lstMakes;
        private readonly IConversations conversationsAPI;
        private ConversationCommonModel conversation;
        /// <summary>
        /// The profile as fetched in ViewModelInit. It stays null if the fetch returned null, which
        /// turns off the save on disappearing. It is assigned only at load and never replaced after
        /// a save, so analytics compare against the loaded values.
        /// </summary>
        private ConsumerProfileModel orginalCustomerProfile;
        public List<string> ContactPreferencesList => _lstContactPreferences;
        /// <summary>
        /// Builds a new list on each read, in the dictionary's enumeration order.
        /// </summary>
        public List<string> StockTypesList => _dictStockTypes.Keys.ToList();
        public List<string> YearsList => _lstYears;
        public List<string> MakesList => _lstMakes;

        public ConsumerInfoViewModel()
        {
            // Resolved once from the shared container; every profile fetch and save goes through
            // this instance.
            conversationsAPI = Statics.InjectorContainer.GetInstance<IConversations>();
            _lstContactPreferences = new List<string> {
                AppResources.consumerinfopage_contactpreference_donotcontact,
                AppResources.consumerinfopage_contactpreference_phone,
                AppResources.consumerinfopage_contactpreference_email,
                AppResources.consumerinfopage_contactpreference_nopreference
            };
            _dictStockTypes = new Dictionary<string, string>
            {
                { AppResources.consumerinfopage_stocktype_new, "new" },
                { AppResources.consumerinfopage_stocktype_used, "used" },
                { AppResources.consumerinfopage_stocktype_certified, "certified" }
            };
            _lstYears = new List<string>();
            int thisYear = System.DateTime.Today.Year;
            // Counts down from next year to nineteen years back and inserts each value at the
            // front, so the list ends up ascending. For current year Y it holds Y-19 through Y+1,
            // which is 21 entries. The range is fixed when the view model is constructed.
            for (int iYear = thisYear + 1; iYear > thisYear - 20; iYear--)
            {
                _lstYears.Insert(0, iYear.ToString());
            }
            _lstMakes = new List<string> {
                "ACURA", "ALFA ROMEO", "AM GENERAL", "ASTON MARTIN", "AUDI", "BENTLEY", "BMW",
                "BUICK", "BUGATTI", "CADILLAC", "CHEVROLET", "CHRYSLER", "DODGE", "EAGLE", "FERRARI",
                "FORD", "FIAT", "FISKER", "GMC", "HONDA", "HUMMER", "HYUNDAI", "INFINITI", "ISUZU",
                "JAGUAR", "JEEP", "KIA", "LAMBORGHINI", "LAND ROVER", "LEXUS", "LINCOLN", "LOTUS",
                "MASERATI", "MAYBACH", "MAZDA", "MERCEDES-BENZ", "MERCURY", "MINI", "MITSUBISHI",
                "MAHINDRA", "MCLAREN", "NISSAN", "OLDSMOBILE", "PANOZ", "PLYMOUTH", "PONTIAC", "PORSCHE",
                "RAM", "ROLLS-ROYCE", "SAAB", "SATURN", "SCION", "SRT", "SUBARU", "SUZUKI", "SPYKER",
                "TOYOTA", "TESLA", "VOLKSWAGEN", "VOLVO", "ABARTH", "ARIEL", "CATERHAM", "CITROËN",
                "DACIA", "DS", "MG", "PERODUA", "PEUGEOT", "RENAULT", "SEAT", "SKODA", "SMART",
                "SSANGYONG", "VAUXHALL"
            };
            // Sorts alphabetically so the entries appended out of order at the end, ABARTH through
            // VAUXHALL, take their place among the rest.
            _lstMakes.Sort();

            // Each command only flips its section's flag; that flag's setter also raises the
            // change for the matching arrow indicator.
            ToggleProfileCommand = new Command(() => { ProfileExpanded = !ProfileExpanded; });
            ToggleConversationInfoCommand = new Command(() => { ConversationInfoExpanded = !ConversationInfoExpanded; });
        }

        public override Task ViewAppearingAsync()
        {
            AnalyticsTracker.TrackScreenView("Consumer Profile");
            return base.ViewAppearingAsync();
        }

        public override async Task ViewDisappearing()
        {
            AnalyticsTracker.DebugEvent("ConsumerInfoViewModel.ViewDisappearing - Start");
            // Once the profile has loaded, it is saved every time the screen goes away, whether or
            // not anything was edited. The finish event logs only after the save call returns.
            if (orginalCustomerProfile != null)
                await UpdateConsumerProfile();
            AnalyticsTracker.DebugEvent("ConsumerInfoViewModel.ViewDisappearing - Finish");
        }


        /// <summary>
        /// Only this method sets conversation and ConversationId and loads the original profile,
        /// and the save on disappearing depends on all three.
        /// </summary>
        public override async Task ViewModelInit(object parameters)
        {
            AnalyticsTracker.DebugEvent("ConsumerInfoViewModel.ViewModelInit - Start");
            // This is a direct cast, so the parameter has to be a ConversationCommonModel. The
            // same object is written back to later, first here and again after a successful save.
            conversation = (ConversationCommonModel)parameters;

            AnalyticsTracker.DebugEvent(
                    "ConsumerInfoViewModel.ViewModelInit - Parsed Params",
                    new Dictionary<string, string> {
                        { "ConversationId", conversation?.ConversationId.ToString() }
                    });

            ConversationId = conversation.ConversationId;

            var result = await conversationsAPI.GetConsumerProfile(ConversationId);
            // A null profile ends init with the fields at their defaults and
            // orginalCustomerProfile still null, so nothing is saved when the view disappears.
            if (result == null)
            {
                AnalyticsTracker.DebugEvent("ConsumerInfoViewModel.ViewModelInit - GetConsumerProfile return null");
                return;
            }

            orginalCustomerProfile = result;

            //save it to conversation 
            conversation.ConsumerProfile = result;

            // Origination comes from the conversation, not the profile, and a null becomes an
            // empty string.
            Origination = conversation.Origination ?? string.Empty;
            ProviderCountry = result.ProviderCountry;
            CountryCodeName = result.CountryCodeName;
            CountryCodeValue = result.CountryCodeValue;
            FirstName = result.FirstName;
            LastName = result.LastName;
            Phone = result.Phone;
            Email = result.Email;
            PostalCode = result.PostalCode;
            // These visibility flags come from the server. They decide both what is sent on save
            // and which fields get analytics events.
            ShouldShowPostalCode = result.ShouldShowPostalCode;
            ContactPreference = result.ContactPreference;
            // When the profile has no VoI, the VoI properties keep their current values, initially
            // null and false. A save still sends a VoI object built from them.
            if (result.VoI != null)
            {
                ShouldShowVoi = result.VoI.ShouldShow;
                VoIYear = result.VoI.Year;
                VoIMake = result.VoI.Make;
                VoIModel = result.VoI.Model;
                VoIStock = result.VoI.Stock;
                // Reverse lookup from API value to display text. For "used" this finds the entry
                // whose value is "used" and shows its localized key. A null or unrecognized value
                // leaves VoIStockType null.
                VoIStockType = result.VoI.StockType != null && _dictStockTypes.ContainsValue(result.VoI.StockType)
                                ? _dictStockTypes.First(x => x.Value == result.VoI.StockType).Key
                                : null;
                VoIVin = result.VoI.Vin;
            }
            // Options are set before Disposition, and the options setter raises Disposition again,
            // so bindings re-read the selection after the list is swapped.
            DispositionOptions = result.DispositionOptions;
            Disposition = result.Disposition;
            VisitNotes = result.VisitNotes;
            AnalyticsTracker.DebugEvent("ConsumerInfoViewModel.ViewModelInit - Finish");
        }

        private async Task UpdateConsumerProfile()
        {
            IsBusy = true;
            // The payload is built fresh from the bindable properties rather than edited from the
            // loaded profile, so any profile field not copied here stays at its default in what is
            // sent. A hidden postal code is sent as null, and a ContactPreference of -1 is sent as
            // 0.
            var payload = new ConsumerProfileModel
            {
                ProviderCountry = ProviderCountry,
                CountryCodeName = CountryCodeName,
                CountryCodeValue = CountryCodeValue,
                FirstName = FirstName,
                LastName = LastName,
                Phone = Phone,
                Email = Email,
                PostalCode = ShouldShowPostalCode ? PostalCode : null,
                ContactPreference = ContactPreference == -1 ? 0 : ContactPreference,
                Disposition = Disposition,
                VisitNotes = VisitNotes
            };
            // StockType is mapped the opposite way from load. The selected display text is turned
            // back into its API value, so the localized "new" entry sends "new", while null or
            // text not in the map sends null.
            payload.VoI = new ConsumerProfileModel.VoiModel
            {
                ShouldShow = ShouldShowVoi,
                Year = VoIYear,
                Make = VoIMake,
                Model = VoIModel,
                Stock = VoIStock,
                StockType = VoIStockType != null && _dictStockTypes.ContainsKey(VoIStockType) ? _dictStockTypes[VoIStockType] : null,
                Vin = VoIVin
            };
            // The conversation's stored profile is replaced by the sent payload, and analytics are
            // raised, only on success. On failure only the error banner is shown.
            if (await conversationsAPI.SetConsumerProfile(ConversationId, payload))
            {
                ShowBanner(BannerType.Success, AppResources.consumerinfopage_title, AppResources.consumerinfopage_update_success_message, null, 3);
                conversation.ConsumerProfile = payload;
                TrackConsumerProfileUpdateEvents(payload);
            }
            else
            {
                ShowBanner(BannerType.Failure, AppResources.common_error, AppResources.consumerinfopage_update_fail_message, null, 3);
            }
            IsBusy = false;
        }

        public ICommand ToggleProfileCommand { get; }
        public ICommand ToggleConversationInfoCommand { get; }

        /// <summary>
        /// ConversationId and the three country fields are plain properties with no change
        /// notification. They are carried from load to save unchanged unless set elsewhere.
        /// </summary>
        public int ConversationId { get; set; }
        public string ProviderCountry { get; set; }
        public string CountryCodeName { get; set; }
        public string CountryCodeValue { get; set; }

        string _origination = string.Empty;
        public string Origination
        {
            get => _origination;
            set => SetProperty(ref _origination, value);
        }

        string _firstName;
        public string FirstName
        {
            get => _firstName;
            set => SetProperty(ref _firstName, value);
        }

        string _lastName;
        public string LastName
        {
            get => _lastName;
            set => SetProperty(ref _lastName, value);
        }

        string _email;
        public string Email
        {
            get => _email;
            set => SetProperty(ref _email, value);
        }

        string _phone;
        public string Phone
        {
            get => _phone;
            set => SetProperty(ref _phone, value);
        }

        string _postalCode;
        public string PostalCode
        {
            get => _postalCode;
            set => SetProperty(ref _postalCode, value);
        }

        bool _shouldShowPostalCode;
        public bool ShouldShowPostalCode
        {
            get => _shouldShowPostalCode;
            set => SetProperty(ref _shouldShowPostalCode, value);
        }

        bool _profileExpanded = true;
        public bool ProfileExpanded
        {
            get => _profileExpanded;
            set
            {
                SetProperty(ref _profileExpanded, value);
                // ProfileExpandIndicator is computed, so its change is raised here by hand;
                // otherwise the arrow would not follow the toggle.
                OnPropertyChanged(() => ProfileExpandIndicator);
            }
        }

        /// <summary>
        /// These arrows are shared by both collapsible sections: up when expanded, down when
        /// collapsed.
        /// </summary>
        private readonly string _expandedIndicator = "▲";
        private readonly string _collapsedIndicator = "▼";
        public string ProfileExpandIndicator => ProfileExpanded ? _expandedIndicator : _collapsedIndicator;

        private bool _shouldShowVoi;
        public bool ShouldShowVoi
        {
            get => _shouldShowVoi;
            set => SetProperty(ref _shouldShowVoi, value);
        }

        string _voiYear;
        public string VoIYear
        {
            get => _voiYear;
            set => SetProperty(ref _voiYear, value);
        }

        string _voiMake;
        public string VoIMake
        {
            get => _voiMake;
            set => SetProperty(ref _voiMake, value);
        }

        string _voiModel;
        public string VoIModel
        {
            get => _voiModel;
            set => SetProperty(ref _voiModel, value);
        }

        string _voiStock;
        public string VoIStock
        {
            get => _voiStock;
            set => SetProperty(ref _voiStock, value);
        }

        string _voiStockType;
        public string VoIStockType
        {
            get => _voiStockType;
            set => SetProperty(ref _voiStockType, value);
        }

        string _voiVin;
        public string VoIVin
        {
            get => _voiVin;
            set => SetProperty(ref _voiVin, value);
        }

        bool _conversationInfoExpanded = true;
        public bool ConversationInfoExpanded
        {
            get => _conversationInfoExpanded;
            set
            {
                SetProperty(ref _conversationInfoExpanded, value);
                // The conversation-info arrow is computed as well, so its change is raised
                // alongside the flag.
                OnPropertyChanged(() => ConversationInfoExpandIndicator);
            }
        }

        public string ConversationInfoExpandIndicator => ConversationInfoExpanded ? _expandedIndicator : _collapsedIndicator;

        List<string> _dispositionOptions = new List<string>();
        public List<string> DispositionOptions
        {
            get => _dispositionOptions;
            set
            {
                SetProperty(ref _dispositionOptions, value);
                // Disposition's value does not change here. Raising it makes views match the
                // selected disposition against the new options.
                OnPropertyChanged(() => Disposition);
            }
        }

        string _disposition;
        public string Disposition
        {
            get => _disposition;
            set => SetProperty(ref _disposition, value);
        }

        string _visitNotes;
        public string VisitNotes
        {
            get => _visitNotes;
            set => SetProperty(ref _visitNotes, value);
        }

        /// <summary>
        /// Holds whatever the profile and the bindings supply; on save, -1 is sent as 0 and every
        /// other value passes through.
        /// </summary>
        int _contactPreference;
        public int ContactPreference
        {
            get => _contactPreference;
            set => SetProperty(ref _contactPreference, value);
        }

        /// <summary>
        /// Classifies one field by comparing its loaded and sent values, treating null and empty
        /// alike. For example, null then "" gives empty field ignored, null then "Sold" gives empty
        /// field updated, and "Sold" then "Sold" gives prefilled field ignored. "Sold" then ""
        /// gives prefilled field updated, because clearing a prefilled value counts as an update.
        /// </summary>
        private string GetConsumerProfileUpdatedEventName(string originalValue, string sentValue)
        {
            if (string.IsNullOrEmpty(originalValue) && string.IsNullOrEmpty(sentValue))
            {
                return "Consumer profile empty field ignored";
            }
            else if (string.IsNullOrEmpty(originalValue) && !string.IsNullOrEmpty(sentValue))
            {
                return "Consumer profile empty field updated";
            }
            else if (originalValue == sentValue)
            {
                return "Consumer profile prefilled field ignored";
            }
            else
            {
                return "Consumer profile prefilled field updated";
            }
        }

        /// <summary>
        /// Runs only after a successful save. Disposition is always tracked, postal code only while
        /// it is shown, and the VoI year, make, model, stock and stock type only while VoI is
        /// shown. The VIN is sent but has no event here.
        /// </summary>
        private void TrackConsumerProfileUpdateEvents(ConsumerProfileModel newData)
        {
            AnalyticsTracker.TrackEvent("Consumer Profile Handled", "Consumer profile updated");

            AnalyticsTracker.TrackEvent("Consumer Profile Field Updated",
                    GetConsumerProfileUpdatedEventName(orginalCustomerProfile?.Disposition, newData.Disposition),
                    "Disposition");

            // When hidden, the payload carries null for postal code. Tracking it anyway would
            // report any loaded value as a prefilled field updated.
            if (ShouldShowPostalCode)
            {
                AnalyticsTracker.TrackEvent("Consumer Profile Field Updated",
                        GetConsumerProfileUpdatedEventName(orginalCustomerProfile?.PostalCode, newData.PostalCode),
                        "PostalCode");
            }

            if (ShouldShowVoi)
            {
                AnalyticsTracker.TrackEvent("Consumer Profile Field Updated",
                        GetConsumerProfileUpdatedEventName(orginalCustomerProfile?.VoI?.Year, newData.VoI?.Year),
                        "VoIYear");

                AnalyticsTracker.TrackEvent("Consumer Profile Field Updated",
                        GetConsumerProfileUpdatedEventName(orginalCustomerProfile?.VoI?.Make, newData.VoI?.Make),
                        "VoIMake");

                AnalyticsTracker.TrackEvent("Consumer Profile Field Updated",
                        GetConsumerProfileUpdatedEventName(orginalCustomerProfile?.VoI?.Model, newData.VoI?.Model),
                        "VoIModel");

                AnalyticsTracker.TrackEvent("Consumer Profile Field Updated",
                        GetConsumerProfileUpdatedEventName(orginalCustomerProfile?.VoI?.Stock, newData.VoI?.Stock),
                        "VoIStock");

                // Both sides here are API values, raw from load and mapped back on save, so
                // localized display text never enters the comparison.
                AnalyticsTracker.TrackEvent("Consumer Profile Field Updated",
                        GetConsumerProfileUpdatedEventName(orginalCustomerProfile?.VoI?.StockType, newData.VoI?.StockType),
                        "VoIStockType");
            }
        }
    }
}
