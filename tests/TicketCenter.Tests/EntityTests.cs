/*
 * Checks the LINQ to SQL entity classes in two ways. The first test saves a DailySale to a fresh
 * database and reads it back through a new data context. The other two work on objects in memory
 * only and check that association properties keep the collections on both ends in step.
 */
using System;
using System.Linq;
using TicketCenter_Data;
using Xunit;

namespace TicketCenter.Tests
{
    public class EntityTests
    {
        [Fact]
        public void InsertedDailySaleGetsModifiedStamped()
        {
            FreshDatabase.Create();
            using (var dc = new ITCDataContext())
            {
                var concert = new Event { EventName = "Gala", EventDate = new DateTime(2027, 5, 2), EventLocation = "Hall", EventPrice = 20m, TotalTicketsIssued = 50, Committee = new Committee() };
                dc.DailySales.InsertOnSubmit(new DailySale { Event = concert, JK = new JK { Name = "East" }, DateSold = new DateTime(2027, 4, 20), TicketsSold = 3 });
                dc.SubmitChanges();
            }
            // A second context reads the sale from the database rather than from the first
            // context's cache of rows it has already loaded.
            using (var dc = new ITCDataContext())
            {
                var sale = dc.DailySales.Single();
                Assert.Equal(3, sale.TicketsSold);
                // The test never sets Modified, so a value here was filled in when the row was
                // saved.
                Assert.NotNull(sale.Modified);
            }
        }

        [Fact]
        public void TransferJoinsTheSendersTransferLogsAndTheReceiversTransferLogs1()
        {
            var sender = new JK();
            var receiver = new JK();
            var transfer = new TransferLog { JK = sender, JK1 = receiver };

            Assert.Same(transfer, sender.TransferLogs.Single());
            Assert.Empty(sender.TransferLogs1);
            Assert.Same(transfer, receiver.TransferLogs1.Single());
            Assert.Empty(receiver.TransferLogs);

            // Adding the transfer to the receiver's TransferLogs repoints its JK, which also takes
            // it out of the sender's list.
            receiver.TransferLogs.Add(transfer);

            Assert.Same(receiver, transfer.JK);
            Assert.Empty(sender.TransferLogs);
        }

        [Fact]
        public void EventMovesBetweenCommitteesWhenItsCommitteeChanges()
        {
            var first = new Committee { CommitteeID = 1 };
            var second = new Committee { CommitteeID = 2 };
            var concert = new Event { Committee = first };

            concert.Committee = second;

            Assert.Empty(first.Events);
            Assert.Same(concert, second.Events.Single());
            // The committee's key follows the association: it is 2 here.
            Assert.Equal(2, concert.CommitteeID);
        }
    }
}
