namespace TicketCenter_Data
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// There are no comments for EventMetadata in the schema.
    /// </summary>
    [System.Web.DynamicData.TableName("Event")]
    public class EventMetadata
    {
        
        /// <summary>
        /// There are no comments for EventName in the schema.
        /// </summary>
        private object eventName;

        /// <summary>
        /// Members here are paired with Event's properties by name, so renaming one side requires
        /// renaming the other.
        /// </summary>
        [System.ComponentModel.DisplayName("Event Name")]
        public object EventName
        {
            get { return eventName; }
            set { eventName = value; }
        }

        /// <summary>
        /// There are no comments for EventDate in the schema.
        /// </summary>
        private object eventDate;

        /// <summary>
        /// As on daily sales, DefaultValue is placeholder text. The date shows as month-day-year
        /// with a four-digit year.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString="{0:MM-dd-yyyy}")]
        [System.ComponentModel.DefaultValue("mm-dd-yyyy")]
        [System.ComponentModel.DisplayName("Event Date")]
        public object EventDate
        {
            get { return eventDate; }
            set { eventDate = value; }
        }

        /// <summary>
        /// There are no comments for EventLocation in the schema.
        /// </summary>
        private object eventLocation;

        [System.ComponentModel.DisplayName("Event Location")]
        public object EventLocation
        {
            get { return eventLocation; }
            set { eventLocation = value; }
        }

        /// <summary>
        /// There are no comments for EventPrice in the schema.
        /// </summary>
        private object eventPrice;

        /// <summary>
        /// The c format shows the price as currency in the current culture, for example 12.5 as
        /// 12.50 with that culture's symbol.
        /// </summary>
        [System.ComponentModel.DataAnnotations.DisplayFormat(DataFormatString="{0:c}")]
        [System.ComponentModel.DisplayName("Event Price")]
        public object EventPrice
        {
            get { return eventPrice; }
            set { eventPrice = value; }
        }

        /// <summary>
        /// There are no comments for TotalTicketsIssued in the schema.
        /// </summary>
        private object totalTicketsIssued;

        [System.ComponentModel.DisplayName("Total Tickets Issued")]
        public object TotalTicketsIssued
        {
            get { return totalTicketsIssued; }
            set { totalTicketsIssued = value; }
        }
    }
}
