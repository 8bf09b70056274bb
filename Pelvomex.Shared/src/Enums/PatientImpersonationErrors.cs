namespace Pelvomex.Shared.Enums
{
    /// <summary>
    /// Values follow declaration order, from Unspecified at 0 to TooManyAttempts at 11. Inserting a
    /// member renumbers every member after it.
    /// </summary>
    public enum PatientImpersonationErrors
    {
        Unspecified,
        UserNotAuthorizedToImpersonate,
        UserNotAuthorizedToBeImpersonated,
        PatientNotFound,
        InvalidCredentials,
        PatientAlreadyImpersonated,
        OutOfProvisioningWindow,

        /// <summary>
        /// This is for the made up SSN used by epic patient deidentifier. It is a hack of getting the
        /// info that patient deidentifier was able to make up a valid ssn instead of removing it
        /// </summary>
        MadeUpSSN,
        NoConsent,
        /// <summary>
        /// The user this is requested for does not have a valid tenantid. Show login page so that the user can login manually
        /// </summary>
        TenantIdNotFound,
        LastAttempt,
        TooManyAttempts
    }
}
