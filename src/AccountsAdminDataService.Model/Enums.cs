/*
 * Defines the status, OneDrive upload, priority and Office licence enumerations. Because the first
 * two start at zero, a field left at its default reads as Unknown or NotApplicable.
 */
namespace AccountsAdminDataService.Model
{
    public enum StatusEnum
    {
        Unknown = 0,
        OK,
        InfoOnly,
        Warning,
        Error,
        Cancel
    }
    public enum OneDriveBackupStatusEnum
    {
        NotApplicable = 0,
        Pending,
        Uploaded,
        FailedUpload
    }
    public enum PriortyLevelEnum
    {
        /// <summary>
        /// The explicit values -1, 0 and 100 are the stored numbers and must not be renumbered.
        /// </summary>
        NA = -1,
        MainSite = 0,
        RemoteSite = 100
    }
    public enum OfficeLicenseEntitlementEnum
    {
        Perpetual = 0,
        Subscription,
        SubscriptionWithOffice
    }
}
