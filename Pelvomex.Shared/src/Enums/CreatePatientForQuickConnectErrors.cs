namespace Pelvomex.Shared.Enums
{
    /// <summary>
    /// Values are positional. Unspecified is 0, and MergeRequired is 2.
    /// </summary>
    public enum CreatePatientForQuickConnectErrors
    {
        Unspecified,
        ExistingCredentials,

        /// <summary>
        /// there are 2 patients with an exact match with the provided credentials. so merge needs
        /// to done manually
        /// </summary>
        MergeRequired
    }
}
