/*
 * Keeps the user's tracked inputs, grouped by category string, as a lazily loaded singleton stored
 * as JSON in a user attribute. The first SI access reads and deserializes that attribute, or
 * starts empty; Reset drops the instance so the next access reloads it. Each mutation that changes
 * the dictionary writes the whole container back through App.RealmWrite, while no-op calls return
 * without saving. TrackingInputModel is the bindable, serializable item whose required flag forces
 * it selected.
 */
using System.Collections.Generic;
using System.Linq;
using ZalriNor.Constants;
using static ZalriNor.Data.Utils;
using ZalriNor.Helpers;
using ZalriNor.Models.Realm;
using Newtonsoft.Json;

namespace ZalriNor.Models.TrackingInputs
{
    public class TrackingInformationContainer
    {
        #region Singleton

        static TrackingInformationContainer _SI;

        /// <summary>
        /// Built on first access and reused until Reset.
        /// </summary>
        public static TrackingInformationContainer SI => _SI ?? (_SI = GetTrackingContainerFromUser());

        public static void Reset()
        {
            _SI = null;
        }

        static TrackingInformationContainer GetTrackingContainerFromUser()
        {
            var savedTrackingInformation = User.SI.GetAttribute("tracking_input_container");

            if (savedTrackingInformation != null)
            {
                try
                {
                    // A failed parse is logged and falls through to an empty container, so the
                    // stored JSON is replaced on the next save.
                    return JsonConvert.DeserializeObject<TrackingInformationContainer>(savedTrackingInformation.Value);
                }
                catch (System.Exception e)
                {
                    EventLogger.TrackError("TrackingInformationContainer GetTrackingContainerFromUser", e);
                }
            }

            return new TrackingInformationContainer();
        }
        #endregion

        public readonly Dictionary<string, List<TrackingInputModel>> TrackingInputs = new Dictionary<string, List<TrackingInputModel>>();

        public void Remove(string category, string id)
        {
            if (!TrackingInputs.ContainsKey(category))
            {
                return;
            }

            // Ids are matched with string.Equals, which is ordinal and case-sensitive; an unknown
            // category or id changes nothing and skips the save.
            var trackingInputModel = TrackingInputs[category].FirstOrDefault(t => t.Id.Equals(id));
            if (trackingInputModel == null)
            {
                return;
            }

            TrackingInputs[category].Remove(trackingInputModel);
            SaveToUser();
        }

        public bool IsTracking(string category, string id)
        {
            if (!TrackingInputs.ContainsKey(category))
            {
                return false;
            }

            return TrackingInputs[category].Any(i => i.Id.Equals(id));
        }

        public void HandleInput(string category, TrackingInputModel input)
        {
            // Required inputs always report IsSelected true, so they always go to TrackThisInput.
            if (input.IsSelected)
            {
                TrackThisInput(category, input);
            }
            else
            {
                DoNotTrackThisInput(category, input);
            }
        }

        public void TrackThisInput(string category, TrackingInputModel input)
        {
            if (!TrackingInputs.ContainsKey(category))
            {
                TrackingInputs.Add(category, new List<TrackingInputModel> { input });
            }
            else
            {
                // An existing entry with the same Id is replaced and the new one appended, e.g.
                // [A, B] tracking a new A gives [B, A].
                var trackingInput = TrackingInputs[category].FirstOrDefault(t => t.Id.Equals(input.Id));
                if (trackingInput != null)
                {
                    TrackingInputs[category].Remove(trackingInput);
                }
                TrackingInputs[category].Add(input);
            }
            SaveToUser();
        }

        public void DoNotTrackThisInput(string category, TrackingInputModel input)
        {
            if (!TrackingInputs.ContainsKey(category))
            {
                return;
            }

            var trackingInput = TrackingInputs[category].FirstOrDefault(t => t.Id.Equals(input.Id));
            if (trackingInput == null)
            {
                return;
            }

            TrackingInputs[category].Remove(trackingInput);
            SaveToUser();
        }

        void SaveToUser()
        {
            // Serializes this entire container, every category included, into the same user
            // attribute the singleton loads from.
            App.RealmWrite(() => User.SI.SA("tracking_input_container", JsonConvert.SerializeObject(this)));
        }

        public bool IsTrackingAnticoagulant()
        {
            // False when the category key is missing or its list is empty; otherwise any id
            // starting with "ANTICOAGULANT" counts.
            var trackingInputModels = TrackingInputs.GetValueOrDefault("ANTICOAGULANT");
            if (trackingInputModels == null || trackingInputModels.Count == 0)
            {
                return false;
            }

            return trackingInputModels.Any(x => x.Id.StartsWith("ANTICOAGULANT"));
        }

        public List<TrackingInputModel> GetListOfOtherInputs(string trackingInputCategory)
        {

            if (TrackingInputs.ContainsKey(trackingInputCategory))
            {
                // Prefix match is ordinal, e.g. category "X" matches ids "X_OTHER" and "X_OTHER_2"
                // but not "x_other".
                return TrackingInputs[trackingInputCategory].Where(t => t.Id.StartsWith(trackingInputCategory + "_OTHER", System.StringComparison.Ordinal)).ToList();
            }

            return new List<TrackingInputModel>();
        }
    }

    /// <summary>
    /// Bindable, JSON-serializable input item; IsRequired pins it selected and hides its dot.
    /// </summary>
    public class TrackingInputModel : ObservableObject
    {
        [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
        public string Id { get; set; }

        [JsonProperty("medicationID", NullValueHandling = NullValueHandling.Ignore)]
        public string MedicationID { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("isRequired")]
        public bool IsRequired { get; set; }
        [JsonIgnore]
        public bool IsDotVisible => !IsRequired;
        [JsonProperty("value")]
        public string Value { get; set; }
        [JsonIgnore]
        public bool DeselectsAll { get; set; }

        [JsonProperty("isSelected")]
        public bool IsSelected
        {
            // Required inputs read as selected and ignore writes, so serialization stores true for
            // them as well.
            get => IsRequired || isSelected;
            set
            {
                if (IsRequired) return;

                isSelected = value;
                OnPropertyChanged();
                // DotColor depends on IsSelected, so its change is raised too.
                OnPropertyChanged(nameof(DotColor));
            }
        }

        [JsonIgnore]
        public Xamarin.Forms.Color DotColor => IsSelected ? UI.PelvomexBlue : UI.PlaceholderColor;

        public bool IsOtherInput()
        {
            // Matches "_OTHER_" anywhere in the Id, ordinal; unlike GetListOfOtherInputs, an id
            // such as "X_OTHER" with no trailing underscore doesn't match.
            return Id.Contains("_OTHER_", System.StringComparison.Ordinal);
        }

        #region Data Model

        /// <summary>
        /// Selection for non-required inputs; JSON carries it through the IsSelected property, not
        /// this field.
        /// </summary>
        [JsonIgnore]
        bool isSelected;
        [JsonIgnore]
        public bool IsHidden
        {
            get => isHidden;
            set => SetProperty(ref isHidden, value);
        }

        [JsonIgnore]
        bool isHidden;

        #endregion
    }
}
