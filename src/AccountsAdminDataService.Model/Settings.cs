/*
 * Holds the backup configuration: the schedule, which data categories are included, retention
 * periods, the disk space limit, backup locations, and notification and licence options. Only
 * IsDailyBackupEnabled, IsRegularBackupEnabled and BackupServerName go through Set and raise
 * change notifications. Every other member is a plain auto-property that stays silent when it
 * changes.
 */
using System.Collections.Generic;
using Druid.Core;
using GalaSoft.MvvmLight.Messaging;

namespace AccountsAdminDataService.Model
{
    public class Settings : ModelItemBase
    {
        private bool _isDailyBackupEnabled;
        public bool IsDailyBackupEnabled
        {
            get { return _isDailyBackupEnabled; }
            set { Set(() => IsDailyBackupEnabled, ref _isDailyBackupEnabled, value); }
        }
        private bool _isRegularBackupEnabled;
        public bool IsRegularBackupEnabled
        {
            get { return _isRegularBackupEnabled; }
            set { Set(() => IsRegularBackupEnabled, ref _isRegularBackupEnabled, value); }
        }

        private string _backupServerName;
        public string BackupServerName
        {
            get { return _backupServerName; }
            set { Set(() => BackupServerName, ref _backupServerName, value); }
        }

        /// <summary>
        /// Times are kept as strings, and their format is not checked here; the same holds for
        /// RegularBackupStartingAt.
        /// </summary>
        public string DailyBackupAt { get; set; }
        public int BackupInterval { get; set; }
        public bool AccountsDataEnabled { get; set; }
        public bool ReportsEnabled { get; set; }
        public bool LayoutsEnabled { get; set; }
        public bool AttachmentsEnabled { get; set; }
        public bool ImagesEnabled { get; set; }
        public bool ArchivesEnabled { get; set; }
        public bool TmailDatabaseEnabled { get; set; }        
        public bool HmrcSubmissionsEnabled { get; set; }
        /// <summary>
        /// These are unsigned, so a negative number of days cannot be stored, and zero is accepted
        /// as it is.
        /// </summary>
        public uint DeleteBackupsOlderThanDays { get; set; }
        public uint DeleteCheckDataOlderThanDays { get; set; }
        public string RegularBackupStartingAt { get; set; }        
        public uint DiskSpaceLimit { get; set; }
        public string BackupDrive { get; set; }
        /// <summary>
        /// This stays null until it is assigned, because no default collection is created.
        /// </summary>
        public IEnumerable<string> AvailableBackupLocations { get; set; }
        public bool IsUnderDiskSpaceLimit { get; set; }
        public string MainBackupLocation { get; set; }
        public string BackupLocationSubfolder { get; set; }
        public bool IsEmailNotificationsEnabled { get; set; }
        public OfficeLicenseEntitlementEnum OfficeLicenseEntitlementEnum { get; set; }
    }

}
