/*
 * Checks which Dynamic Data pages the hosted site serves to each kind of user. It requests every
 * table and action pair through the shared Site and compares the pairs that answer 200 with an
 * expected list. Served yields those pairs lazily, so its check on refused pages runs while
 * Assert.Equal or Assert.Empty walks the sequence.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace TicketCenter.Tests
{
    /// <summary>
    /// CustomDynamicDataRouteHandler's decisions, asked through the site as Global.asax joins it.
    /// </summary>
    public class RouteHandlerTests
    {
        /// <summary>
        /// One hosted site, started once for the class, answers every test, so its setup is not
        /// repeated per test.
        /// </summary>
        private static readonly Site Site = Site.Start();

        private static readonly string[] Actions = { "List", "Details", "Edit", "Insert" };

        /// <summary>
        /// The actions that the tables name for the role "Users".
        /// </summary>
        private static readonly Dictionary<string, string[]> UsersMay = new Dictionary<string, string[]>
        {
            { "Committee", new[] { "List" } },
            { "Events", new[] { "List", "Details" } },
            { "JK", new[] { "List", "Details" } },
            { "CurrentEvents", new string[0] },
            { "DailySales", new[] { "List", "Details", "Insert" } },
            { "TransferLog", new[] { "List", "Details", "Edit", "Insert" } },
            { "BankDeposit", new[] { "List", "Details", "Edit", "Insert" } },
            { "TicketsAllocation", new[] { "List", "Details" } },
        };

        /// <summary>
        /// The expected lists and this walk both enumerate UsersMay in the same order, so the
        /// ordered comparison in Assert.Equal holds whatever that order is.
        /// </summary>
        private static IEnumerable<string> Served(string user)
        {
            foreach (string table in UsersMay.Keys)
            {
                foreach (string action in Actions)
                {
                    var response = Site.Get(table + "/" + action + ".aspx", user);
                    if (response.Item1 == 200)
                    {
                        yield return table + "/" + action;
                    }
                    else
                    {
                        // A page that is not served must fail with this handler message and no
                        // other error, so any other failure stops the test here.
                        Assert.Contains("did not return an IHttpHandler", response.Item2);
                    }
                }
            }
        }

        [Fact]
        public void AdministratorGetsEveryTableAndAction()
        {
            Assert.Equal(UsersMay.Keys.SelectMany(table => Actions.Select(action => table + "/" + action)), Served("admin"));
        }

        [Fact]
        public void UsersMemberGetsExactlyTheActionsItsTablesName()
        {
            Assert.Equal(UsersMay.SelectMany(table => Actions.Where(table.Value.Contains).Select(action => table.Key + "/" + action)), Served("clerk"));
        }

        [Fact]
        public void UserInNoRoleAndAnonymousRequestGetNoPage()
        {
            Assert.Empty(Served("visitor"));
            Assert.Empty(Served(null));
        }
    }
}
