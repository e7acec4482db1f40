/*
 * Checks how saving transfer log rows moves tickets between two JKs' allocations for one event,
 * and which transfers are refused. The constructor runs before every test, recreating the database
 * and seeding an event with allocations of 10 and 5. Transfer saves one transfer through its own
 * context, and Issued reads the two allocations back through another, so each assertion sees what
 * was stored.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using TicketCenter_Data;
using Xunit;

namespace TicketCenter.Tests
{
    public class TransferLogTests
    {
        private readonly int eventId;
        private readonly int fromJk;
        private readonly int toJk;

        public TransferLogTests()
        {
            FreshDatabase.Create();
            using (var dc = new ITCDataContext())
            {
                var committee = new Committee { CommitteeName = "Concerts" };
                var concert = new Event { EventName = "Spring Concert", EventDate = new DateTime(2027, 4, 1), EventLocation = "Hall", EventPrice = 12.5m, TotalTicketsIssued = 100, Committee = committee };
                var north = new JK { Name = "North" };
                var south = new JK { Name = "South" };
                // Only the allocations are queued; the event, committee and JKs they refer to are
                // saved with them through those references.
                dc.TicketsAllocations.InsertOnSubmit(new TicketsAllocation { Event = concert, JK = north, TicketsIssued = 10 });
                dc.TicketsAllocations.InsertOnSubmit(new TicketsAllocation { Event = concert, JK = south, TicketsIssued = 5 });
                dc.SubmitChanges();
                // Keys are read after SubmitChanges, once the saved rows carry them.
                eventId = concert.EventID;
                fromJk = north.JKID;
                toJk = south.JKID;
            }
        }

        private void Transfer(int quantity)
        {
            using (var dc = new ITCDataContext())
            {
                var transfer = new TransferLog { EventID = eventId, JKIDFrom = fromJk, JKIDTo = toJk, DateTransfer = new DateTime(2027, 3, 1), QtyTransfer = quantity };
                dc.TransferLogs.InsertOnSubmit(transfer);
                dc.SubmitChanges();
                // Single relies on this being the test's only transfer; the save must also have
                // filled in Modified.
                Assert.NotNull(dc.TransferLogs.Single().Modified);
            }
        }

        private int?[] Issued()
        {
            using (var dc = new ITCDataContext())
            {
                // Returns sender then receiver, the order every expected array below uses.
                return new[] { fromJk, toJk }.Select(jk => dc.TicketsAllocations.Single(a => a.JKID == jk && a.EventID == eventId).TicketsIssued).ToArray();
            }
        }

        [Fact]
        public void InsertedTransferMovesTicketsFromSenderToReceiver()
        {
            Transfer(4);

            Assert.Equal(new int?[] { 6, 9 }, Issued());
        }

        [Fact]
        public void TransferAboveWhatTheSenderHoldsIsRefused()
        {
            var error = Assert.Throws<ValidationException>(() => Transfer(18));

            Assert.Equal("Can only transfer 10 tickets.", error.Message);
            Assert.Equal(new int?[] { 10, 5 }, Issued());
        }

        [Fact]
        public void UpdatedTransferMovesOnlyWhatItsQuantityChanged()
        {
            Transfer(4);
            using (var dc = new ITCDataContext())
            {
                dc.TransferLogs.Single().Comments = "Paid";
                dc.SubmitChanges();
                Assert.Equal(new int?[] { 6, 9 }, Issued());

                // Changing only Comments moved nothing; raising the quantity from 4 to 7 moves
                // just the difference of 3, so 6 - 3 = 3 and 9 + 3 = 12.
                dc.TransferLogs.Single().QtyTransfer = 7;
                dc.SubmitChanges();
                Assert.Equal(new int?[] { 3, 12 }, Issued());
            }
        }

        [Fact]
        public void TransferToAJKWithoutAnAllocationLeavesTheSendersTickets()
        {
            using (var dc = new ITCDataContext())
            {
                var east = new JK { Name = "East" };
                dc.JKs.InsertOnSubmit(east);
                dc.SubmitChanges();
                dc.TransferLogs.InsertOnSubmit(new TransferLog { EventID = eventId, JKIDFrom = fromJk, JKIDTo = east.JKID, DateTransfer = new DateTime(2027, 3, 1), QtyTransfer = 4 });
                // The receiver has no allocation for the event, so the save fails, and the check
                // below shows the sender's 10 tickets were not taken either.
                Assert.Throws<InvalidOperationException>(() => dc.SubmitChanges());
            }

            Assert.Equal(new int?[] { 10, 5 }, Issued());
        }

        [Fact]
        public void NegativeTransferIsRefused()
        {
            var error = Assert.Throws<ValidationException>(() => Transfer(-1));

            Assert.Equal("Transfer quantity cannot be negative.", error.Message);
            Assert.Equal(new int?[] { 10, 5 }, Issued());
        }
    }
}
