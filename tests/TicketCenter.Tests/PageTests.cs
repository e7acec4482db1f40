/*
 * Seeds one hosted site for the whole class with two rows in each table and runs every test
 * against it, so the tests share its data. Links reads a List page's action links in row order,
 * and most tests follow the second row's link to reach Details or Edit. Scaffolding.ActionPath
 * puts the row's keys in that link's query string, and Scaffolding.Where picks the row by them.
 * The Edit test changes only an amount and a price, which the other tests do not check.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace TicketCenter.Tests
{
    /// <summary>
    /// The jobs of the List, Details and Edit pages, done through the hosted site on two rows of each
    /// table as the signed-in users do them.
    /// </summary>
    public class PageTests
    {
        private static readonly Site Site = Seed();

        private static Site Seed()
        {
            // Site here is the type, not the static field still being set, so this calls the
            // type's Start.
            Site site = Site.Start();
            foreach (string committee in new[] { "Concerts", "Fairs" })
            {
                site.Insert("Committee", "admin", new Dictionary<string, string> { { "Committee Name", committee } });
            }
            // Committee is given as 1 and 2, not by name as the JK fields below are.
            site.Insert("Events", "admin", new Dictionary<string, string> { { "Event Name", "Gala" }, { "Event Date", "04-01-2027" }, { "Event Location", "Hall" }, { "Event Price", "12.50" }, { "Total Tickets Issued", "100" }, { "Committee", "1" } });
            site.Insert("Events", "admin", new Dictionary<string, string> { { "Event Name", "Fair" }, { "Event Date", "05-01-2027" }, { "Event Location", "Park" }, { "Event Price", "5" }, { "Total Tickets Issued", "50" }, { "Committee", "2" } });
            foreach (string jk in new[] { "North", "South" })
            {
                site.Insert("JK", "admin", new Dictionary<string, string> { { "Name", jk } });
                site.Insert("TicketsAllocation", "admin", new Dictionary<string, string> { { "JK", jk }, { "TicketsIssued", "10" } });
            }
            site.Insert("TransferLog", "clerk", new Dictionary<string, string> { { "Transfer Date", "03-01-2027" }, { "Quantity", "4" }, { "From JK", "North" }, { "To JK", "South" } });
            // After both transfers North holds 10 - 4 + 1 = 7, the figure the transfer rule test
            // builds on.
            site.Insert("TransferLog", "clerk", new Dictionary<string, string> { { "Transfer Date", "03-02-2027" }, { "Quantity", "1" }, { "From JK", "South" }, { "To JK", "North" } });
            site.Insert("BankDeposit", "clerk", new Dictionary<string, string> { { "JK", "North" }, { "Date Deposit", "3/6/2027" }, { "Amount Deposit", "37.50" } });
            site.Insert("BankDeposit", "clerk", new Dictionary<string, string> { { "JK", "South" }, { "Date Deposit", "3/7/2027" }, { "Amount Deposit", "20" } });
            return site;
        }

        /// <summary>
        /// The links to the action on the table's List page, row by row.
        /// </summary>
        private static string[] Links(string table, string action, string user)
        {
            // Only hrefs that begin with /Table/Action are taken, in the order they appear on the
            // page.
            return Regex.Matches(Site.Get(table + "/List.aspx", user).Item2, "href=\"(/" + table + "/" + action + "[^\"]*)\"").Cast<Match>().Select(link => link.Groups[1].Value).ToArray();
        }

        [Fact]
        public void EventsListShowsEveryEvent()
        {
            // Both users must see the same full list.
            foreach (string user in new[] { "admin", "clerk" })
            {
                var list = Site.Get("Events/List.aspx", user);

                Assert.Equal(200, list.Item1);
                Assert.Contains("<td>Gala", list.Item2);
                Assert.Contains("<td>Fair", list.Item2);
            }
        }

        [Fact]
        public void DetailsAndEditShowTheRowThatTheirLinkNames()
        {
            // The second row's Details link must give South alone, which shows that the key in the
            // link picked the row.
            string jk = Site.Get(Links("JK", "Details", "admin")[1], "admin").Item2;
            Assert.Contains("<td>South", jk);
            Assert.DoesNotContain("<td>North", jk);
            Assert.Contains("<td>Fair", Site.Get(Links("Events", "Details", "admin")[1], "admin").Item2);
            Assert.Contains("value=\"Fair\"", Site.Get(Links("Events", "Edit", "admin")[1], "admin").Item2);
            Assert.Contains("value=\"3/7/2027\"", Site.Get(Links("BankDeposit", "Edit", "clerk")[1], "clerk").Item2);
        }

        [Fact]
        public void EditChangesOnlyTheRowItNamesAndKeepsItsOtherValues()
        {
            Assert.Equal(302, Site.Submit(Links("BankDeposit", "Edit", "clerk")[1], "clerk", new Dictionary<string, string> { { "Amount Deposit", "25.75" } }).Item1);
            Assert.Equal(302, Site.Submit(Links("Events", "Edit", "admin")[1], "admin", new Dictionary<string, string> { { "Event Price", "6.25" } }).Item1);

            Assert.Matches("<td>3/6/2027\\s*</td><td>\\$37.50\\s*</td>[\\s\\S]*<td>3/7/2027\\s*</td><td>\\$25.75\\s*</td>", Site.Get("BankDeposit/List.aspx", "clerk").Item2);
            // The row must still end in 2, as seeded, although only the price was sent.
            Assert.Matches("<td>Fair\\s*</td>.*\\s*</td><td>Park\\s*</td><td>\\$6.25\\s*</td>[\\s\\S]*<td>2\\s*</td>\\s*</tr>", Site.Get("Events/List.aspx", "admin").Item2);
        }

        [Fact]
        public void TransferEditThatTripsTheTransferRuleShowsItsMessage()
        {
            var refused = Site.Submit(Links("TransferLog", "Edit", "clerk")[0], "clerk", new Dictionary<string, string> { { "Quantity", "18" } });

            Assert.Equal(200, refused.Item1);
            // North holds 7, and this transfer has already moved 4 of its own.
            Assert.Contains("Can only transfer 11 tickets.", refused.Item2);
        }

        [Fact]
        public void JKsTransferOutListHoldsOnlyItsOutgoingTransfers()
        {
            // The first View Transfer Out link on the JK list is taken as North's.
            string north = Regex.Match(Site.Get("JK/List.aspx", "clerk").Item2, "href=\"([^\"]*)\">View Transfer Out").Groups[1].Value;

            string transfers = Site.Get(north, "clerk").Item2;

            Assert.Matches("<td>North\\s*</td><td>South", transfers);
            // There is one Details link: North's single outgoing transfer, not the South to North
            // one that comes in.
            Assert.Single(Regex.Matches(transfers, ">Details<").Cast<Match>());
        }
    }
}
