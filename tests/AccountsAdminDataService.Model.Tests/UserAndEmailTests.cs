/*
 * Pins the text format of UserItem time spans and the case-insensitive equality of e-mail
 * notification items. The cases show the format: the largest non-zero unit and the next one below
 * it, or seconds alone under a minute.
 */
using System;
using System.Collections.Generic;
using AccountsAdminDataService.Model;
using Xunit;

namespace AccountsAdminDataService.Model.Tests
{
    public class UserAndEmailTests
    {
        [Theory]
        [InlineData(59, "59 Seconds")]
        [InlineData(61, "1 Minute, 1 Second")]
        [InlineData(2 * 3600 + 5 * 60 + 7, "2 Hours, 5 Minutes")]
        [InlineData(3 * 86400 + 3600 + 20, "3 Days, 1 Hour")]
        [InlineData(60, "1 Minute, 0 Second")]
        public void ATimespanReadsInItsTwoLargestUnits(int seconds, string expected)
        {
            Assert.Equal(expected, new UserItem().GetReadableTimespan(TimeSpan.FromSeconds(seconds)));
        }

        [Fact]
        public void TimeOnlineReadsTheTimeSinceLogin()
        {
            UserItem user = new UserItem { LoginTime = DateTime.Now.AddMinutes(-5) };
            // Only the prefix is checked, since the seconds that pass before TimeOnline is read
            // can vary.
            Assert.StartsWith("5 Minutes, ", user.TimeOnline);
        }

        [Fact]
        public void AddressesThatDifferOnlyInCaseAreOneNotification()
        {
            EmailNotificationItem first = new EmailNotificationItem { EmailAddress = "admin@example.com" };
            EmailNotificationItem second = new EmailNotificationItem { EmailAddress = "Admin@Example.COM" };
            HashSet<EmailNotificationItem> set = new HashSet<EmailNotificationItem> { first, second };

            Assert.Single(set);
            // HashSet only matches equal items that hash alike, so the hash must ignore case as
            // well.
            Assert.Equal(first.GetHashCode(), second.GetHashCode());
            Assert.NotEqual(first, new EmailNotificationItem { EmailAddress = "other@example.com" });
            // Null, and a plain string holding the same text, both compare unequal to an item.
            Assert.False(first.Equals(null));
            Assert.False(first.Equals("admin@example.com"));
        }
    }
}
