using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Xunit;
using static Component.Tests.Lists;

namespace Component.Tests
{
    [Collection("stand-in")]
    public class ContentTests
    {
        [Fact]
        public void BannersAreListedByTypeAndShownWhileActive()
        {
            // Second is saved before First, with DisplayOrder 2 and 1. The admin grid listing
            // First, Second therefore shows it sorts by DisplayOrder, not by save order.
            string type = Unique("Home");
            Assert.Equal(1, new BannerData { BannerType = type, BannerTitle = "Second", DisplayOrder = 2, ActiveStatus = 1, BannerSmallDecription = "two" }.SaveNewBanner());
            Assert.Equal(1, new BannerData { BannerType = type, BannerTitle = "First", DisplayOrder = 1, ActiveStatus = 1 }.SaveNewBanner());
            var grid = new GridView();
            new BannerData { BannerType = type }.SelectAllBannerDataForAdmin(grid);
            Assert.Equal(new[] { "First", "Second" }, Column(grid, "BannerTitle"));
            // The IDs come from grid rows 0 and 1, which the assertion above has just shown to be
            // First and Second.
            int first = int.Parse(Cell(grid, 0, "BannerID")), second = int.Parse(Cell(grid, 1, "BannerID"));

            // Moving Second to DisplayOrder 0, below First's 1, must flip the admin order to
            // Second, First.
            Assert.Equal(1, new BannerData { BannerID = second, DisplayOrder = 0 }.UpdateBannerDisplayOrder());
            new BannerData { BannerType = type }.SelectAllBannerDataForAdmin(grid);
            Assert.Equal(new[] { "Second", "First" }, Column(grid, "BannerTitle"));
            // Only Second was given BannerSmallDecription, so reading "two" back shows the lookup
            // went by BannerID.
            using (var reader = new BannerData { BannerID = second }.SelectBannerDataByBannerID())
            {
                Assert.True(reader.Read());
                Assert.Equal("two", reader["BannerSmallDecription"]);
            }

            // First is rewritten with ActiveStatus 0, so it must drop out of both front-end
            // queries while Second, still active, stays. The right-adds lookup then reads no row
            // for First and one for Second.
            Assert.Equal(1, new BannerData { BannerID = first, BannerType = type, BannerTitle = "First off", DisplayOrder = 1, ActiveStatus = 0 }.UpdateBannerByBannerID());
            Assert.DoesNotContain("First off", Column(new BannerData().SelectAllActiveBannerForFrontEnd(), "BannerTitle"));
            Assert.Contains("Second", Column(new BannerData().SelectAllActiveBannerForFrontEnd(), "BannerTitle"));
            using (var reader = new BannerData { BannerID = first }.SelectRightAddsBannerActiveBannerByBannerID())
                Assert.False(reader.Read());
            using (var reader = new BannerData { BannerID = second }.SelectRightAddsBannerActiveBannerByBannerID())
                Assert.True(reader.Read());

            // After First is deleted, the admin grid for this banner type holds Second alone.
            Assert.Equal(1, new BannerData { BannerID = first }.DeletBannerDataByBannerID());
            new BannerData { BannerType = type }.SelectAllBannerDataForAdmin(grid);
            Assert.Equal(new[] { "Second" }, Column(grid, "BannerTitle"));
            // A save that fails is published and not sent a second time: the caller gets 0.
            Assert.Equal(0, new BannerData { BannerType = type, BannerTitle = null }.SaveNewBanner());
        }

        [Fact]
        public void CmsPagesAreSavedOrderedAndEdited()
        {
            string title = Unique("About");
            // next is one above the current highest DisplayOrder, so after the save
            // SelectMaxDisplayOrder must return exactly next.
            int next = new CMSData().SelectMaxDisplayOrder() + 1;
            // Descriptions is 5000 characters long, and the reader below checks that all 5000 come
            // back, so long text must not be cut on the way in or out.
            Assert.Equal(1, new CMSData { CMSTitle = title, CMSTitleURL = "about", Descriptions = new string('x', 5000), DisplyaOnHome = 1, DisplayOrder = next, ActiveStatus = 1, UpdatedBy = "admin" }.SaveNewCMSData());
            Assert.Equal(next, new CMSData().SelectMaxDisplayOrder());
            var list = new DropDownList();
            new CMSData().SelectAllCMSForDD(list, "CMSTitle", "CMSID");
            int id = ValueOf(list, title);
            using (var reader = new CMSData { CMSID = id }.SelectCMSDataByCMSID())
            {
                Assert.True(reader.Read());
                Assert.Equal(5000, ((string)reader["Descriptions"]).Length);
                // Assert.Equal compares the boxed values, so this passes only when DisplyaOnHome
                // comes back as a 32-bit int; a long or bool holding 1 would fail.
                Assert.Equal(1, reader["DisplyaOnHome"]);
                Assert.Equal("admin", reader["UpdatedBy"]);
            }

            // The full update changes the title, heading and editor but keeps DisplayOrder at
            // next. The display-order update then moves the page to next + 3, which becomes the
            // new maximum.
            Assert.Equal(1, new CMSData { CMSID = id, CMSTitle = title + " us", Banner1Heading = "Welcome", DisplayOrder = next, ActiveStatus = 1, UpdatedBy = "editor" }.UpdateCMSDataByCMSID());
            Assert.Equal(1, new CMSData { CMSID = id, DisplayOrder = next + 3 }.UpdateCMSDisplayOrder());
            Assert.Equal(next + 3, new CMSData().SelectMaxDisplayOrder());
            var grid = new GridView();
            new CMSData().SelectAllCMSByCMSCMSIDorNot(grid);
            // The admin grid is expected to end with this page, since next + 3 is now the highest
            // DisplayOrder.
            Assert.Equal(title + " us", Column(grid, "CMSTitle").Last());

            // After the delete, the by-ID reader must find no row.
            Assert.Equal(1, new CMSData { CMSID = id }.DeleteCMSByCMSID());
            using (var reader = new CMSData { CMSID = id }.SelectCMSDataByCMSID())
                Assert.False(reader.Read());
            Assert.Equal(0, new CMSData { CMSTitle = null }.SaveNewCMSData());
        }

        [Fact]
        public void ClientLogosOnTheHomePageStopAtTwentyFive()
        {
            // Logo i gets the suffix 100 + i and DisplayOrder -1000 + i, so logos 100 to 125 sort
            // in save order. With 26 on the home page, the top-25 query keeps 100 through 124 and
            // drops 125.
            string name = Unique("Client");
            for (int i = 0; i < 26; i++)
                Assert.Equal(1, new ClientLogo { ClientLogoName = name + " " + (100 + i), DisplayOrder = -1000 + i, ActiveStatus = 1, DisplayOnHome = 1 }.SaveNewClientLogo());
            // The hidden logo sorts first at -2000 but has DisplayOnHome 0. It must be left out of
            // the home list yet head the list of all active logos.
            new ClientLogo { ClientLogoName = name + " hidden", DisplayOrder = -2000, ActiveStatus = 1, DisplayOnHome = 0 }.SaveNewClientLogo();

            List<string> home = Column(new ClientLogo().SelectTop25ActiveClientLogoByDisplayOnHome(), "ClientLogoName");
            Assert.Equal(25, home.Count);
            Assert.Equal(name + " 100", home[0]);
            Assert.DoesNotContain(name + " 125", home);
            Assert.DoesNotContain(name + " hidden", home);
            Assert.Equal(name + " hidden", Column(new ClientLogo().SelectAllActiveClientLogo(), "ClientLogoName")[0]);

            var list = new DropDownList();
            new ClientLogo().SelectAllClientLogoForDD(list, "ClientLogoName", "ClientLogoID");
            int hidden = ValueOf(list, name + " hidden");
            // The hidden logo is renamed, put on the home page and made inactive; ActiveStatus 0
            // alone must take it out of the active list.
            Assert.Equal(1, new ClientLogo { ClientLogoID = hidden, ClientLogoName = name + " shown", DisplayOrder = -2000, ActiveStatus = 0, DisplayOnHome = 1 }.UpdateClientLogoByID());
            Assert.DoesNotContain(name + " shown", Column(new ClientLogo().SelectAllActiveClientLogo(), "ClientLogoName"));
            // DisplayOrder 5000 makes it the maximum and the last row of the admin grid, which
            // still lists inactive logos.
            Assert.Equal(1, new ClientLogo { ClientLogoID = hidden, DisplayOrder = 5000 }.UpdateClientLogoDisplayOrder());
            Assert.Equal(5000, new ClientLogo().SelectMaxDisplayOrder());
            var grid = new GridView();
            new ClientLogo().SelectAllClientLogo(grid);
            Assert.Equal(name + " shown", Column(grid, "ClientLogoName").Last());
            using (var reader = new ClientLogo { ClientLogoID = hidden }.SelectClientLogoByID())
            {
                Assert.True(reader.Read());
                // ActiveStatus reads back as the int 0 written by the update above.
                Assert.Equal(0, reader["ActiveStatus"]);
            }
            Assert.Equal(1, new ClientLogo { ClientLogoID = hidden }.DeletClientLogoByID());
            Assert.Equal(0, new ClientLogo { ClientLogoName = null }.SaveNewClientLogo());
        }

        [Fact]
        public void TeamMembersAreSwitchedInBulkAndListedOnTheSite()
        {
            string name = Unique("Member");
            // Ravi is saved at next and Anu at next + 1, so the maximum after both saves is next +
            // 1.
            int next = new TeamData().SelectMaxDisplayOrder() + 1;
            Assert.Equal(1, new TeamData { TeamName = name + " Ravi", TeamType = "Board", DisplayOrder = next, ActiveStatus = 1, TeamMessage = "Hello" }.SaveNewTeam());
            Assert.Equal(1, new TeamData { TeamName = name + " Anu", TeamType = "Board", DisplayOrder = next + 1, ActiveStatus = 1 }.SaveNewTeam());
            Assert.Equal(next + 1, new TeamData().SelectMaxDisplayOrder());
            var list = new DropDownList();
            new TeamData().SelectAllTeamForDD(list, "TeamName", "TeamID");
            int ravi = ValueOf(list, name + " Ravi"), anu = ValueOf(list, name + " Anu");

            // For the bulk update, TeamName carries the ID list as text and UpdatedBy the status.
            // Here "0" switches Ravi off: one row changes, and Ravi leaves the front-end listing
            // while Anu stays.
            Assert.Equal(1, new TeamData { TeamName = ravi.ToString(), UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            List<string> site = Column(new TeamData().SelectAllActiveTeamDataForFrontEndListing(), "TeamName");
            Assert.Contains(name + " Anu", site);
            Assert.DoesNotContain(name + " Ravi", site);

            // Anu moves to next - 1 while Ravi, renamed and reactivated, stays at next. The grid
            // filtered by name therefore lists Anu before Ravi K.
            Assert.Equal(1, new TeamData { TeamID = anu, DisplayOrder = next - 1 }.UpdateTeamDisplayOrder());
            Assert.Equal(1, new TeamData { TeamID = ravi, TeamName = name + " Ravi K", DisplayOrder = next, ActiveStatus = 1, TeamLinkedInLink = "in/ravi" }.UpdateTeamByID());
            var grid = new GridView();
            new TeamData { TeamName = name }.SelectAllTeam(grid);
            Assert.Equal(new[] { name + " Anu", name + " Ravi K" }, Column(grid, "TeamName"));
            using (var reader = new TeamData { TeamID = ravi }.SelectTeamByID())
            {
                Assert.True(reader.Read());
                Assert.Equal("in/ravi", reader["TeamLinkedInLink"]);
            }
            Assert.Equal(1, new TeamData { TeamID = ravi }.DeletTeamByID());
        }

        [Fact]
        public void TestimonialsGoToTheHomeAndConferencePagesInDisplayOrder()
        {
            string name = Unique("Says");
            // Testimonial i gets DisplayOrder -100 + i and DisplayOnConferences i % 2, so 1, 3 and
            // 5 go on the conference page. The results of these saves are not checked.
            for (int i = 0; i < 7; i++)
                new TestimonialData { TestimonialName = name + " " + i, DisplayOrder = -100 + i, ActiveStatus = 1, DisplayOnHome = 1, DisplayOnConferences = i % 2 }.SaveNewTestimonial();
            // This inactive one sorts first at -200, so the home list must skip it and show 0 to
            // 4, the five lowest active ones.
            new TestimonialData { TestimonialName = name + " off", DisplayOrder = -200, ActiveStatus = 0, DisplayOnHome = 1, DisplayOnConferences = 1 }.SaveNewTestimonial();

            Assert.Equal(new[] { 0, 1, 2, 3, 4 }.Select(i => name + " " + i), Column(new TestimonialData().SelectTop5ActiveTestimonialByDisplayOnHome(), "TestimonialName"));
            // Only the first three conference entries are compared, since the top-6 query can fill
            // its other places with testimonials from elsewhere.
            Assert.Equal(new[] { 1, 3, 5 }.Select(i => name + " " + i), Column(new TestimonialData().SelectTop6ActiveTestimonialByDisplayOnConferences(), "TestimonialName").Take(3));
            Assert.DoesNotContain(name + " off", Column(new TestimonialData().SelectAllActiveTestimonial(), "TestimonialName"));

            var list = new DropDownList();
            new TestimonialData().SelectAllTestimonialForDD(list, "TestimonialName", "TestimonialID");
            int off = ValueOf(list, name + " off"), zero = ValueOf(list, name + " 0");
            // Two IDs joined by a comma, with UpdatedBy "1", switch off and zero on together, so
            // the call must report 2. off, at -200, then heads the home list.
            Assert.Equal(2, new TestimonialData { TestimonialName = off + "," + zero, UpdatedBy = "1" }.UpdateStatusInBulkByAdmin());
            Assert.Equal(name + " off", Column(new TestimonialData().SelectTop5ActiveTestimonialByDisplayOnHome(), "TestimonialName")[0]);

            // off is moved above every other DisplayOrder, making next the maximum.
            int next = new TestimonialData().SelectMaxDisplayOrder() + 1;
            Assert.Equal(1, new TestimonialData { TestimonialID = off, DisplayOrder = next }.UpdateTestimonialDisplayOrder());
            Assert.Equal(next, new TestimonialData().SelectMaxDisplayOrder());
            // zero keeps -100, now the lowest of this test's rows since off moved to next, so it
            // leads the grid filtered by name.
            Assert.Equal(1, new TestimonialData { TestimonialID = zero, TestimonialName = name + " zero", TestimonialMessage = "Great", DisplayOrder = -100, ActiveStatus = 1 }.UpdateTestimonialByID());
            var grid = new GridView();
            new TestimonialData { TestimonialName = name }.SelectAllTestimonial(grid);
            Assert.Equal(name + " zero", Cell(grid, 0, "TestimonialName"));
            using (var reader = new TestimonialData { TestimonialID = zero }.SelectTestimonialByID())
            {
                Assert.True(reader.Read());
                Assert.Equal("Great", reader["TestimonialMessage"]);
            }
            Assert.Equal(1, new TestimonialData { TestimonialID = zero }.DeletTestimonialByID());
            Assert.Equal(0, new TestimonialData { TestimonialName = null }.SaveNewTestimonial());
        }

        [Fact]
        public void GalleriesAndTheirCategoriesAreKeptAndShown()
        {
            string category = Unique("Events");
            // The category is saved at next, renamed with a new URL, then moved to next + 1. The
            // grid filtered by name shows that value as text.
            int next = new GalleryCategory().SelectMaxDisplayOrder() + 1;
            Assert.Equal(1, new GalleryCategory { GalleryCategoryName = category, GalleryCategoryNameURL = "events", DisplayOrder = next, ActiveStatus = 1 }.SaveNewGalleryCategory());
            Assert.Equal(next, new GalleryCategory().SelectMaxDisplayOrder());
            var categories = new DropDownList();
            new GalleryCategory().SelectAllGalleryCategoryForDD(categories, "GalleryCategoryName", "GalleryCategoryID");
            int categoryId = ValueOf(categories, category);
            Assert.Equal(1, new GalleryCategory { GalleryCategoryID = categoryId, GalleryCategoryName = category + " 2026", GalleryCategoryNameURL = "events-2026", DisplayOrder = next, ActiveStatus = 1 }.UpdateGalleryCategoryByID());
            Assert.Equal(1, new GalleryCategory { GalleryCategoryID = categoryId, DisplayOrder = next + 1 }.UpdateGalleryCategoryDisplayOrder());
            var categoryGrid = new GridView();
            new GalleryCategory { GalleryCategoryName = category }.SelectAllGalleryCategory(categoryGrid);
            Assert.Equal(new[] { (next + 1).ToString() }, Column(categoryGrid, "DisplayOrder"));
            using (var reader = new GalleryCategory { GalleryCategoryID = categoryId }.SelectGalleryCategoryByID())
            {
                Assert.True(reader.Read());
                Assert.Equal("events-2026", reader["GalleryCategoryNameURL"]);
            }

            string gallery = Unique("Launch");
            // order is derived from the galleries' own maximum, independent of the categories'.
            int order = new GalleryData().SelectMaxDisplayOrder() + 1;
            Assert.Equal(1, new GalleryData { GalleryCategoryID = categoryId, GalleryName = gallery, GalleryImage = "a.jpg", DisplayOrder = order, ActiveStatus = 1 }.SaveNewGallery());
            Assert.Equal(order, new GalleryData().SelectMaxDisplayOrder());
            var galleries = new DropDownList();
            new GalleryData().SelectAllGalleryForDD(galleries, "GalleryName", "GalleryID");
            int galleryId = ValueOf(galleries, gallery);
            // Single throws unless exactly one front-end row has this gallery name. That row must
            // carry the category's updated name, so the listing is expected to join each gallery
            // to its category.
            DataRow shown = new GalleryData().SelectAllActiveGalleryDataForFrontEndListing().Tables[0].Rows.Cast<DataRow>().Single(r => (string)r["GalleryName"] == gallery);
            Assert.Equal(category + " 2026", shown["GalleryCategoryName"]);

            // UpdatedBy "0" switches the gallery off by ID and takes it out of the front-end
            // listing. The full update that follows turns it back on with image b.jpg.
            Assert.Equal(1, new GalleryData { GalleryName = galleryId.ToString(), UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            Assert.DoesNotContain(gallery, Column(new GalleryData().SelectAllActiveGalleryDataForFrontEndListing(), "GalleryName"));
            Assert.Equal(1, new GalleryData { GalleryID = galleryId, GalleryCategoryID = categoryId, GalleryName = gallery, GalleryImage = "b.jpg", DisplayOrder = order, ActiveStatus = 1, DisplayForUserOrPublic = 1 }.UpdateGalleryByID());
            Assert.Equal(1, new GalleryData { GalleryID = galleryId, DisplayOrder = order + 1 }.UpdateGalleryDisplayOrder());
            var grid = new GridView();
            new GalleryData { GalleryName = gallery }.SelectAllGallery(grid);
            Assert.Equal(new[] { category + " 2026" }, Column(grid, "GalleryCategoryName"));
            using (var reader = new GalleryData { GalleryID = galleryId }.SelectGalleryByID())
            {
                Assert.True(reader.Read());
                Assert.Equal("b.jpg", reader["GalleryImage"]);
                // DisplayOrder reads back as the int order + 1 set by the display-order update
                // above.
                Assert.Equal(order + 1, reader["DisplayOrder"]);
            }

            // The category is switched off by ID, and the gallery is deleted before its category.
            Assert.Equal(1, new GalleryCategory { GalleryCategoryName = categoryId.ToString(), UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            Assert.Equal(1, new GalleryData { GalleryID = galleryId }.DeletGalleryByID());
            Assert.Equal(1, new GalleryCategory { GalleryCategoryID = categoryId }.DeletGalleryCategoryByID());
            Assert.Equal(0, new GalleryCategory { GalleryCategoryName = null }.SaveNewGalleryCategory());
            Assert.Equal(0, new GalleryData { GalleryName = null }.SaveNewGallery());
        }
    }
}
