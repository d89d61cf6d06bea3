/*
 * Exercises the data classes for analysis and opinion papers, conclusion papers and best-selling
 * reports against shared stored data. Each fact takes records through save, lookup, listing,
 * status change, update, read-back and delete. Categories are created first, and their ids are
 * found by slug or from a filled drop-down. Papers or reports are then saved into those categories
 * and read back through front-end, search, dashboard and admin-grid queries. Save, update and
 * delete calls return 1 when they change a row and 0 when they fail, and id lookups return 0 when
 * nothing matches. Bulk status changes pass the id in the name or title property and the new
 * status in UpdatedBy.
 */
using System;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Xunit;
using static Component.Tests.Lists;

namespace Component.Tests
{
    /// <summary>
    /// Tests in one xUnit collection run one after another rather than in parallel, so these facts
    /// never change the shared rows at the same time as another member of the collection.
    /// </summary>
    [Collection("stand-in")]
    public class PaperAndReportTests
    {
        /// <summary>
        /// Walks one analysis category from creation to deletion and checks that only active
        /// categories appear in the active drop-down.
        /// </summary>
        [Fact]
        public void AnalysisCategoriesAreFoundBySlugAndListedWhileActive()
        {
            // The exact-row assertions below filter on this name, so they hold only while no other
            // stored category matches it.
            string name = Unique("Markets");
            // Taking the current maximum plus one puts the new category last. For example, a
            // maximum of 4 gives next = 5, and the check after the save expects the maximum to
            // read 5.
            int next = new AnalysisAndOpinionPaperCategory().SelectMaxDisplayOrder() + 1;
            // The slug is the lower-cased name, and the lookup below must pass the same
            // lower-cased form to find it.
            Assert.Equal(1, new AnalysisAndOpinionPaperCategory { AnalysisAndOpinionPaperCategoryName = name, AnalysisAndOpinionPaperCategoryNameURL = name.ToLowerInvariant(), DisplayOrder = next, ActiveStatus = 1, MetaTitle = "M" }.SaveNewAnalysisAndOpinionPaperCategory());
            Assert.Equal(next, new AnalysisAndOpinionPaperCategory().SelectMaxDisplayOrder());
            int id = new AnalysisAndOpinionPaperCategory().SelectAnalysisAndOpinionPaperCategoryIDbyCategoryNameURL(name.ToLowerInvariant());
            Assert.NotEqual(0, id);
            // An unknown slug yields 0, so 0 means "not found" and a real id must be non-zero.
            Assert.Equal(0, new AnalysisAndOpinionPaperCategory().SelectAnalysisAndOpinionPaperCategoryIDbyCategoryNameURL("no-such-slug"));

            var active = new DropDownList();
            new AnalysisAndOpinionPaperCategory().SelectAllActiveAnalysisAndOpinionPaperCategoryForDD(active, "", "");
            Assert.Equal(id, ValueOf(active, name));
            // Bulk status takes the id as text in the name property and the new status in
            // UpdatedBy; "0" switches the category off.
            Assert.Equal(1, new AnalysisAndOpinionPaperCategory { AnalysisAndOpinionPaperCategoryName = id.ToString(), UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            // The same list is filled again. The null check that follows can pass only if this
            // fill drops the items from the first fill.
            new AnalysisAndOpinionPaperCategory().SelectAllActiveAnalysisAndOpinionPaperCategoryForDD(active, "", "");
            Assert.Null(active.Items.FindByText(name));
            var all = new DropDownList();
            // The unfiltered drop-down still lists the category after it was switched off.
            new AnalysisAndOpinionPaperCategory().SelectAllAnalysisAndOpinionPaperCategoryForDD(all, "", "");
            Assert.Equal(id, ValueOf(all, name));

            // Renames the category to name + " Asia" and stamps UpdatedBy as "editor", which the
            // reader below reads back.
            Assert.Equal(1, new AnalysisAndOpinionPaperCategory { AnalysisAndOpinionPaperCategoryID = id, AnalysisAndOpinionPaperCategoryName = name + " Asia", AnalysisAndOpinionPaperCategoryNameURL = "asia", DisplayOrder = next, ActiveStatus = 1, UpdatedBy = "editor" }.UpdateAnalysisAndOpinionPaperCategoryByID());
            // Moves the category two places past next. With next = 5 the stored order becomes 7.
            Assert.Equal(1, new AnalysisAndOpinionPaperCategory { AnalysisAndOpinionPaperCategoryID = id, DisplayOrder = next + 2 }.UpdateAnalysisAndOpinionPaperCategoryDisplayOrder());
            // A save or update that fails is published and not sent a second time: the caller gets 0.
            Assert.Equal(0, new AnalysisAndOpinionPaperCategory { AnalysisAndOpinionPaperCategoryID = id, AnalysisAndOpinionPaperCategoryName = null }.UpdateAnalysisAndOpinionPaperCategoryByID());
            var grid = new GridView();
            // The grid is filtered by the original name, yet it finds the renamed row, so this
            // filter does not need an exact name match.
            new AnalysisAndOpinionPaperCategory { AnalysisAndOpinionPaperCategoryName = name }.SelectAllAnalysisAndOpinionPaperCategory(grid);
            // A single cell is expected, holding next + 2 as text ("7" in the example above).
            Assert.Equal(new[] { (next + 2).ToString() }, Column(grid, "DisplayOrder"));
            using (var reader = new AnalysisAndOpinionPaperCategory { AnalysisAndOpinionPaperCategoryID = id }.SelectAnalysisAndOpinionPaperCategoryByID())
            {
                Assert.True(reader.Read());
                Assert.Equal("editor", reader["UpdatedBy"]);
            }
            // The delete method name is used as it stands; it returns 1 when the row is removed.
            Assert.Equal(1, new AnalysisAndOpinionPaperCategory { AnalysisAndOpinionPaperCategoryID = id }.DeletAnalysisAndOpinionPaperCategoryByID());
            // A save with no name is rejected and returns 0, like the failed update above.
            Assert.Equal(0, new AnalysisAndOpinionPaperCategory { AnalysisAndOpinionPaperCategoryName = null }.SaveNewAnalysisAndOpinionPaperCategory());
        }

        /// <summary>
        /// Saves three papers with different visibility, category and posted date, then checks
        /// which listings return each one.
        /// </summary>
        [Fact]
        public void AnalysisPapersAreListedByCategoryVisibilityAndUserType()
        {
            string title = Unique("Outlook");
            // The slug is the title unchanged (not lower-cased), and the lookup on the next line
            // passes the same string.
            new AnalysisAndOpinionPaperCategory { AnalysisAndOpinionPaperCategoryName = title, AnalysisAndOpinionPaperCategoryNameURL = title, ActiveStatus = 1 }.SaveNewAnalysisAndOpinionPaperCategory();
            int category = new AnalysisAndOpinionPaperCategory().SelectAnalysisAndOpinionPaperCategoryIDbyCategoryNameURL(title);
            // Two new user types are created so the user-type listings below see only the links
            // this fact makes.
            int members = SaveUserType(Unique("Members")), students = SaveUserType(Unique("Students"));
            // Posted dates are yesterday for Tea, now for Coffee and tomorrow for Feed. The order
            // assertions below depend on these three dates.
            DateTime now = DateTime.UtcNow;
            // Tea is shown for value 1 of DisplayForUserOrPublic; Coffee, on the next line, is
            // shown for value 2.
            Assert.Equal(1, new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperCategoryID = category, AnalysisAndOpinionPaperTitle = title + " Tea", AnalysisAndOpinionPaperTitleURL = "tea", ActiveStatus = 1, DisplayForUserOrPublic = 1, PostedDate = now.AddDays(-1) }.SaveNewAnalysisAndOpinionPaperData());
            Assert.Equal(1, new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperCategoryID = category, AnalysisAndOpinionPaperTitle = title + " Coffee", AnalysisAndOpinionPaperTitleURL = "coffee", ActiveStatus = 1, DisplayForUserOrPublic = 2, PostedDate = now }.SaveNewAnalysisAndOpinionPaperData());
            // The API save takes a content id and no category, so Feed drops out of every listing
            // that filters by category.
            Assert.Equal(1, new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperContentID = 9001, AnalysisAndOpinionPaperTitle = title + " Feed", ActiveStatus = 1, DisplayForUserOrPublic = 1, PostedDate = now.AddDays(1) }.SaveNewAnalysisAndOpinionPaperDataByAPI());

            // The lookup matches category, visibility and slug together.
            int tea = new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperCategoryID = category, DisplayForUserOrPublic = 1 }.SelectAnalysisAndOpinionPaperIDbyCategoryIDAndNameURL("tea");
            Assert.NotEqual(0, tea);
            // The same slug with visibility 2 returns 0, so a paper is found only under its own
            // visibility value.
            Assert.Equal(0, new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperCategoryID = category, DisplayForUserOrPublic = 2 }.SelectAnalysisAndOpinionPaperIDbyCategoryIDAndNameURL("tea"));
            int coffee = new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperCategoryID = category, DisplayForUserOrPublic = 2 }.SelectAnalysisAndOpinionPaperIDbyCategoryIDAndNameURL("coffee");

            // The paper's user types are replaced as a set: delete all, then save each.
            new AnalysisAndOpinionPaperUserType { AnalysisAndOpinionPaperID = tea, UserTypeID = students }.SaveAnalysisAndOpinionPaperUserType();
            Assert.Equal(1, new AnalysisAndOpinionPaperUserType { AnalysisAndOpinionPaperID = tea }.DeleteAnalysisAndOpinionPaperUserTypeDataByAnalysisAndOpinionPaperID());
            Assert.Equal(1, new AnalysisAndOpinionPaperUserType { AnalysisAndOpinionPaperID = tea, UserTypeID = members }.SaveAnalysisAndOpinionPaperUserType());
            using (var reader = new AnalysisAndOpinionPaperUserType { AnalysisAndOpinionPaperID = tea }.SelectAnalysisAndOpinionPaperUserTypeDataByAnalysisAndOpinionPaperID())
            {
                Assert.True(reader.Read());
                Assert.Equal(members, reader["UserTypeID"]);
                // Only the members link is left after the delete and re-save.
                Assert.False(reader.Read());
            }

            // Filtering by category and visibility 1 leaves only Tea: Coffee has visibility 2 and
            // Feed has no category.
            Assert.Equal(new[] { title + " Tea" }, Column(new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperCategoryID = category, DisplayForUserOrPublic = 1 }.SelectAllActiveAnalysisAndOpinionPaperDataForFrontEndListing(), "AnalysisAndOpinionPaperTitle"));
            // UpdatedBy carries a user-type id here. Only Tea is linked to members, so Feed is
            // left out even though it is active and has visibility 1.
            Assert.Equal(new[] { title + " Tea" }, Column(new AnalysisAndOpinionPaperData { DisplayForUserOrPublic = 1, UpdatedBy = members.ToString() }.SelectAllActiveAnalysisAndOpinionPaperDataForFrontEndListing(), "AnalysisAndOpinionPaperTitle"));
            // The students link was deleted above, so this user type lists nothing.
            Assert.Empty(new AnalysisAndOpinionPaperData { DisplayForUserOrPublic = 1, UpdatedBy = students.ToString() }.SelectAllActiveAnalysisAndOpinionPaperDataForFrontEndListing().Tables[0].Rows);
            // The title search returns Feed before Tea, newest posted date first, and leaves out
            // Coffee because it has visibility 2.
            Assert.Equal(new[] { title + " Feed", title + " Tea" }, Column(new AnalysisAndOpinionPaperData { DisplayForUserOrPublic = 1, AnalysisAndOpinionPaperTitle = title }.AutoSearchTextResultForData(), "AnalysisAndOpinionPaperTitle"));
            // Only the first row is checked because other stored papers can fill the remaining
            // places; Feed, posted tomorrow, comes first.
            Assert.Equal(title + " Feed", Column(new AnalysisAndOpinionPaperData { DisplayForUserOrPublic = 1 }.SelectTop5ActiveAnalysisAndOpinionPaperDataForInsight(), "AnalysisAndOpinionPaperTitle")[0]);
            // The dashboard list for the members user type holds Tea alone.
            Assert.Equal(new[] { title + " Tea" }, Column(new AnalysisAndOpinionPaperData { UpdatedBy = members.ToString() }.SelectTop5ActiveAnalysisAndOpinionPaperDataForDashboard(), "AnalysisAndOpinionPaperTitle"));
            using (var reader = new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperID = coffee, DisplayForUserOrPublic = 2 }.SelectAnalysisAndOpinionPaperDataForFrontEndByAnalysisAndOpinionPaperID())
            {
                Assert.True(reader.Read());
                // The front-end read includes the category name, which equals the title used as
                // the category's name at the start.
                Assert.Equal(title, reader["AnalysisAndOpinionPaperCategoryName"]);
            }

            // Switching Tea off empties the category listing that follows, because Coffee has
            // visibility 2 and Feed has no category.
            Assert.Equal(1, new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperTitle = tea.ToString(), UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            Assert.Empty(new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperCategoryID = category, DisplayForUserOrPublic = 1 }.SelectAllActiveAnalysisAndOpinionPaperDataForFrontEndListing().Tables[0].Rows);
            Assert.Equal(1, new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperID = coffee, AnalysisAndOpinionPaperCategoryID = category, AnalysisAndOpinionPaperTitle = title + " Cocoa", ActiveStatus = 1, DisplayForUserOrPublic = 2, UpdatedBy = "editor" }.UpdateAnalysisAndOpinionPaperDataByAnalysisAndOpinionPaperID());
            var grid = new GridView();
            // Without a category id, the admin grid lists every paper matching the title,
            // including the inactive Tea and the uncategorised Feed.
            new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperTitle = title }.SelectAllAnalysisAndOpinionPaperByAnalysisAndOpinionPaperCategoryIDorNot(grid);
            // The order follows the posted dates given at save: tomorrow (Feed), now (Coffee,
            // renamed Cocoa) and yesterday (Tea).
            Assert.Equal(new[] { title + " Feed", title + " Cocoa", title + " Tea" }, Column(grid, "AnalysisAndOpinionPaperTitle"));
            // With the category id set, Feed drops out because the API save gave it no category.
            new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperTitle = title, AnalysisAndOpinionPaperCategoryID = category }.SelectAllAnalysisAndOpinionPaperByAnalysisAndOpinionPaperCategoryIDorNot(grid);
            Assert.Equal(new[] { title + " Cocoa", title + " Tea" }, Column(grid, "AnalysisAndOpinionPaperTitle"));
            using (var reader = new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperID = coffee }.SelectAnalysisAndOpinionPaperDataByAnalysisAndOpinionPaperID())
            {
                Assert.True(reader.Read());
                // The admin read by id returns the UpdatedBy written by the update above.
                Assert.Equal("editor", reader["UpdatedBy"]);
            }
            Assert.Equal(1, new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperID = coffee }.DeleteAnalysisAndOpinionPaperByAnalysisAndOpinionPaperID());
            // A null title makes each write path fail and return 0: the normal save, the API save
            // and the update.
            Assert.Equal(0, new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperTitle = null }.SaveNewAnalysisAndOpinionPaperData());
            Assert.Equal(0, new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperTitle = null }.SaveNewAnalysisAndOpinionPaperDataByAPI());
            Assert.Equal(0, new AnalysisAndOpinionPaperData { AnalysisAndOpinionPaperID = tea, AnalysisAndOpinionPaperTitle = null }.UpdateAnalysisAndOpinionPaperDataByAnalysisAndOpinionPaperID());
        }

        /// <summary>
        /// Takes the reverse path from the analysis categories: the category is saved inactive, and
        /// a bulk status change turns it on.
        /// </summary>
        [Fact]
        public void ConclusionCategoriesAreFoundBySlugAndListedWhileActive()
        {
            string name = Unique("Summaries");
            int next = new ConclusionPaperCategory().SelectMaxDisplayOrder() + 1;
            // ActiveStatus 0 keeps the new category out of the active drop-down, as the null check
            // below expects.
            Assert.Equal(1, new ConclusionPaperCategory { ConclusionPaperCategoryName = name, ConclusionPaperCategoryNameURL = name, DisplayOrder = next, ActiveStatus = 0 }.SaveNewConclusionPaperCategory());
            Assert.Equal(next, new ConclusionPaperCategory().SelectMaxDisplayOrder());
            int id = new ConclusionPaperCategory().SelectConclusionPaperCategoryIDbyCategoryNameURL(name);
            Assert.NotEqual(0, id);
            var active = new DropDownList();
            // The method name with the doubled word is used as it stands.
            new ConclusionPaperCategory().SelectAllAllActiveConclusionPaperCategoryForDD(active, "", "");
            Assert.Null(active.Items.FindByText(name));
            // A status of "1" in UpdatedBy turns the category on, so the refill below lists it.
            Assert.Equal(1, new ConclusionPaperCategory { ConclusionPaperCategoryName = id.ToString(), UpdatedBy = "1" }.UpdateStatusInBulkByAdmin());
            new ConclusionPaperCategory().SelectAllAllActiveConclusionPaperCategoryForDD(active, "", "");
            Assert.Equal(id, ValueOf(active, name));
            var all = new DropDownList();
            new ConclusionPaperCategory().SelectAllConclusionPaperCategoryForDD(all, "", "");
            Assert.Equal(id, ValueOf(all, name));

            // The slug changes to name + "-2", and the lookup on the next line finds the same id
            // through the new slug.
            Assert.Equal(1, new ConclusionPaperCategory { ConclusionPaperCategoryID = id, ConclusionPaperCategoryName = name + " 2", ConclusionPaperCategoryNameURL = name + "-2", ActiveStatus = 1 }.UpdateConclusionPaperCategoryByID());
            Assert.Equal(id, new ConclusionPaperCategory().SelectConclusionPaperCategoryIDbyCategoryNameURL(name + "-2"));
            // With next = 5 the stored order becomes 6, which the grid then shows as text.
            Assert.Equal(1, new ConclusionPaperCategory { ConclusionPaperCategoryID = id, DisplayOrder = next + 1 }.UpdateConclusionPaperCategoryDisplayOrder());
            var grid = new GridView();
            // The filter by the original name also matches the renamed row name + " 2".
            new ConclusionPaperCategory { ConclusionPaperCategoryName = name }.SelectAllConclusionPaperCategory(grid);
            Assert.Equal(new[] { (next + 1).ToString() }, Column(grid, "DisplayOrder"));
            using (var reader = new ConclusionPaperCategory { ConclusionPaperCategoryID = id }.SelectConclusionPaperCategoryByID())
                Assert.True(reader.Read());
            Assert.Equal(1, new ConclusionPaperCategory { ConclusionPaperCategoryID = id }.DeletConclusionPaperCategoryByID());
            // After the delete, the new slug resolves to 0 again.
            Assert.Equal(0, new ConclusionPaperCategory().SelectConclusionPaperCategoryIDbyCategoryNameURL(name + "-2"));
            Assert.Equal(0, new ConclusionPaperCategory { ConclusionPaperCategoryName = null }.SaveNewConclusionPaperCategory());
        }

        /// <summary>
        /// Checks conclusion papers by category, user-type link and visibility, then updates,
        /// switches off and deletes one of them.
        /// </summary>
        [Fact]
        public void ConclusionPapersAreListedByCategoryVisibilityAndUserType()
        {
            string title = Unique("Verdict");
            new ConclusionPaperCategory { ConclusionPaperCategoryName = title, ConclusionPaperCategoryNameURL = title, ActiveStatus = 1 }.SaveNewConclusionPaperCategory();
            int category = new ConclusionPaperCategory().SelectConclusionPaperCategoryIDbyCategoryNameURL(title);
            int members = SaveUserType(Unique("Members"));
            Assert.Equal(1, new ConclusionPaperData { ConclusionPaperCategoryID = category, ConclusionPaperTitle = title + " Rice", ConclusionPaperTitleURL = "rice", ActiveStatus = 1, DisplayForUserOrPublic = 1 }.SaveNewConclusionPaperData());
            // The API save gives Wheat a content id and no category, so only listings without a
            // category filter can include it.
            Assert.Equal(1, new ConclusionPaperData { ConclusionPaperContentID = 77, ConclusionPaperTitle = title + " Wheat", ActiveStatus = 1, DisplayForUserOrPublic = 1 }.SaveNewConclusionPaperDataByAPI());
            int rice = new ConclusionPaperData { ConclusionPaperCategoryID = category, DisplayForUserOrPublic = 1 }.SelectConclusionPaperIDbyCategoryIDAndNameURL("rice");
            Assert.NotEqual(0, rice);

            Assert.Equal(1, new ConclusionPaperUserType { ConclusionPaperID = rice, UserTypeID = members }.SaveConclusionPaperUserType());
            using (var reader = new ConclusionPaperUserType { ConclusionPaperID = rice }.SelectConclusionPaperUserTypeDataByConclusionPaperID())
            {
                Assert.True(reader.Read());
                Assert.Equal(members, reader["UserTypeID"]);
            }
            // Only Rice is listed, because Wheat has no category.
            Assert.Equal(new[] { title + " Rice" }, Column(new ConclusionPaperData { ConclusionPaperCategoryID = category, DisplayForUserOrPublic = 1 }.SelectAllActiveConclusionPaperDataForFrontEndListing(), "ConclusionPaperTitle"));
            Assert.Equal(new[] { title + " Rice" }, Column(new ConclusionPaperData { DisplayForUserOrPublic = 1, UpdatedBy = members.ToString() }.SelectAllActiveConclusionPaperDataForFrontEndListing(), "ConclusionPaperTitle"));
            // Removing the only link returns 1, after which the members listing is empty, so that
            // listing needs a link row.
            Assert.Equal(1, new ConclusionPaperUserType { ConclusionPaperID = rice }.DeleteConclusionPaperUserTypeDataByConclusionPaperID());
            Assert.Empty(new ConclusionPaperData { DisplayForUserOrPublic = 1, UpdatedBy = members.ToString() }.SelectAllActiveConclusionPaperDataForFrontEndListing().Tables[0].Rows);

            using (var reader = new ConclusionPaperData { ConclusionPaperID = rice, DisplayForUserOrPublic = 1 }.SelectConclusionPaperDataForFrontEndByConclusionPaperID())
            {
                Assert.True(reader.Read());
                Assert.Equal(title, reader["ConclusionPaperCategoryName"]);
            }
            // The same paper read with visibility 2 gives no row, so the front-end read matches
            // the paper's own visibility value.
            using (var reader = new ConclusionPaperData { ConclusionPaperID = rice, DisplayForUserOrPublic = 2 }.SelectConclusionPaperDataForFrontEndByConclusionPaperID())
                Assert.False(reader.Read());

            // Renames Rice to Paddy and changes its slug to "paddy", which the admin read below
            // returns.
            Assert.Equal(1, new ConclusionPaperData { ConclusionPaperID = rice, ConclusionPaperCategoryID = category, ConclusionPaperTitle = title + " Paddy", ConclusionPaperTitleURL = "paddy", ActiveStatus = 1, DisplayForUserOrPublic = 1 }.UpdateConclusionPaperDataByConclusionPaperID());
            // The id goes in the title property and "0" in UpdatedBy; the category listing is then
            // empty.
            Assert.Equal(1, new ConclusionPaperData { ConclusionPaperTitle = rice.ToString(), UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            Assert.Empty(new ConclusionPaperData { ConclusionPaperCategoryID = category, DisplayForUserOrPublic = 1 }.SelectAllActiveConclusionPaperDataForFrontEndListing().Tables[0].Rows);
            var grid = new GridView();
            // Wheat's title also matches this filter, so only the presence of Paddy is checked,
            // not the full list or its order.
            new ConclusionPaperData { ConclusionPaperTitle = title }.SelectAllConclusionPaperByConclusionPaperCategoryIDorNot(grid);
            Assert.Contains(title + " Paddy", Column(grid, "ConclusionPaperTitle"));
            // Adding the category id leaves Paddy alone, the one paper saved into this category.
            new ConclusionPaperData { ConclusionPaperTitle = title, ConclusionPaperCategoryID = category }.SelectAllConclusionPaperByConclusionPaperCategoryIDorNot(grid);
            Assert.Equal(new[] { title + " Paddy" }, Column(grid, "ConclusionPaperTitle"));
            using (var reader = new ConclusionPaperData { ConclusionPaperID = rice }.SelectConclusionPaperDataByConclusionPaperID())
            {
                Assert.True(reader.Read());
                Assert.Equal("paddy", reader["ConclusionPaperTitleURL"]);
            }
            Assert.Equal(1, new ConclusionPaperData { ConclusionPaperID = rice }.DeleteConclusionPaperByConclusionPaperID());
            Assert.Equal(0, new ConclusionPaperData { ConclusionPaperTitle = null }.SaveNewConclusionPaperData());
        }

        /// <summary>
        /// Covers a best-selling report category and two reports, including prices, status changes
        /// and grid filtering.
        /// </summary>
        [Fact]
        public void BestSellingReportsAndTheirCategories()
        {
            string name = Unique("Reports");
            // Same display-order pattern as the paper categories: the maximum plus one, and it
            // reads back as the new maximum.
            int next = new BestSellingReportCategory().SelectMaxDisplayOrder() + 1;
            Assert.Equal(1, new BestSellingReportCategory { BestSellingReportCategoryName = name, BestSellingReportCategoryNameURL = name, DisplayOrder = next, ActiveStatus = 1 }.SaveNewBestSellingReportCategory());
            Assert.Equal(next, new BestSellingReportCategory().SelectMaxDisplayOrder());
            var categories = new DropDownList();
            new BestSellingReportCategory().SelectAllBestSellingReportCategoryForDD(categories, "", "");
            // The category id is read from the unfiltered drop-down by name, not found through a
            // slug lookup.
            int category = ValueOf(categories, name);
            Assert.Equal(1, new BestSellingReportCategory { BestSellingReportCategoryID = category, BestSellingReportCategoryName = name, BestSellingReportCategoryNameURL = "beverages", DisplayOrder = next, ActiveStatus = 1 }.UpdateBestSellingReportCategoryByID());
            Assert.Equal(1, new BestSellingReportCategory { BestSellingReportCategoryID = category, DisplayOrder = next + 1 }.UpdateBestSellingReportCategoryDisplayOrder());
            // Switching the category off shows as "0" in the grid's ActiveStatus column below.
            Assert.Equal(1, new BestSellingReportCategory { BestSellingReportCategoryName = category.ToString(), UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            var categoryGrid = new GridView();
            new BestSellingReportCategory { BestSellingReportCategoryName = name }.SelectAllBestSellingReportCategory(categoryGrid);
            Assert.Equal(new[] { "0" }, Column(categoryGrid, "ActiveStatus"));
            using (var reader = new BestSellingReportCategory { BestSellingReportCategoryID = category }.SelectBestSellingReportCategoryByID())
            {
                Assert.True(reader.Read());
                Assert.Equal("beverages", reader["BestSellingReportCategoryNameURL"]);
            }

            // Juice has visibility 1, a price of 500, a member price of 400 and a table of
            // contents; Soda, on the next line, has visibility 2.
            Assert.Equal(1, new BestSellingReportData { BestSellingReportCategoryID = category, BestSellingReportTitle = name + " Juice", BestSellingReportPrice = 500, BestSellingReportPriceForMember = 400, BestSellingReportTableOfContents = "1. Scope", ActiveStatus = 1, DisplayForUserOrPublic = 1 }.SaveNewBestSellingReportData());
            Assert.Equal(1, new BestSellingReportData { BestSellingReportCategoryID = category, BestSellingReportTitle = name + " Soda", ActiveStatus = 1, DisplayForUserOrPublic = 2 }.SaveNewBestSellingReportData());
            // Single among the titles that start with name proves Soda is left out of the
            // visibility-1 list. Juice is still listed even though its category was switched off
            // above.
            DataRow juice = new BestSellingReportData { DisplayForUserOrPublic = 1 }.SelectAllActiveBestSellingReportData().Tables[0].Rows.Cast<DataRow>().Single(r => ((string)r["BestSellingReportTitle"]).StartsWith(name));
            Assert.Equal(name + " Juice", juice["BestSellingReportTitle"]);
            // The listing row carries the category name next to the report fields.
            Assert.Equal(name, juice["BestSellingReportCategoryName"]);
            int id = (int)juice["BestSellingReportID"];

            // Raises the price from 500 to 550 and renames the report to Juices; the read below
            // expects 550.
            Assert.Equal(1, new BestSellingReportData { BestSellingReportID = id, BestSellingReportCategoryID = category, BestSellingReportTitle = name + " Juices", BestSellingReportPrice = 550, ActiveStatus = 1, DisplayForUserOrPublic = 1 }.UpdateBestSellingReportDataByBestSellingReportID());
            using (var reader = new BestSellingReportData { BestSellingReportID = id }.SelectBestSellingReportDataByBestSellingReportID())
            {
                Assert.True(reader.Read());
                Assert.Equal(550, reader["BestSellingReportPrice"]);
            }
            // Switching the report off removes Juices from the active listing checked next.
            Assert.Equal(1, new BestSellingReportData { BestSellingReportTitle = id.ToString(), UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            Assert.DoesNotContain(name + " Juices", Column(new BestSellingReportData { DisplayForUserOrPublic = 1 }.SelectAllActiveBestSellingReportData(), "BestSellingReportTitle"));
            var grid = new GridView();
            // The admin grid lists both reports under this name, inactive Juices and visibility-2
            // Soda, and each row carries the category name.
            new BestSellingReportData { BestSellingReportTitle = name }.SelectAllBestSellingReportByBestSellingReportCategoryIDorNot(grid);
            Assert.Equal(new[] { name, name }, Column(grid, "BestSellingReportCategoryName"));
            // Any category id other than this one returns no rows, because both reports sit in
            // this category and the name matches no others.
            new BestSellingReportData { BestSellingReportTitle = name, BestSellingReportCategoryID = category + 1 }.SelectAllBestSellingReportByBestSellingReportCategoryIDorNot(grid);
            Assert.Empty(Column(grid, "BestSellingReportCategoryName"));
            Assert.Equal(1, new BestSellingReportData { BestSellingReportID = id }.DeleteBestSellingReportByBestSellingReportID());
            // The category delete returns 1 even though Soda still points at it, because Soda is
            // never deleted.
            Assert.Equal(1, new BestSellingReportCategory { BestSellingReportCategoryID = category }.DeletBestSellingReportCategoryByID());
            // Saves with a null name or title return 0, the same failure value as the other
            // classes.
            Assert.Equal(0, new BestSellingReportCategory { BestSellingReportCategoryName = null }.SaveNewBestSellingReportCategory());
            Assert.Equal(0, new BestSellingReportData { BestSellingReportTitle = null }.SaveNewBestSellingReportData());
        }
    }
}
