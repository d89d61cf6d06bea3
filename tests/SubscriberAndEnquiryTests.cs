/*
 * Integration tests for Subscribe and Contact against the shared fixture's database. One test
 * covers subscriber saving, the recent and full lists, export and deletion; the other covers
 * enquiry saving, filtering by type, the recent list, reading, export and deletion. GUID-based
 * emails and enquiry types keep each test's rows apart from rows that are already in the shared
 * database.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Xunit;
using static Component.Tests.Lists;

namespace Component.Tests
{
    [Collection("stand-in")]
    public class SubscriberAndEnquiryTests
    {
        [Fact]
        public void SubscribersAreSavedListedExportedAndDeleted()
        {
            string first = "first-" + Guid.NewGuid().ToString("N") + "@example.com";
            string second = "second-" + Guid.NewGuid().ToString("N") + "@example.com";
            // The first subscriber is dated a minute back; the recent list below expects the
            // second one ahead of it, so the date stored for a save without PostedDate must be
            // later.
            Assert.Equal(1, new Subscribe { EmailID = first, PostedDate = DateTime.UtcNow.AddMinutes(-1) }.SaveNewSubscribeData());
            Assert.Equal(1, new Subscribe { EmailID = second }.SaveNewSubscribeData());

            var recent = new GridView();
            new Subscribe().SelectRecent5Subscriptiondata(recent);
            // Other tests leave subscribers too, so only a range is checked.
            Assert.InRange(recent.Rows.Count, 2, 5);
            // The recent grid starts with an SNO column that numbers rows from 1.
            Assert.Equal("SNO", recent.HeaderRow.Cells[0].Text);
            Assert.Equal("1", recent.Rows[0].Cells[0].Text);
            Assert.Equal(second, Cell(recent, 0, "EmailID"));
            Assert.Equal(first, Cell(recent, 1, "EmailID"));

            var list = new ListBox();
            new Subscribe().SelectAllSubscribeUserDataFormail(list, "EmailID", "SubscribeID");
            // The list item's value holds the SubscribeID used for the delete below.
            ListItem saved = list.Items.FindByText(first);
            Assert.NotNull(saved);

            DataSet export = new Subscribe().ExportEmailIDsintoExcel();
            Assert.Contains(export.Tables[0].Rows.Cast<DataRow>(), r => (string)r["EmailID"] == second);

            Assert.Equal(1, new Subscribe { SubscribeID = int.Parse(saved.Value) }.DeleteSubscriptionDataBySubscriptionID());
            var all = new GridView();
            new Subscribe().SelectAllSubscriptiondata(all);
            Assert.DoesNotContain(first, Column(all, "EmailID"));
        }

        [Fact]
        public void EnquiriesAreSavedFilteredReadExportedAndDeleted()
        {
            string type = "Type-" + Guid.NewGuid().ToString("N");
            var enquiry = new Contact { FullName = "Asha Rao", CompanyName = "Rao & Co", EmailID = "asha@example.com", PhoneNo = "98450", EnquiryType = type, Message = "Call me", PageName = "contact" };
            Assert.Equal(1, enquiry.SaveNewEnquiry());
            Assert.Equal(1, new Contact { FullName = "Other", EnquiryType = type + "-other" }.SaveNewEnquiry());

            var grid = new GridView();
            new Contact { EnquiryType = type }.SelectAllEnquiry(grid);
            // The other enquiry's type starts with this type, so a single row shows the filter
            // matches the whole type rather than a prefix.
            Assert.Single(grid.Rows);
            Assert.Equal("Rao & Co", Cell(grid, 0, "CompanyName"));
            int id = int.Parse(Cell(grid, 0, "ContactID"));

            var recent = new GridView();
            new Contact().SelectRecent5Enquiry(recent);
            // The enquiry saved last is expected at the top of the recent list, which relies on no
            // other test saving an enquiry in between.
            Assert.Equal(type + "-other", Cell(recent, 0, "EnquiryType"));

            using (var reader = new Contact { ContactID = id }.SelectEnquiryByEnquiryID())
            {
                Assert.True(reader.Read());
                Assert.Equal("Call me", reader["Message"]);
                Assert.Equal(type, reader["EnquiryType"]);
            }

            DataSet export = new Contact { EnquiryType = type }.ExportEmailIDsintoExcel();
            // The export is filtered by type, so it holds exactly one row.
            Assert.Equal("asha@example.com", export.Tables[0].Rows.Cast<DataRow>().Single()["EmailID"]);

            Assert.Equal(1, new Contact { ContactID = id }.DeleteEnquiryByEnquiryID());
            // A deleted enquiry gives a reader with no rows.
            using (var reader = new Contact { ContactID = id }.SelectEnquiryByEnquiryID())
                Assert.False(reader.Read());
            // A null name makes the save return 0 instead of throwing.
            Assert.Equal(0, new Contact { FullName = null }.SaveNewEnquiry());
        }
    }
}
