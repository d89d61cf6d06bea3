/*
 * Integration tests that drive the customer, order and wishlist data classes against a shared
 * store and check what comes back as affected-row counts, data readers, DataSets and bound web
 * controls. Each test builds its own rows under names made unique by Unique, so name-filtered
 * queries only see that test's rows. SignUp saves a customer and recovers the new ID by binding
 * every customer into a dropdown. Page reads one page of the name-filtered listing. Failed saves
 * are expected to return 0, not to throw.
 */
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Xunit;
using static Component.Tests.Lists;

namespace Component.Tests
{
    /// <summary>
    /// Every test class here shares one xUnit collection, so xUnit runs them one after another
    /// instead of in parallel.
    /// </summary>
    [Collection("stand-in")]
    public class CustomerTests
    {
        /// <summary>
        /// The insert must report exactly one row. The new ID is then read back from a DropDownList
        /// bound with CustomerName as text and CustomerID as value. FindByText takes the first
        /// matching item and returns null when none matches, which makes ValueOf throw, so the name
        /// must be unique in the store.
        /// </summary>
        static int SignUp(string name, string email, string password = "secret")
        {
            Assert.Equal(1, new CustomerData { CustomerName = name, CustomerEmailID = email, CustomerPassword = password, CustomerMobileNo = "98450", CustomerCompany = "Acme", CustomerRegisterBy = "Email", ActiveStatus = 1 }.SaveNewUserSignupData());
            var list = new DropDownList();
            new CustomerData().BindDdCustomerData(list, "CustomerName", "CustomerID");
            return ValueOf(list, name);
        }

        /// <summary>
        /// Pages start at 1. With the twelve customers saved below, page 1 holds ten rows and page
        /// 2 holds the last two.
        /// </summary>
        static DataTable Page(string name, int index)
        {
            return new CustomerData { CustomerName = name, PageIndex = index }.SelectAllDataCustomerDataBYAjax().Tables[0];
        }

        [Fact]
        public void AdminPagesSearchesSwitchesAndDeletesCustomers()
        {
            string name = Unique("Customer");
            // Range(10, 12) yields 10 through 21, so twelve customers are saved, named " 10" to "
            // 21". Every suffix has two digits, so sorting the names as text and sorting them by
            // number give the same order.
            int[] ids = Enumerable.Range(10, 12).Select(i => SignUp(name + " " + i, name + i + "@example.com")).ToArray();

            Assert.Equal(10, Page(name, 1).Rows.Count);
            // 12 rows at ten per page leave rows 11 and 12, " 20" and " 21", on page 2.
            Assert.Equal(new[] { name + " 20", name + " 21" }, Page(name, 2).Rows.Cast<DataRow>().Select(r => (string)r["CustomerName"]));
            var top = new GridView();
            new CustomerData().SelectTop5SelectAllCustomerData(top);
            // The top-5 grid is expected to begin with " 21", the last customer this test saved.
            Assert.Equal(name + " 21", Cell(top, 0, "CustomerName"));
            Assert.Equal(5, top.Rows.Count);
            var grid = new GridView();
            new CustomerData().SelectAllCustomerData(grid);
            Assert.Contains(name + " 10", Column(grid, "CustomerName"));

            // WhereIDData takes a comma-separated ID list. Two IDs give two affected rows, and
            // WhereActiveStatus "0" is the status written to both.
            Assert.Equal(2, new CustomerData { WhereIDData = ids[0] + "," + ids[1], WhereActiveStatus = "0" }.UpdateDataStatusByAjaxType());
            using (var reader = new CustomerData { CustomerID = ids[1] }.SelectCustomerByCustomerID())
            {
                Assert.True(reader.Read());
                Assert.Equal(0, reader["ActiveStatus"]);
            }
            // Deleting " 12" and " 13" leaves ten matching customers, which all fit on page 1. The
            // two deactivated above are still counted, so this listing includes inactive
            // customers.
            Assert.Equal(2, new CustomerData { WhereIDData = ids[2] + "," + ids[3] }.DeleteDataByAjaxType());
            Assert.Empty(Page(name, 2).Rows);

            Assert.Equal(1, new CustomerData { CustomerID = ids[4], CustomerName = name + " renamed", CustomerEmailID = "new@example.com", CustomerPassword = "changed", ActiveStatus = 1, UpdatedBy = "admin" }.UpdateCustomerDataByCustomerIDAdmin());
            // The export covers all customers, so the edited email must appear among them.
            Assert.Contains(new CustomerData().SelectAllExportCustomerData().Tables[0].Rows.Cast<DataRow>(), r => (string)r["CustomerEmailID"] == "new@example.com");

            // The customer row goes; the feedback and grade are kept with the deletion.
            Assert.Equal(2, new CustomerData { CustomerID = ids[4], FeedBack = "Asked to leave", CustomerGrade = "B" }.DeleteCustomerByCustomerID());
            // After the delete, the lookup by ID yields a reader with no row instead of throwing.
            using (var reader = new CustomerData { CustomerID = ids[4] }.SelectCustomerByCustomerID())
                Assert.False(reader.Read());
        }

        [Fact]
        public void CustomersSignUpLogInRecoverAndEditTheirProfile()
        {
            string email = Unique("login") + "@example.com";
            // The ID returned here is the key that the login lookup must return below.
            int id = SignUp("Meera", email, "pa55");

            // The email is sent in upper case and still matches, so the stored email is compared
            // without regard to case.
            using (var reader = new CustomerData { CustomerEmailID = email.ToUpperInvariant(), CustomerPassword = "pa55" }.SelectCustomerDataByCustomerEmailIDAndCustomerPassword())
            {
                Assert.True(reader.Read());
                Assert.Equal(id, reader["CustomerID"]);
            }
            using (var reader = new CustomerData { CustomerEmailID = email, CustomerPassword = "wrong" }.SelectCustomerDataByCustomerEmailIDAndCustomerPassword())
                Assert.False(reader.Read());
            // The forgotten-password lookup returns the password exactly as it was saved.
            using (var reader = new CustomerData { CustomerEmailID = email }.SelectCustomerPasswordBCustomerEmailIDForForgetPasword())
            {
                Assert.True(reader.Read());
                Assert.Equal("pa55", reader["CustomerPassword"]);
            }
            // An unknown email gives an empty reader, not an error.
            using (var reader = new CustomerData { CustomerEmailID = "nobody@example.com" }.SelectCustomerPasswordBCustomerEmailIDForForgetPasword())
                Assert.False(reader.Read());

            // The front-end update and the profile-image update are separate calls. The read below
            // must show the result of both.
            Assert.Equal(1, new CustomerData { CustomerID = id, CustomerName = "Meera K", CustomerEmailID = email, CustomerCity = "Pune", CustomerMobileNo = "99000" }.UpdateCustomerDataByCustomerIDfromfrontend());
            Assert.Equal(1, new CustomerData { CustomerID = id, CustomerDP = "meera.png" }.UpdateCustomerProfileImageByCustomerID());
            using (var reader = new CustomerData { CustomerID = id }.SelectCustomerDataByCustomerIDForFront())
            {
                Assert.True(reader.Read());
                Assert.Equal("Meera K", reader["CustomerName"]);
                Assert.Equal("Pune", reader["CustomerCity"]);
                Assert.Equal("meera.png", reader["CustomerDP"]);
            }
        }

        [Fact]
        public void OrdersGetNewNumbersAndTheirPaymentStatus()
        {
            int customerId = SignUp(Unique("Buyer"), Unique("buyer") + "@example.com");
            // Each call hands out a number one higher than the call before, even though no order
            // was saved in between.
            int orderNo = new CustomerOrder().GetLatestOrderNo();
            Assert.Equal(orderNo + 1, new CustomerOrder().GetLatestOrderNo());

            // The order is saved under the number from the first call. Its billing contact differs
            // from the customer's own.
            var order = new CustomerOrder { OrderNo = orderNo, CustomerID = customerId, CustomerName = "Billing Name", CustomerEmailID = "billing@example.com", CustomerMobileNo = "11111", BestSellingReportID = 7, BestSellingReportTitle = "Tea Market 2026", OrderTotalMRP = 1000, OrderTotalGST = 180, OrderTotalPayable = 1180, PaymentOption = "Online" };
            Assert.Equal(1, order.SaveNewOrderOfCustomer());
            Assert.Equal(1, new CustomerOrder { OrderNo = orderNo, TransactionID = "TX1", TransactionStatus = "Success", InvoiceNo = "INV-" + orderNo, UpdatedBy = "gateway" }.UpdateCustomerOnlinePaymentStatus());

            using (var reader = new CustomerOrder { OrderNo = orderNo }.SelectOrderDetailsByOrderNo())
            {
                Assert.True(reader.Read());
                Assert.Equal("Tea Market 2026", reader["BestSellingReportTitle"]);
                // 1000 MRP plus 180 GST gives the 1180 payable that was saved.
                Assert.Equal(1180, reader["OrderTotalPayable"]);
                Assert.Equal("Success", reader["TransactionStatus"]);
            }
            using (var reader = new CustomerOrder { OrderNo = orderNo }.SelectCustomerAndBillingMobileNoOrEmailByOrderNo())
            {
                Assert.True(reader.Read());
                // The mobile number comes from the customer's sign-up ("98450"), while the email
                // is the order's billing email.
                Assert.Equal("98450", reader["CustomerMobileNo"]);
                Assert.Equal("billing@example.com", reader["BillingEmailID"]);
            }
            // The list is filtered by TransactionStatus, and the order marked Success above must
            // be in it.
            var success = new CustomerOrder { TransactionStatus = "Success" }.SelectAllOrderNoData().Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["OrderNo"]);
            Assert.Contains(orderNo, success);
            // Adding OrderNo to the filter narrows the list to that order. Asking for Failed then
            // finds nothing.
            Assert.Empty(new CustomerOrder { OrderNo = orderNo, TransactionStatus = "Failed" }.SelectAllOrderNoData().Tables[0].Rows);
            Assert.Equal("INV-" + orderNo, new CustomerOrder { OrderNo = orderNo }.ExportEmailIDsintoExcel().Tables[0].Rows[0]["InvoiceNo"]);
            // A save that fails is published and not sent a second time: the caller gets 0.
            Assert.Equal(0, new CustomerOrder { OrderNo = orderNo, CustomerName = null }.SaveNewOrderOfCustomer());
        }

        [Fact]
        public void WishListsKeepEachItemOnce()
        {
            int customerId = SignUp(Unique("Wisher"), Unique("wish") + "@example.com");
            var item = new CustomerWishlist { CustomerID = customerId, WishListType = "Report", WishListID = 7 };
            // A wishlist entry is matched by customer, type and ID. A second save of the same
            // entry returns 0, while the same ID under another type is accepted.
            Assert.Equal(1, item.SaveNewProductOfWishlistCustomerIDWise());
            Assert.Equal(0, item.SaveNewProductOfWishlistCustomerIDWise());
            Assert.Equal(1, new CustomerWishlist { CustomerID = customerId, WishListType = "Podcast", WishListID = 7 }.SaveNewProductOfWishlistCustomerIDWise());

            DataTable all = new CustomerWishlist { CustomerID = customerId }.SelectAllWishlistDataByCustomerID().Tables[0];
            Assert.Equal(2, all.Rows.Count);
            // Two rows carry WishListID 7, but only one comes back for item, which has type
            // Report.
            Assert.Single(item.SelectCustomerWishlistByCustomerIDAndWishListID().Tables[0].Rows);

            Assert.Equal(1, item.DeleteCustomerWishlistByWishListIDAndCustomerID());
            Assert.Empty(item.SelectCustomerWishlistByCustomerIDAndWishListID().Tables[0].Rows);
            // Once the Report row is gone, the Podcast row is the only one left, so row 0 is that
            // row.
            int podcastRow = (int)new CustomerWishlist { CustomerID = customerId }.SelectAllWishlistDataByCustomerID().Tables[0].Rows[0]["CustomerWishListID"];
            Assert.Equal(1, new CustomerWishlist { CustomerWishListID = podcastRow }.DeleteCustomerWishlistByCustomerWishListIDForFrontEnd());
            Assert.Empty(new CustomerWishlist { CustomerID = customerId }.SelectAllWishlistDataByCustomerID().Tables[0].Rows);
            // A null type makes the save fail, and the caller gets 0.
            Assert.Equal(0, new CustomerWishlist { CustomerID = customerId, WishListType = null }.SaveNewProductOfWishlistCustomerIDWise());
        }
    }
}
