/*
 * Integration test for UserType against the shared fixture's database. It saves two types after
 * the current maximum display order, then checks ordering, bulk status switching, updating and
 * deleting by reading back through the grid, drop-down and DataSet listings. The bulk update takes
 * a comma-separated ID list in UserTypeName and the new status in UpdatedBy.
 */
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Xunit;
using static Component.Tests.Lists;

namespace Component.Tests
{
    [Collection("stand-in")]
    public class UserTypeTests
    {
        [Fact]
        public void UserTypesAreOrderedSwitchedInBulkUpdatedAndDeleted()
        {
            string name = Unique("Type");
            // next is one past the current maximum, so the two new types sort after every existing
            // one.
            int next = new UserType().SelectMaxDisplayOrder() + 1;
            Assert.Equal(1, new UserType { UserTypeName = name + " B", UserTypeNameURL = "b", DisplayOrder = next, ActiveStatus = 1 }.SaveNewUserType());
            Assert.Equal(1, new UserType { UserTypeName = name + " A", UserTypeNameURL = "a", DisplayOrder = next + 1, ActiveStatus = 1 }.SaveNewUserType());
            Assert.Equal(next + 1, new UserType().SelectMaxDisplayOrder());

            var grid = new GridView();
            new UserType { UserTypeName = name }.SelectAllUserType(grid);
            // B is listed before A because it has the lower display order, and the name filter
            // matches the shared unique prefix.
            Assert.Equal(new[] { name + " B", name + " A" }, Column(grid, "UserTypeName"));
            var list = new DropDownList();
            new UserType().SelectAllUserTypeForDD(list, "UserTypeName", "UserTypeID");
            int a = ValueOf(list, name + " A"), b = ValueOf(list, name + " B");

            // Both IDs go into UserTypeName and status "0" into UpdatedBy; the count of 2 means
            // both rows changed.
            Assert.Equal(2, new UserType { UserTypeName = a + "," + b, UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            var active = new UserType().SelectAllActiveUserTypeForAdmin().Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["UserTypeID"]);
            Assert.DoesNotContain(a, active);
            Assert.DoesNotContain(b, active);
            // A single ID reactivates only A and leaves B inactive.
            Assert.Equal(1, new UserType { UserTypeName = a.ToString(), UpdatedBy = "1" }.UpdateStatusInBulkByAdmin());
            active = new UserType().SelectAllActiveUserTypeForAdmin().Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["UserTypeID"]);
            Assert.Contains(a, active);
            Assert.DoesNotContain(b, active);
            // The full admin list still includes inactive B.
            Assert.Contains(b, new UserType().SelectAllUserTypeForAdmin().Tables[0].Rows.Cast<DataRow>().Select(r => (int)r["UserTypeID"]));

            // A moves to next - 1, ahead of B, which keeps next after its update.
            Assert.Equal(1, new UserType { UserTypeID = a, DisplayOrder = next - 1 }.UpdateUserTypeDisplayOrder());
            Assert.Equal(1, new UserType { UserTypeID = b, UserTypeName = name + " Readers", UserTypeNameURL = "readers", DisplayOrder = next, ActiveStatus = 1, UpdatedBy = "editor" }.UpdateUserTypeByID());
            // Rebinding the same grid replaces its rows with the new order.
            new UserType { UserTypeName = name }.SelectAllUserType(grid);
            Assert.Equal(new[] { name + " A", name + " Readers" }, Column(grid, "UserTypeName"));
            using (var reader = new UserType { UserTypeID = b }.SelectUserTypeByID())
            {
                Assert.True(reader.Read());
                Assert.Equal("readers", reader["UserTypeNameURL"]);
            }
            // A null name makes both the update and the save return 0.
            Assert.Equal(0, new UserType { UserTypeID = b, UserTypeName = null }.UpdateUserTypeByID());
            Assert.Equal(0, new UserType { UserTypeName = null }.SaveNewUserType());

            // Only A is deleted; B is left in the table.
            Assert.Equal(1, new UserType { UserTypeID = a }.DeletUserTypeByID());
            using (var reader = new UserType { UserTypeID = a }.SelectUserTypeByID())
                Assert.False(reader.Read());
        }
    }
}
