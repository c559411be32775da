/*
 * A company entry whose selection is kept in step with its OneDrive backup flag, and whose
 * selection persists. Switching OneDrive backup on selects the company, and deselecting the
 * company switches OneDrive backup off.
 */
using Druid.Core;
using GalaSoft.MvvmLight.Messaging;

namespace AccountsAdminDataService.Model
{
    public class CompanyItem : ModelItemBase
    {
        public string CompanyName { get; set; }
        public string Path { get; set; }
        public string DataVersion { get; set; }
        public bool OverdriveEnabled { get; set; }

        private bool _isBackupToOneDrive;
        public bool IsBackupToOneDrive
        {
            get { return _isBackupToOneDrive; }
            set
            {
                if (Set(() => IsBackupToOneDrive, ref _isBackupToOneDrive, value))
                {
                    Messenger.Default.Send(new NotificationMessage(this,"IsBackupToOneDrive"));
                    // Only the on direction forces selection. For example, setting true on an
                    // unselected item sends the message and then sets IsSelected; that override
                    // sees true and does not call back, so the chain stops after one step.
                    if (!IsSelected && value)
                    {
                        IsSelected = value;
                    }
                }
            }
        }

        public override bool IsSelected
        {
            get
            {
                return base.IsSelected;
            }
            set
            {
                base.IsSelected = value;
                // This mirrors the rule above: clearing the OneDrive flag calls its setter with
                // false, which then skips reselection.
                if (IsBackupToOneDrive && !value)
                {                    
                    IsBackupToOneDrive = value;
                }
            }
        }

        public override bool PersistsSelection
        {
            get
            {
                return true;
            }
        }
    }
}
