using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ZalriNor.Constants;
using ZalriNor.Data;
using ZalriNor.Helpers;
using ZalriNor.Models.Other;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Realms;

namespace ZalriNor.Models.Realm
{
    /*
     * Main Realm DB class that represent the User class and its Table in the DB.
     * Id's are the User Id (IDs are created in the Backend from Entity Id generator).
     * Email is the login email (this can be changed on the backend but difficult to
     * reflect this change in the frontend without a forced re-login, so all non
     * login information is keyed off the Id not the email).
    */
    [Preserve(AllMembers = true)]
    public class User : RealmObject
    {

        /// <summary>
        /// Static instance of the user object (used for overall access to the user object in the rest of the application)
        /// </summary>
        public static User SI;

        /// <summary>
        /// User Primary key (UUID from the backend).
        /// </summary>
        [PrimaryKey, Required]
        [Preserve]
        [MapTo("id")]
        public string Id { get; private set; }

        /// <summary>
        /// The email that is also the logon email for the user.
        /// Yes this is duplicative of the Claim, but it is easier/cheaper
        /// to access in the app and mostly for display.
        /// </summary>
        [Required]
        [Preserve]
        [MapTo("email")]
        public string Email { get; set; }

        /// <summary>
        /// The users Password (hash actually). Login credentials are stored
        /// in Realm (stored in the user object).
        /// </summary>
        [Required]
        [Preserve]
        [MapTo("pass")]
        public string Pass { get; set; }

        /// <summary>
        /// User Status is set when the user Signs-Up (account creation) is 
        /// waiting for a screener (if there is going to be one) to verify the user
        /// By default when the user's current Sign-Up is created on the backend
        /// this will be set to 0. Other user info may be added by other
        /// services in the future. This field allows our app to reference whether
        /// or not the user can login (if he can login, the app can display a "you
        /// need to be verified" bad login message, if allowed to login if the user
        /// does "Sign-In" they will get a based login status informaing the user
        /// of what to do. For now only the app is using this field.
        /// 0 = Undefined
        /// 1 = Signed-Up
        /// 2 = Suspended
        /// 3 = Deleted
        /// </summary>
        [Preserve]
        [MapTo("status")]
        public int Status { get; set; }

        /// <summary>
        /// Collection of user objects  (links in the DB to the Assessment Table
        /// </summary>
        [Preserve]
        public IList<Assessment> Assessments { get; }

        /// <summary>
        /// Collection of userattributes (links in the DB to the UserAttribute Table
        /// This is the Service to App Service Configuration Mechanism, Dropbox/email support for
        /// assessments and other user confuration items are stored in this collection
        /// </summary>
        [Preserve]
        public IList<UserAttribute> UserAttributes { get; }

        /// <summary>
        /// Collection of doses (current and past) for this user. (links in the DB to the Does Table)
        /// </summary>
        [Preserve]
        public IList<Dose> Doses { get; }

        /// <summary>
        /// Collection of Products (Medications) that this user is taking
        /// or has taken in the past. (links in the DB to the FdaNdcProduct Table)
        /// </summary>
        [Preserve]
        public IList<FdaNdcProduct> Products { get; }

        /// <summary>
        /// Complications are non-paramatic data collected from the user to capture
        /// information that is not structured similar to an assessment. (links in
        /// the DB to the Complication Table)
        /// </summary>
        [Preserve]
        public IList<Complication> Complications { get; }

        /// <summary>
        /// Claims matry by user id is a subset of the claims for this server. 
        /// This is the claims for the logged in user. All the claims on the backend
        /// are loaded into this collection upon login. 
        /// (links in the DB to the PelvomexClaim Table)
        /// </summary>
        [Preserve]
        public IList<PelvomexClaim> Claims { get; }

        /// <summary>
        /// Creates a  User object for Realm, but does not set any of the fields
        /// </summary>
        [Preserve]
        public User()
        {
            // Status 0 means undefined. Create replaces it with 1 (signed up) for users built from
            // a login token.
            Status = 0;
        }

        /// <summary>
        /// Returns the all of the simple user attributes (that is the Name field of UserAttribute to
        /// new JSON Object the property name and the values of the Value field of UserAttribute. This
        /// is needed when we create the JSON for the backend. The server expects a simple JSON Object
        /// for account creation (the root object is { }, not {userAttr: {...}}). This simple object
        /// method returns the JSON Object without the container around it)
        /// </summary>
        /// <returns></returns>
        public JObject GetUserAttributesAsJsonObject()
        {
            JObject j = new JObject();
            foreach (UserAttribute ua in UserAttributes)
            {
                // JObject.Add throws when a property of the same name is already present. Two
                // attributes with the same Name make this method throw instead of keeping one of
                // them. No attributes gives an empty object {}.
                j.Add(new JProperty(ua.Name, ua.Value));
            }

            return j;
        }

        /// <summary>
        /// Updates an existing assessment, or adds it if it is not there, this is used in the
        /// autocommit flow on app load (which submits any unsubmitted assessments stored locally
        /// on the phone as uncommitted asessesments)
        /// </summary>
        /// <param name="newAssessment"></param>
        public void UpsertAssessment(Assessment newAssessment)
        {
            // Ids match ignoring case, so "ABC" and "abc" are the same assessment.
            Assessment existingAssessment = Assessments.FirstOrDefault(assessment => {
                return assessment.Id.Equals(newAssessment.Id, StringComparison.OrdinalIgnoreCase);
            });

            if (existingAssessment == null)
            {
                Assessments.Add(newAssessment);
                return;
            }

            // on the client only: updates happen to measurements if there are any,
            // this is used when the user taps on an assessment when choosing one or 
            // whenever an assessment is first viewed. This is leagacy, this function should
            // never be needed unless we fully sync assessments on status changes for assessments
            Xamarin.Forms.Internals.EnumerableExtensions.ForEach(newAssessment.Measurements,
            delegate (Measurement m)
            {
                // Only measurements are merged into the existing assessment. Its status, date and
                // attributes stay as stored locally, and newAssessment itself is not added.
                existingAssessment.UpsertMeasurement(m.DateTime, m.Name, m.Value, m.Id);
            });
        }

        /// <summary>
        /// This method is needed for matrys attached to a user to eliminate duplicate elements in the collection
        /// for talking to the backend. This should never happen since upserts happen on the server side, However
        /// Realm can sometimes generate duplictaes so this is needed to guard if that happens.
        /// </summary>
        /// <param name="newAssessment"></param>
        public void AddAssessmentIfDoesNotExist(Assessment newAssessment)
        {
            Assessment existingAssessment = Assessments.FirstOrDefault(assessment => {
                return assessment.Id.Equals(newAssessment.Id, StringComparison.OrdinalIgnoreCase);
            });

            // Unlike UpsertAssessment, a match here leaves the stored assessment completely
            // untouched, measurements included.
            if (existingAssessment == null)
            {
                Assessments.Add(newAssessment);
            }
        }

        /// <summary>
        /// This method is needed for matrys attached to a user to eliminate duplicate elements in the collection
        /// for talking to the backend.  Some complictions may not have an"upsert" (for example a user may enter
        /// a Complication more than once until they have been resolved)
        /// </summary>
        /// <param name="p"></param>
        public void UpsertProduct(FdaNdcProduct p)
        {
            FdaNdcProduct inner = Products.FirstOrDefault(product => {
                return product.id.Equals(p.id, StringComparison.OrdinalIgnoreCase);
            });
            // The first stored product with this id wins. A later copy with changed fields is
            // dropped, not merged, and the match ignores id case.
            if (inner != null) return;
            Products.Add(p);
        }

        /// <summary>
        /// This method is needed for matrys attached to a user to eliminate duplicate elements in the collection
        /// for talking to the backend. Doses are 1:1 recursive. For example a dose has one product (but a user can
        /// have a list of products and a list of doses). A Product is a single product like a Vaccine or Addhesive.
        /// A Dose is a single product but with dosing information (e.g. a taper schedule adaptation for a given Product)
        /// </summary>
        /// <param name="d"></param>
        public void UpsertDose(Dose d)
        {
            Dose inner = Doses.FirstOrDefault(dose => {
                return dose.Id.Equals(d.Id, StringComparison.OrdinalIgnoreCase);
            });
            // As with products, an existing dose with the same id is kept unchanged and the
            // incoming one is discarded.
            if (inner != null) return;
            Doses.Add(d);
        }

        /// <summary>
        /// This method is needed for matrys attached to a user to eliminate duplicate elements in the collection
        /// for talking to the backend.
        /// </summary>
        /// <param name="complication"></param>
        public void UpsertComplication(Complication complication)
        {
            Complication inner = Complications.FirstOrDefault(comp => {
                return comp.Id.Equals(complication.Id, StringComparison.OrdinalIgnoreCase);
            });
            // An existing complication with the same id is kept unchanged. Only unseen ids are
            // appended.
            if (inner != null) return;
            Complications.Add(complication);
        }

        /// <summary>
        /// This merhod is used by the app to check to see if the user has a specified claim.
        /// For example if we are looking for "kidney_score" claim, this mehod can check to see if the user
        /// has this claim in their claim set or not.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool HasThisClaim(string name)
        {
            // Claim names match with ordinal, case-sensitive Equals, so "Kidney_Score" does not
            // find "kidney_score".
            return Claims.FirstOrDefault(c => c.Name.Equals(name)) != null;
        }

        /// <summary>
        /// Similar to HasThisClaim but can also check the value of the claim. Example claim: "uses_assessment": true
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool HasThisClaimTrue(string name)
        {
            // The value must be exactly the lowercase text "true". "True" or "TRUE" returns false.
            // The name match is case-sensitive.
            return Claims.FirstOrDefault(c => c.Name.Equals(name) && c.Value.Equals("true")) != null;
        }

        /// <summary>
        /// Similar to HasThisClaim and HasThisClaimTrue but looks for a value rather than true/false
        /// </summary>
        /// <param name="name"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool HasThisClaimValue(string name, string value)
        {
            // Unlike HasThisClaimTrue, the value comparison ignores case, while the name is still
            // matched case-sensitively.
            return Claims.FirstOrDefault(c => c.Name.Equals(name) && c.Value.Equals(value, StringComparison.OrdinalIgnoreCase)) != null;
        }

        /// <summary>
        /// Returns all assessments of this type (name) in ascending order by date.
        /// Important: this can't be used when the order is important and getting the 
        /// result in the right order matters since it has to do a join in Realm.  This mehod is useful
        /// when the results are processed/serviced from left to right and order isn't an issue
        /// (or an issue that can be remediated post results)
        /// </summary>
        /// <param name="aName"></param>
        /// <returns></returns>
        public List<Assessment> GetAllSafeAssessmentsAscending(AssessmentName aName)
        {
            // Statuses 2 (suspended) and 3 (deleted) are left out. The type matches when an
            // "assessmentName" attribute equals the enum member's name exactly, letter case
            // included. Assessments with the same DateTime keep their collection order, because
            // OrderBy is stable.
            return Assessments.Where(a => a.Status != 3)
                              .Where(a => a.Status != 2)
                              .Where(a => a.Attributes.FirstOrDefault(att => att.Name.Equals("assessmentName") &&
                                     att.Value.Equals(aName.ToString())) != null)                             
                              .OrderBy(a => a.DateTime)
                              .ToList();
        }

        /// <summary>
        /// Returns an assessments for a given date (ignoring the time) for an assessment type
        /// </summary>
        /// <param name="aName"></param>
        /// <returns></returns>
        public List<Assessment> GetAllSafeAssessmentsForThisDayAscending(AssessmentName aName, DateTimeOffset date)
        {
            return Assessments.Where(a => a.Status != 3)
                              .Where(a => a.Status != 2)
                              .Where(a => a.DateTime.LocalDateTime.Date.CompareTo(date.LocalDateTime.Date) == 0)
                              .Where(a => a.Attributes.FirstOrDefault(att => att.Name.Equals("assessmentName") &&
                                     att.Value.Equals(aName.ToString())) != null)
                              .OrderBy(a => a.DateTime)
                              .ToList();
        }
        /// <summary>
        /// Returns all assessments of this type (name) in descending order by date.
        /// Important: this can't be used when the order is important and getting the 
        /// result in the right order matters since it has to do a join in Realm.  This mehod is useful
        /// when the results are processed/serviced from left to right and order isn't an issue
        /// (or an issue that can be remediated post results). For example when the user is looking at their history of
        /// a given assessment type (e.g. all asthma scores)
        /// </summary>
        /// <param name="aName"></param>
        /// <returns></returns>
        public List<Assessment> GetAllSafeAssessmentsDescending(AssessmentName aName)
        {
            return Assessments.Where(a => a.Status != 3) // not deleted
                              .Where(a => a.Status != 2) // not suspended
                              .Where(a => a.Attributes.FirstOrDefault(att => att.Name.Equals("assessmentName") && 
                                     att.Value.Equals(aName.ToString())) != null)  // is the correct assessment type
                              .OrderByDescending(a => a.DateTime)
                              .ToList();
        }

        /// <summary>
        /// Returns the latest assessment of a given type
        /// </summary>
        /// <param name="aName"></param>
        /// <returns></returns>
        public Assessment GetLatestAssessment(AssessmentName aName)
        {
            // Returns null when no active assessment of this type exists.
            return Assessments.Where(a => a.Status != 3)
                              .Where(a => a.Status != 2)
                              .Where(a => a.Attributes.FirstOrDefault(att => att.Name.Equals("assessmentName") &&
                                     att.Value.Equals(aName.ToString())) != null)
                              .OrderByDescending(a => a.DateTime)
                              .FirstOrDefault();
        }


        /// <summary>
        /// Returns all assessments of this type after the beginningDate in descending order by date.
        /// Important: this can't be used when the ordR is important and getting the 
        /// result in the right order matters since it has to do a join in Realm.  This mehod is useful
        /// when the results are processed/serviced from left to right and order isn't an issue
        /// (or an issue that can be remediated post results). For example when the user is looking at their history of
        /// a given assessment type (e.g. all asthma scores)
        /// </summary>
        /// <param name="aName"></param>
        /// <returns></returns>
        public List<Assessment> GetAllSafeAssessmentsDescending(AssessmentName aName, DateTimeOffset beginningDate)
        {
            return Assessments.Where(a => a.Status != 3) // not deleted
                              .Where(a => a.Status != 2) // not suspended
                              .Where(a => a.DateTime.LocalDateTime >= beginningDate)
                              .Where(a => a.Attributes.FirstOrDefault(att => att.Name.Equals("assessmentName") && 
                                     att.Value.Equals(aName.ToString())) != null)
                              .OrderByDescending(a => a.DateTime)
                              .ToList();
        }

        /// <summary>
        /// Returns all doses (not deleted or suspended) in ascending order of entry date
        /// </summary>
        /// <returns></returns>
        public List<Dose> GetAllSafeDosesAscending()
        {
            // Doses sort by EnterDate, not by any scheduled dose time.
            return Doses.Where(d => d.Status != 3)
                        .Where(d => d.Status != 2)
                        .OrderBy(d => d.EnterDate)
                        .ToList();
        }

        /// <summary>
        /// Returns all doses (not deleted or suspended) in descending order of entry date
        /// </summary>
        /// <returns></returns>
        public List<Dose> GetAllSafeDosesDescending()
        {
            return Doses.Where(d => d.Status != 3)
                        .Where(d => d.Status != 2)
                        .OrderByDescending(d => d.EnterDate)
                        .ToList();
        }

        /// <summary>
        /// Returns all note/complications (not deleted or suspended) in descending order of date
        /// </summary>
        /// <returns></returns>
        public List<Complication> GetAllSafeComplications()
        {
            // Newest first by DateTime. Statuses 2 and 3 are excluded, as for doses and
            // assessments.
            return Complications.Where(c => c.Status != 3)
                                .Where(c => c.Status != 2)
                                .OrderByDescending(c => c.DateTime)
                                .ToList();
        }

        /*
         * Creates a User Realm Object (not managed yet) and maps elements to the 
         * object/tree. This function assumes we already validated the JWT and the 
         * contents are good
         */
        public static User Create(PelvomexToken userToken, string pass, 
                                  List<UserAttribute> attributes = null, 
                                  List<Assessment> assessments = null,
                                  List<FdaNdcProduct> products = null,
                                  List<Dose> medications = null,
                                  List<Complication> complications = null)
        {
            // Extract all the "primary" dynamic objects from the token into the userObject
            List<PelvomexClaim> claims = ApplicationHelpers.GetClaims(userToken);

            // Create throws if the token lacks the "sub" claim or the name claim (First), or if
            // "sub" is not a GUID. Round-tripping through Guid stores the id as lowercase
            // hyphenated text, so "3F2504E0-4F89-11D3-9A0C-0305E82C3301" is stored as
            // "3f2504e0-4f89-11d3-9a0c-0305e82c3301". The initializer runs after the constructor,
            // so Status 1 replaces the constructor's 0.
            User userObject = new User
            {
                Id = new Guid(claims.First(c => c.Name == "sub").Value).ToString(),
                Email = claims.First(c => c.Name == "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name").Value,
                Pass = pass,
                Status = 1
            };

            // Get all claims from the token * to the backend a user has whatever claims the backend tells
            // them the user has (claims are a server thing) *
            userObject.MergeClaimsFromServer(claims);

            // Each server list is merged only when supplied. Null and empty lists both leave that
            // collection as the claims-only starting point. Claims are merged first, then
            // attributes, assessments, products, doses and complications.
            if (attributes != null)
            {
                userObject.MergeAttributesFromServer(attributes);
            }

            if (assessments != null)
            {
                userObject.MergeAssessmentsFromServer(assessments);
            }

            if (products != null)
            {
                userObject.MergeProductsFromServer(products);
            }

            if (medications != null)
            {
                userObject.MergeMedicationsFromServer(medications);
            }

            if (complications != null)
            {
                userObject.MergeComplicationsFromServer(complications);
            }

            return userObject;
        }

        //------------------------------------------------------------------------
        /*
         * Set an attribute (Service To App Config Data/Configuration Mehcanism)
         * it doesn't matter if the attribute exists or not it will be created
         * if it doesn't or updated if it does.
         * Returns a user object so calls can be chained.
         */
        public User SA(string name, string value)
        {
            // Attribute names are matched case-sensitively, so "Foo" and "foo" are separate
            // settings. A non-null value overwrites in place, and a null value deletes an existing
            // attribute.
            UserAttribute attribute = GetAttribute(name);

            if (attribute != null)
            {
                if (value != null)
                {
                    attribute.Value = value;
                }
                else
                {
                    /*
                     * notes: null values will remove attributes
                     * */
                    UserAttributes.Remove(attribute);
                }
            }
            else
            {
                UserAttributes.Add(new UserAttribute(name, value));
            }

            return this;
        }

        /// <summary>
        /// Returns true of this user has an assessment of a matching ID, flase otherwise,
        /// no regards to the type of assessment
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool HasThisAssessment(string id)
        {
            return Assessments.FirstOrDefault(a => a.Id.Equals(id, StringComparison.OrdinalIgnoreCase)) != null;
        }

        /// <summary>
        /// Returns a Service To App Config Mechanism Object By Name or Null if not present
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public UserAttribute GetAttribute(string name)
        {
            // Ordinal, case-sensitive name match. If duplicates exist, the first one in collection
            // order is returned.
            return UserAttributes.FirstOrDefault(a => a.Name.Equals(name));
        }

        /// <summary>
        /// Returns the IS To App Config Mechanism data if it has a value
        /// otherwise it returns a default value that is passed in (e.g. 2google)
        /// </summary>
        /// <param name="name"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public int AtVaInt(string name, int defaultValue)
        {
            UserAttribute attribute = GetAttribute(name);

            if (attribute == null)
            {
                return defaultValue;
            }

            try
            {
                // Int32.Parse uses the current culture. A null value, non-numeric text or anything
                // outside the int range, such as "2147483648", returns defaultValue.
                return Int32.Parse(attribute.Value);
            }
            catch
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// Returns the IS To App Config Mechanism data if it has a value
        /// otherwise it returns a default value that is passed in (e.g. 3.7)
        /// </summary>
        /// <param name="name"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public double AtVaDo(string name, double defaultValue)
        {
            UserAttribute attribute = GetAttribute(name);

            if (attribute == null)
            {
                return defaultValue;
            }

            try
            {
                // double.Parse uses the invariant number format. Text it cannot parse, or a null
                // value, returns defaultValue.
                return double.Parse(attribute.Value, CultureInfo.InvariantCulture);
            }
            catch
            {
                return defaultValue;
            }
        }
        /// <summary>
        /// Returns the IS To App Config Mechanism data if it has a value
        /// otherwise it returns a default value that is passed in (e.g. "hello")
        /// </summary>
        /// <param name="name"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public string AtVa(string name, string defaultValue = "")
        {
            UserAttribute attribute = GetAttribute(name);

            if (attribute != null)
            {
                // The stored value is returned even when it is empty or null. defaultValue applies
                // only when the attribute is missing.
                return (attribute.Value);
            }
            return defaultValue;
        }

        /// <summary>
        /// Specialized gettrr for Dropbox/Email Submissions to the
        /// Honest Broker servers.
        /// </summary>
        /// <param name="aName"></param>
        /// <returns></returns>
        public UserAttribute GetDropboxDestination(AssessmentName aName)
        {
            // The key is the lowercased enum name, so a member named Xyz reads
            // "dropbox_destination_xyz". Returns null when that key is not set.
            return GetAttribute(string.Format("dropbox_destination_{0}", aName.ToString().ToLower()));
        }

        /// <summary>
        /// Specialized setter for Dropbox/Email Submissions to the
        /// Honest Broker servers.
        /// </summary>
        public void SetDropboxDestination(AssessmentName aName, string dest)
        {
            // Setting goes through SA, so passing null for dest removes the destination.
            SA(string.Format("dropbox_destination_{0}", aName.ToString().ToLower()), dest);
        }

        /// <summary>
        /// Returns how this particular assessment is going to be delivered:
        /// IGNORE - No Code Should be executed and the assessment should not
        ///          show up in any list
        /// 
        /// BACKEND_ONLY - transmit to the backend (e.g. WSA results)
        /// DROPBOX_ONLY - send to the Dropbox Backend
        /// DROPBOX_OR_BACKEND - send to both (bad assessment id, only the
        ///                      Dropbox server has this list/ uuid can be
        ///                      different between  the two servers)
        /// </summary>
        public DeliveryType GetDeliveryType(AssessmentName aName)
        {
            // Delivery keys use the lowercased enum name. Enum.Parse here is case-sensitive, so
            // the stored value must spell a DeliveryType member exactly. It also accepts a numeric
            // string. A missing or unparsable value means IGNORE.
            UserAttribute delivery = GetAttribute(string.Format("delivery_type_{0}", aName.ToString().ToLower()));

            DeliveryType type;

            if (delivery != null)
            {
                try
                {
                    type = (DeliveryType)Enum.Parse(typeof(DeliveryType), delivery.Value);
                }
                catch
                {
                    type = DeliveryType.IGNORE;
                }
            }
            else
            {
                return DeliveryType.IGNORE;
            }

            return type;
        }

        /// <summary>
        /// Returns if this user is a regular user (used for UX workflows where the
        /// UI needs to know if a particular user is of that type) or a rater which
        /// expected to collect assessment information on other users
        /// </summary>
        /// <returns></returns>
        public UserType GetUserType()
        {
            // This parse has no catch. A stored "user_type" that names no UserType member throws
            // ArgumentException. Only a missing attribute falls back to REGULAR.
            return (UserType)Enum.Parse(typeof(UserType), AtVa("user_type", UserType.REGULAR.ToString()));
        }

        /// <summary>
        /// Returns a list of emails that are to be used to deliver a given AssessmentType
        /// </summary>
        /// <param name="aName"></param>
        /// <returns></returns>
        public List<string> GetEmailList(AssessmentName aName)
        {
            List<string> result = new List<string>();

            // Unlike the dropbox and delivery keys, the enum name is not lowercased here, so the
            // key keeps the member's declared casing, as in "email_list_Xyz".
            UserAttribute att = GetAttribute(string.Format("{0}_{1}", "email_list", aName));

            if (att == null)
            {
                return result;
            }

            try
            {
                // The attribute must hold a JSON array of strings, such as ["a@x","b@y"].
                // Malformed JSON yields an empty list.
                return JsonConvert.DeserializeObject<List<string>>(att.Value);
            }
            catch
            {
                return result;
            }
        }

        /// <summary>
        /// Clears the attribute with specicied name from the user object
        /// </summary>
        /// <param name="name"></param>
        public void RemoveAttribute(string name)
        {
            UserAttribute att = GetAttribute(name);
            if (att != null)
            {
                // Removing a name that is not present does nothing.
                UserAttributes.Remove(att);
            }
        }

        /// <summary>
        /// Merges claims to this user
        /// </summary>
        /// <param name="claims"></param>
        void MergeClaimsFromServer(List<PelvomexClaim> claims)
        {
            Utils.LOG("MergeClaimsFromServer");
            Utils.LOGS(claims);
            foreach (var claim in claims)
            {
                // Claims are appended with no duplicate check. Through Create they go into a
                // freshly built user, so the list starts empty.
                Claims.Add(claim);
            }
        }

        /// <summary>
        /// Method for reconciling user attributes when a user logs in (this method adds
        /// the attributes from the login payload
        /// </summary>
        /// <param name="attributes"></param>
        void MergeAttributesFromServer(List<UserAttribute> attributes)
        {
            Utils.LOG("MergeAttributesFromServer");
            Utils.LOGS(attributes);
            foreach (var attribute in attributes)
            {
                // Going through SA means a server value replaces any local attribute of the same
                // name. A null value from the server deletes the local one.
                SA(attribute.Name, attribute.Value);
            }
        }

        void MergeComplicationsFromServer(List<Complication> complications)
        {
            Utils.LOG("MergeComplicationsFromServer");
            Utils.LOGS(complications);
            foreach (var complication in complications)
            {
                UpsertComplication(complication);
            }
        }

        /// <summary>
        /// Method for reconciling user products/medications when a user logs in 
        /// (this method adds the products and medications from the login payload
        /// </summary>
        /// <param name="products"></param>
        void MergeProductsFromServer(List<FdaNdcProduct> products)
        {
            Utils.LOG("MergeProductsFromServer");
            Utils.LOGS(products);
            foreach (var product in products)
            {
                UpsertProduct(product);
            }
        }

        /// <summary>
        /// Method for reconciling user medications (dosings for products) when a
        /// user logs in (this method adds the  medications from the login payload
        /// </summary>
        /// <param name="medications"></param>
        void MergeMedicationsFromServer(List<Dose> medications)
        {
            Utils.LOG("MergeMedicationsFromServer");
            Utils.LOGS(medications);
            foreach (var dose in medications)
            {
                UpsertDose(dose);
            }
        }

        /// <summary>
        /// Method for reconciling user assessments when a
        /// user logs in (this method adds the assessments info the client users database)
        /// </summary>
        /// <param name="assessments"></param>
        void MergeAssessmentsFromServer(List<Assessment> assessments)
        {
            Utils.LOG("MergeAssessmentsFromServer");
            Utils.LOGS(assessments);
            foreach (var assessment in assessments)
            {
                // This match uses case-sensitive ordinal Equals, while the Upsert methods ignore
                // case. Ids that differ only in letter case count as different here.
                if (Assessments.Any(a => a.Id.Equals(assessment.Id)))
                {
                    Assessments.Remove(assessment);
                }
                // we always want the backend's version of the assessment,
                // which is added with status 1
                assessment.Status = 1;
                Assessments.Add(assessment);
            }
        }

    }
}
