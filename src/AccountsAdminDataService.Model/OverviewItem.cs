/*
 * One status line with a title, info text and a last-run time, for grouping under
 * CompanyOverviewItem.
 */
using System;
using Druid.Core;
using GalaSoft.MvvmLight.Messaging;

namespace AccountsAdminDataService.Model
{
    public class OverviewItem : ModelItemBase
    {
        public StatusEnum Status { get; set; }
        public string Title { get; set; }
        public string Info { get; set; }
        public DateTime LastRun { get; set; }
    }
}
