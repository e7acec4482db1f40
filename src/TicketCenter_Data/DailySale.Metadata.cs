namespace TicketCenter_Data
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// There are no comments for DailySaleMetadata in the schema.
    /// </summary>
    [System.Web.DynamicData.TableName("Daily Sales")]
    public class DailySaleMetadata
    {
        
        /// <summary>
        /// There are no comments for JK in the schema.
        /// </summary>
        private object jk;

        /// <summary>
        /// Only the attributes here matter. Dynamic Data pairs these members with the entity's
        /// members by name.
        /// </summary>
        public object JK
        {
            get { return jk; }
            set { jk = value; }
        }

        /// <summary>
        /// There are no comments for Event in the schema.
        /// </summary>
        private object eventItem;

        public object Event
        {
            get { return eventItem; }
            set { eventItem = value; }
        }

        /// <summary>
        /// There are no comments for DateSold in the schema.
        /// </summary>
        private object dateSold;

        /// <summary>
        /// DefaultValue holds literal placeholder text, not a date. DisplayFormat shows the stored
        /// value as a two-digit month, a two-digit day and a four-digit year, joined by hyphens.
        /// </summary>
        [System.ComponentModel.DefaultValue("mm-dd-yyyy")]
        [System.ComponentModel.DisplayName("Date Sold")]
        [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString="{0:MM-dd-yyyy}")]
        public object DateSold
        {
            get { return dateSold; }
            set { dateSold = value; }
        }

        /// <summary>
        /// There are no comments for TicketsSold in the schema.
        /// </summary>
        private object ticketsSold;

        [System.ComponentModel.DisplayName("Tickets Sold")]
        public object TicketsSold
        {
            get { return ticketsSold; }
            set { ticketsSold = value; }
        }

        /// <summary>
        /// There are no comments for Modified in the schema.
        /// </summary>
        private object modified;

        /// <summary>
        /// ScaffoldColumn(false) keeps Modified off the generated list, details and edit pages.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ScaffoldColumn(false)]
        public object Modified
        {
            get { return modified; }
            set { modified = value; }
        }
    }
}
