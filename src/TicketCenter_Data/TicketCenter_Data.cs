using System;
using System.Collections.Generic;
using Aspnet.Samples.DynamicData;
using System.ComponentModel.DataAnnotations;

namespace TicketCenter_Data
{
    //This file stores partial class and custom partial class, 
    //metadata/business rule/customization, extensions

    #region Metadata Classes

    //Partial Class - CurrentEvent
    [MetadataType(typeof(TicketCenter_Data.CurrentEventMetadata))]
    public partial class CurrentEvent
    {
    }


    //Partial Class - TransferLog
    [MetadataType(typeof(TicketCenter_Data.TransferLogMetadata))]
    [Security(Action = "Insert", Role = "Users")]
    [Security(Action = "List", Role = "Users")]
    [Security(Action = "Details", Role = "Users")]
    [Security(Action = "Edit", Role = "Users")]
    public partial class TransferLog
    {
    }

    //Partial Class - TicketsAllocation
    [MetadataType(typeof(TicketsAllocation.TicketsAllocationMetadata))]
    [Security(Action = "List", Role = "Users")]
    [Security(Action = "Details", Role = "Users")]
    public partial class TicketsAllocation
    {
        //TicketsAllocationMetadata
        public class TicketsAllocationMetadata
        {   
        }


    }

    



    #endregion
}
