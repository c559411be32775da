using System;
using Druid.Core;
using GalaSoft.MvvmLight.Messaging;

namespace AccountsAdminDataService.Model
{
    public class EmailNotificationItem : ModelItemBase
    {
        public string EmailAddress { get; set; }

        public override int GetHashCode()
        {
            return new { Address = EmailAddress.ToLower() }.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            EmailNotificationItem p = obj as EmailNotificationItem;
            if ((object)p == null)
            {
                return false;
            }
            return (EmailAddress.ToLower() == p.EmailAddress.ToLower());
        }
    }
}
