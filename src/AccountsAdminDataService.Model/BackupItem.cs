/*
 * Represents one backup as a selectable list row carrying its status, time, company, file path,
 * size, data version, OneDrive upload state and last-known-good flag. Every setter goes through
 * Set, so each change raises a property notification. A real change of IsSelected also sends a
 * NotificationMessage tagged "IsSelected" on the default Messenger. A last-known-good backup
 * reports CanSelect as false.
 */
using System;
using Druid.Core;
using GalaSoft.MvvmLight.Messaging;

namespace AccountsAdminDataService.Model
{
    public class BackupItem : ModelItemBase
    {
        private StatusInfo _statusInfo;
        private DateTime _time;
        private string _companyName;
        private string _backupPath;
        private long _fileSize;
        private string _dataVersion;
        private OneDriveBackupStatusEnum _oneDriveBackupStatus;
        private bool _isLastKnownGood;
        public StatusInfo Status
        {
            get { return _statusInfo; }
            set { Set(() => Status, ref _statusInfo, value); }
        }
        public DateTime Time
        {
            get { return _time; }
            set { Set(() => Time, ref _time, value); }
        }
        public string CompanyName
        {
            get { return _companyName; }
            set { Set(() => CompanyName, ref _companyName, value); }
        }
        public string BackupPath
        {
            get { return _backupPath; }
            set { Set(() => BackupPath, ref _backupPath, value); }
        }
        public long FileSize
        {
            get { return _fileSize; }
            set { Set(() => FileSize, ref _fileSize, value); }
        }
        public string DataVersion
        {
            get { return _dataVersion; }
            set { Set(() => DataVersion, ref _dataVersion, value); }
        }
        /// <summary>
        /// Notifications carry the property name exactly as written here, OneDrivebackupStatus, so
        /// bindings must use that casing.
        /// </summary>
        public OneDriveBackupStatusEnum OneDrivebackupStatus
        {
            get { return _oneDriveBackupStatus; }
            set { Set(() => OneDrivebackupStatus, ref _oneDriveBackupStatus, value); }
        }
        public bool IsLastKnownGood
        {
            get { return _isLastKnownGood; }
            set
            {
                Set(() => IsLastKnownGood, ref _isLastKnownGood, value);
            }
        }
        public override bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // The message goes out only when Set returns true, so assigning the value already
                // held sends nothing.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    Messenger.Default.Send(new NotificationMessage(this, "IsSelected"));
                }
            }
        }
        public override bool CanSelect
        {
            get
            {
                // This is only a flag for callers: the IsSelected setter does not consult it, so a
                // last-known-good item can still be set selected.
                return !IsLastKnownGood;
            }
        }
    }
}
