/*
 * Sets Dynamic Data display names for the JK table and its related collections, matched to entity
 * members by property name.
 */
using System.Web.DynamicData;
using System.ComponentModel;

namespace TicketCenter_Data
{
    [TableName("JK")]
    public class JKMetadata
    {
        [DisplayName("Transfer Out")]
        public object TransferLogs { get; set; }

        /// <summary>
        /// TransferLogs1 holds transfers whose JKIDTo is this JK, hence "Transfer In".
        /// </summary>
        [DisplayName("Transfer In")]
        public object TransferLogs1 { get; set; }

        [DisplayName("Daily Sales")]
        public object DailySales { get; set; }

        [DisplayName("Tickets Allocation")]
        public object TicketsAllocations { get; set; }
    }
}
