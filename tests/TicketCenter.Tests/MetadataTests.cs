/*
 * Builds a Dynamic Data model over ITCDataContext once and checks what the entity metadata
 * declares for TransferLog and CurrentEvents: the table names, column display names, a date format
 * and a hidden column.
 */
using System.Linq;
using System.Web.DynamicData;
using TicketCenter_Data;
using Xunit;

namespace TicketCenter.Tests
{
    public class MetadataTests
    {
        private static readonly MetaModel Model = CreateModel();

        private static MetaModel CreateModel()
        {
            var model = new MetaModel();
            model.RegisterContext(typeof(ITCDataContext), new ContextConfiguration { ScaffoldAllTables = true });
            return model;
        }

        private static string TableName(MetaTable table)
        {
            // Single fails the test if a table has no TableNameAttribute or more than one.
            return table.Attributes.OfType<TableNameAttribute>().Single().Name;
        }

        [Fact]
        public void TransferLogShowsItsDisplayNamesAndHidesModified()
        {
            MetaTable table = Model.GetTable("TransferLog");

            Assert.Equal("Transfer In Out", TableName(table));
            Assert.Equal("Quantity", table.GetColumn("QtyTransfer").DisplayName);
            Assert.Equal("From JK", table.GetColumn("JK").DisplayName);
            Assert.Equal("To JK", table.GetColumn("JK1").DisplayName);
            Assert.Equal("{0:MM-dd-yyyy}", table.GetColumn("DateTransfer").DataFormatString);
            // Modified is still a column of the table; only its Scaffold flag keeps it off the
            // pages.
            Assert.DoesNotContain(table.Columns.Where(column => column.Scaffold), column => column.Name == "Modified");
            Assert.Equal("Current Events", TableName(Model.GetTable("CurrentEvents")));
        }
    }
}
