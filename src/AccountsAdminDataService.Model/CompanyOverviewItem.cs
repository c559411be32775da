/*
 * Groups a sequence of OverviewItem entries under a single title.
 */
using System.Collections.Generic;
using Druid.Core;

namespace AccountsAdminDataService.Model
{
    public class CompanyOverviewItem : ModelItemBase
    {
        public string Title { get; set; }
        public IEnumerable<OverviewItem> Items { get; set; }
    }
}
