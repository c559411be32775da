/*
 * A notification email address whose equality ignores letter case.
 */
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
            // The hash uses the lower-cased address so that it agrees with Equals. EmailAddress
            // must not be null here or in Equals, because ToLower is called on it.
            return new { Address = EmailAddress.ToLower() }.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            EmailNotificationItem other = obj as EmailNotificationItem;
            if (other == null)
            {
                return false;
            }
            // "A@x" and "a@x" count as equal, so a set holds only one of them.
            return (EmailAddress.ToLower() == other.EmailAddress.ToLower());
        }
    }
}
