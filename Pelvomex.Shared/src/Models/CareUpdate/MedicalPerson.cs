/*
 * Holds a person's role, NPI and name parts, and derives a display name and two profile URLs from
 * them. The constructor demands at least one of family or given name, and each URL helper returns
 * null when the parts it needs are blank. MedicalPersonComparer lets sets and dictionaries treat
 * people with the same NPI and name parts as one entry.
 */
using System;
using System.Collections.Generic;

namespace Pelvomex.Shared.Models.CareUpdate
{
    public class MedicalPerson
    {

        /// <summary>
        /// Throws only when both names are null, empty or whitespace, so one blank name is allowed:
        /// (null, "Jo") succeeds.
        /// </summary>
        public MedicalPerson(string familyName, string givenName)
        {

            if (string.IsNullOrWhiteSpace(familyName) && string.IsNullOrWhiteSpace(givenName))
            {
                throw new Exception("familyName and givenName cannot be null at the same time.");
            }

            FamilyName = familyName;
            GivenName = givenName;
        }

        public MedicalPersonRoles Role { get; set; }
        public string NPI { get; set; }
        public string FamilyName { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }

        /// <summary>
        /// With a non-blank NPI and family name this gives "Dr. " plus the family name; otherwise
        /// it falls back to GivenName, which may be null.
        /// </summary>
        public string ReferenceName
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(NPI) && !string.IsNullOrWhiteSpace(FamilyName))
                {
                    return "Dr. " + FamilyName;
                }
                return GivenName;
            }
        }

        /// <summary>
        /// Both family and given name must be non-blank, because the path indexes GivenName[0].
        /// </summary>
        public string GetProfilePageURL()
        {
            if (string.IsNullOrWhiteSpace(FamilyName) || string.IsNullOrWhiteSpace(GivenName))
            {
                return null;
            }

            // For given Jo, family Roe and middle Ann, the path ends in /J/Roe-Jo, and the middle
            // initial then adds -A.
            var profilePageURL = $"https://health-provider.example/provider-directory/{GivenName[0]}/{FamilyName}-{GivenName}";

            if (!string.IsNullOrWhiteSpace(MiddleName) && MiddleName.Length >= 1)
            {
                profilePageURL += $"-{MiddleName[0]}";
            }

            return profilePageURL;
        }

        /// <summary>
        /// Returns null only when NPI is null or empty; otherwise the image path is the NPI
        /// followed by .jpg.
        /// </summary>
        public string GetProfilePictureURL()
        {

            if (string.IsNullOrEmpty(NPI))
            {
                return null;
            }
            string directory = "physicians";
            return $"https://health-provider.example/-/media/shared-images/modules/physician-directory/{directory}/{NPI}.jpg";
        }
    }

    /// <summary>
    /// Compares NPI and all three name parts with ordinal string equality; Role plays no part.
    /// </summary>
    public class MedicalPersonComparer : IEqualityComparer<MedicalPerson>
    {
        public bool Equals(MedicalPerson x, MedicalPerson y)
        {
            if (x == null && y == null)
            {
                return true;
            }
            // Exactly one argument is null here, since the both-null case returned above.
            if (x == null ^ y == null)
            {
                return false;
            }
            return x.NPI == y.NPI && x.FamilyName == y.FamilyName && x.GivenName == y.GivenName && x.MiddleName == y.MiddleName;
        }

        /// <summary>
        /// Skips null parts and hashes the same four fields Equals compares, so equal people get
        /// equal hashes.
        /// </summary>
        public int GetHashCode(MedicalPerson medicalPerson)
        {
            var hashCode = new HashCode();

            if (medicalPerson.NPI != null)
                hashCode.Add(medicalPerson.NPI);
            if (medicalPerson.GivenName != null)
                hashCode.Add(medicalPerson.GivenName);
            if (medicalPerson.FamilyName != null)
                hashCode.Add(medicalPerson.FamilyName);
            if (medicalPerson.MiddleName != null)
                hashCode.Add(medicalPerson.MiddleName);
            return hashCode.ToHashCode();
        }
    }
}
