/*
 * Checks the selection and change-notification rules of the model items. Watch gives each test two
 * lists. The first, _changed, records property names raised through PropertyChanged. The second,
 * _sent, records notifications the item sends through the process-wide messenger. Each test
 * compares those lists with an exact sequence, so both the names and their order matter, and
 * assigning a value the item already holds must add nothing.
 */
using System.Collections.Generic;
using AccountsAdminDataService.Model;
using GalaSoft.MvvmLight.Messaging;
using Xunit;

namespace AccountsAdminDataService.Model.Tests
{
    // The messenger is process-wide: each test keeps only the messages its own item sends,
    // and registers the test instance itself, which stays referenced for the whole test.
    public class SelectionTests
    {
        private readonly List<string> _sent = new List<string>();
        private readonly List<string> _changed = new List<string>();

        private T Watch<T>(T item) where T : ModelItemBase
        {
            // The cast makes this a reference comparison, so only notifications from this very
            // item are kept.
            Messenger.Default.Register<NotificationMessage>(this, m => { if (m.Sender == (object)item) _sent.Add(m.Notification); });
            item.PropertyChanged += (s, e) => _changed.Add(e.PropertyName);
            return item;
        }

        [Fact]
        public void SelectingAnItemNotifiesAndSendsOnceOnlyWhenItChanges()
        {
            OverviewItem item = Watch(new OverviewItem());
            Assert.True(item.CanSelect);
            Assert.False(item.PersistsSelection);

            // The repeated assignment must neither raise PropertyChanged nor send a message again,
            // which the single-entry lists below check.
            item.IsSelected = true;
            item.IsSelected = true;

            Assert.True(item.IsSelected);
            Assert.Equal(new[] { "IsSelected" }, _changed);
            Assert.Equal(new[] { "IsSelected" }, _sent);
        }

        [Fact]
        public void TickingOneDriveSelectsTheCompanyAndUnselectingClearsIt()
        {
            CompanyItem company = Watch(new CompanyItem());
            Assert.True(company.PersistsSelection);

            // Ticking OneDrive on an unselected company also selects it, and the expected order
            // puts the OneDrive message before the selection one.
            company.IsBackupToOneDrive = true;
            Assert.True(company.IsSelected);
            Assert.Equal(new[] { "IsBackupToOneDrive", "IsSelected" }, _sent);

            // Unselecting reverses this in the opposite order: IsSelected is sent first, then
            // OneDrive is cleared and sent.
            company.IsSelected = false;
            Assert.False(company.IsBackupToOneDrive);
            Assert.Equal(new[] { "IsBackupToOneDrive", "IsSelected", "IsSelected", "IsBackupToOneDrive" }, _sent);
        }

        [Fact]
        public void OneDriveOnASelectedCompanyLeavesTheSelectionAsItIs()
        {
            // The initializer selects the company before Watch runs, so that assignment is not
            // recorded.
            CompanyItem company = Watch(new CompanyItem { IsSelected = true });
            company.IsBackupToOneDrive = true;
            company.IsBackupToOneDrive = false;

            Assert.True(company.IsSelected);
            Assert.Equal(new[] { "IsBackupToOneDrive", "IsBackupToOneDrive" }, _sent);
        }

        [Fact]
        public void BackupPropertiesNotifyUnderTheirOwnNamesAndALastKnownGoodOneCannotBeSelected()
        {
            BackupItem backup = Watch(new BackupItem());
            backup.Status = new StatusInfo();
            backup.Time = new System.DateTime(2026, 12, 1);
            backup.CompanyName = "Example Ltd";
            backup.BackupPath = "backups/example.zip";
            backup.FileSize = 1024;
            backup.DataVersion = "26";
            backup.OneDrivebackupStatus = OneDriveBackupStatusEnum.Uploaded;
            // Setting the same FileSize again must not add a second entry to _changed.
            backup.FileSize = 1024;
            Assert.True(backup.CanSelect);
            backup.IsSelected = true;
            backup.IsLastKnownGood = true;

            Assert.Equal(new[] { "Status", "Time", "CompanyName", "BackupPath", "FileSize", "DataVersion",
                "OneDrivebackupStatus", "IsSelected", "IsLastKnownGood" }, _changed);
            // Of all these properties only IsSelected goes through the messenger; the rest raise
            // PropertyChanged alone.
            Assert.Equal(new[] { "IsSelected" }, _sent);
            Assert.False(backup.CanSelect);
        }

        [Fact]
        public void ALastKnownGoodCheckDataRunNotifiesAndCannotBeSelected()
        {
            CheckDataItem run = Watch(new CheckDataItem());
            Assert.True(run.CanSelect);

            run.IsLastKnownGood = true;

            Assert.Equal(new[] { "IsLastKnownGood" }, _changed);
            Assert.False(run.CanSelect);
        }

        [Fact]
        public void BackupSettingsNotifyOnlyWhenChanged()
        {
            Settings settings = Watch(new Settings());
            settings.IsDailyBackupEnabled = true;
            settings.IsRegularBackupEnabled = true;
            settings.BackupServerName = "backup-server";
            // Re-assigning the same values adds nothing, so each name appears once.
            settings.IsDailyBackupEnabled = true;
            settings.IsRegularBackupEnabled = true;
            settings.BackupServerName = "backup-server";

            Assert.Equal(new[] { "IsDailyBackupEnabled", "IsRegularBackupEnabled", "BackupServerName" }, _changed);
        }
    }
}
