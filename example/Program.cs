/*
 * Runs a console walk-through of the model items and prints what they report back. It first
 * registers a listener for notification messages, so anything the items send is printed too. It
 * then sets properties on a company, a user, a set of e-mail items and a backup.
 */
using System;
using System.Collections.Generic;
using AccountsAdminDataService.Model;
using GalaSoft.MvvmLight.Messaging;

namespace Example
{
    public static class Program
    {
        public static void Main()
        {
            // The listener is only the messenger's recipient key, and the messenger holds it
            // weakly; GC.KeepAlive at the end keeps it reachable until every step has run.
            object listener = new object();
            Messenger.Default.Register<NotificationMessage>(listener, m => Console.WriteLine("Message: " + m.Notification));

            CompanyItem company = new CompanyItem { CompanyName = "Example Ltd" };
            company.IsBackupToOneDrive = true;
            Console.WriteLine("IsSelected: " + company.IsSelected);
            company.IsSelected = false;
            Console.WriteLine("IsBackupToOneDrive: " + company.IsBackupToOneDrive);

            UserItem user = new UserItem { UserName = "anna", LoginTime = DateTime.Now.AddMinutes(-5) };
            Console.WriteLine("TimeOnline: " + user.TimeOnline);

            // The three addresses differ only in case, so the printed count shows how many of them
            // the set treats as distinct.
            HashSet<EmailNotificationItem> emails = new HashSet<EmailNotificationItem>();
            emails.Add(new EmailNotificationItem { EmailAddress = "admin@example.com" });
            emails.Add(new EmailNotificationItem { EmailAddress = "Admin@Example.com" });
            emails.Add(new EmailNotificationItem { EmailAddress = "ADMIN@EXAMPLE.COM" });
            Console.WriteLine("E-mail addresses kept: " + emails.Count);

            BackupItem backup = new BackupItem { IsLastKnownGood = true };
            Console.WriteLine("CanSelect of a last-known-good backup: " + backup.CanSelect);
            GC.KeepAlive(listener);
        }
    }
}
