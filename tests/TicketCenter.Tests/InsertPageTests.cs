/*
 * Drives the Insert pages of the hosted site from end to end. admin sets up a committee, an event,
 * two JKs and their allocations. Then clerk records one transfer that is accepted and one that the
 * transfer rule refuses. A 302 redirect marks an accepted insert, and a 200 means the page came
 * back with its message.
 */
using System.Collections.Generic;
using Xunit;

namespace TicketCenter.Tests
{
    /// <summary>
    /// The jobs of the Insert pages, done through the hosted site as the signed-in users do them.
    /// </summary>
    public class InsertPageTests
    {
        [Fact]
        public void UsersMemberTransfersTicketsBetweenJKsAndIsToldWhenTooMany()
        {
            Site site = Site.Start();
            Assert.Equal(302, site.Insert("Committee", "admin", new Dictionary<string, string> { { "Committee Name", "Concerts" } }).Item1);
            Assert.Equal(302, site.Insert("Events", "admin", new Dictionary<string, string> { { "Event Name", "Gala" }, { "Event Date", "04-01-2027" }, { "Event Location", "Hall" }, { "Event Price", "12.50" }, { "Total Tickets Issued", "100" } }).Item1);
            foreach (string jk in new[] { "North", "South" })
            {
                Assert.Equal(302, site.Insert("JK", "admin", new Dictionary<string, string> { { "Name", jk } }).Item1);
            }
            Assert.Equal(302, site.Insert("TicketsAllocation", "admin", new Dictionary<string, string> { { "JK", "North" }, { "TicketsIssued", "10" } }).Item1);
            Assert.Equal(302, site.Insert("TicketsAllocation", "admin", new Dictionary<string, string> { { "JK", "South" }, { "TicketsIssued", "5" } }).Item1);

            var transfer = new Dictionary<string, string> { { "Transfer Date", "03-01-2027" }, { "Quantity", "4" }, { "From JK", "North" }, { "To JK", "South" } };
            Assert.Equal(302, site.Insert("TransferLog", "clerk", transfer).Item1);
            transfer["Transfer Date"] = "03-02-2027";
            transfer["Quantity"] = "7";
            // North was issued 10 and has sent 4, so 10 - 4 = 6 is the most it can still send, and
            // 7 is refused.
            var refused = site.Insert("TransferLog", "clerk", transfer);

            Assert.Equal(200, refused.Item1);
            Assert.Contains("Can only transfer 6 tickets.", refused.Item2);
            // The North row still shows the values left by the first transfer alone, so the
            // refused one changed nothing.
            Assert.Matches("<td>6\\s*</td><td>\\s*</td><td>\\s*</td><td>6\\s*</td><td>1\\s*</td><td>North", site.Get("TicketsAllocation/List.aspx", "clerk").Item2);
        }
    }
}
