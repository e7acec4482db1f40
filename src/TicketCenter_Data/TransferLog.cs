using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace TicketCenter_Data
{
    //Partial Class - TransferLog
    public partial class TransferLog
    { 
        //Update Database With Partial Method
        //I. Transfer out from issued tickets
        //II. Transfer in to issued tickets
        //III. Update Transfer log status, modified = now
        partial void OnValidate(System.Data.Linq.ChangeAction action)
        {
            //Update Database When Transfer Is Inserted or Updated
            if (action == System.Data.Linq.ChangeAction.Insert || action == System.Data.Linq.ChangeAction.Update)
            {
                //Transfer quantity must not be negative
                if (this.QtyTransfer < 0)
                {
                    // Zero passes and leaves both allocations unchanged.
                    throw new ValidationException("Transfer quantity cannot be negative.");
                }

                //Initialize DataContext
                using (ITCDataContext dc = new ITCDataContext())
                {


                    //From DataContext - Find ticket availablity
                    TicketsAllocation reduce = dc.TicketsAllocations.Single(c => c.JKID == this.JKIDFrom && c.EventID == this.EventID);

                    //From DataContext - Find ticket availablity
                    // Single throws unless exactly one allocation row matches the receiver and event,
                    // before the sender's allocation is changed.
                    TicketsAllocation add = dc.TicketsAllocations.Single(c => c.JKID == this.JKIDTo && c.EventID == this.EventID);

                    //An update moves only what differs from the quantity stored before
                    int moved = action == System.Data.Linq.ChangeAction.Update ? dc.TransferLogs.Single(t => t.EventID == this.EventID && t.DateTransfer == this.DateTransfer && t.JKIDFrom == this.JKIDFrom && t.JKIDTo == this.JKIDTo).QtyTransfer : 0;

                    //Reduce available ticket 
                    reduce.TicketsIssued -= this.QtyTransfer - moved;

                    // A null TicketsIssued stays null after subtracting and fails this check too.
                    // Example: 10 issued and a transfer of 18 gives -8, so the message offers 18 +
                    // (-8) = 10.
                    if (reduce.TicketsIssued >= 0)
                    {
                        dc.SubmitChanges();
                    }
                    else
                    {
                        //Throw Validation Error
                        //..Can only transfer (8 remain) tickets.
                        throw new ValidationException("Can only transfer " + (this.QtyTransfer + reduce.TicketsIssued ) + " tickets.");
                    }


                    //Increase available ticket 
                    add.TicketsIssued += this.QtyTransfer - moved;


                    // Modified is stamped only after both submits succeed.
                    dc.SubmitChanges();

                    //Update modified
                    this.Modified = DateTime.Now;
                }
            }
        }




    }
}
