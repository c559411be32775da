/*
 * Pairs a StatusEnum value with tooltip text.
 */
namespace AccountsAdminDataService.Model
{
    public class StatusInfo
    {
        public StatusEnum Status { get; set; }

        /// <summary>
        /// The tooltip starts as an empty string rather than null, but the setter accepts any
        /// value, null included.
        /// </summary>
        private string _tooltip = string.Empty;

        public string Tooltip
        {
            get
            {
                return this._tooltip;
            }
            set
            {
                this._tooltip = value;
            }
        }
    }
}
