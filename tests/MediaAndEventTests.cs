/*
 * Integration tests for podcasts, videos, conference and workshop categories and items, and forum
 * sessions. Each test saves uniquely named rows and finds their IDs by binding a dropdown. It then
 * checks audience and user-type filtering, bulk status changes, updates, ordering and deletes
 * through readers, DataSets and GridViews. Several methods reuse fields as parameters.
 * UpdateStatusInBulkByAdmin takes the row ID as text in the name or title field and the new status
 * in UpdatedBy. The user-type-aware listings take the user type ID in UpdatedBy. Failed saves and
 * updates return 0.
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
    /// This class shares the xUnit collection of the other test classes, so none of them run at the
    /// same time.
    /// </summary>
    [Collection("stand-in")]
    public class MediaAndEventTests
    {
        [Fact]
        public void PodcastsReachTheirAudienceAndUserTypes()
        {
            string name = Unique("Episode");
            // The two user types let the listing be checked for a linked type and an unlinked one.
            int members = SaveUserType(Unique("Listeners")), others = SaveUserType(Unique("Others"));
            // The next free display order is the current maximum plus one.
            int next = new PodcastData().SelectMaxDisplayOrder() + 1;
            Assert.Equal(1, new PodcastData { PodcastName = name + " One", DisplayOrder = next, ActiveStatus = 1, DisplayForUserOrPublic = 1, PodcastAudioLink = "one.mp3" }.SaveNewPodcast());
            Assert.Equal(1, new PodcastData { PodcastContentID = 31, PodcastName = name + " Feed", ActiveStatus = 1, DisplayForUserOrPublic = 1, PostedDate = DateTime.UtcNow }.SaveNewPodcastByAPI());
            // The API save sets no DisplayOrder, so the maximum stays at next.
            Assert.Equal(next, new PodcastData().SelectMaxDisplayOrder());
            var list = new DropDownList();
            // The dropdown is bound with empty field names, and its item text and value are still
            // the podcast names and IDs, as ValueOf reads them below.
            new PodcastData().SelectAllPodcastForDD(list, "", "");
            int one = ValueOf(list, name + " One"), feed = ValueOf(list, name + " Feed");

            new PodcastUserType { PodcastID = one, UserTypeID = others }.SavePodcastUserType();
            // The delete by PodcastID removes the one link to others, so One has no user type
            // before members is linked.
            Assert.Equal(1, new PodcastUserType { PodcastID = one }.DeletePodcastUserTypeDataByPodcastID());
            Assert.Equal(1, new PodcastUserType { PodcastID = one, UserTypeID = members }.SavePodcastUserType());
            using (var reader = new PodcastUserType { PodcastID = one }.SelectPodcastUserTypeDataByPodcastID())
            {
                Assert.True(reader.Read());
                Assert.Equal(members, reader["UserTypeID"]);
                // A second Read returning false proves that One has exactly one user-type link.
                Assert.False(reader.Read());
            }
            // With a user type in UpdatedBy, only podcasts linked to that type are listed. Feed
            // has no link, so it is left out, and others gets nothing.
            Assert.Equal(new[] { name + " One" }, Column(new PodcastData { DisplayForUserOrPublic = 1, UpdatedBy = members.ToString() }.SelectAllActivePodcastFroFrontEndListing(), "PodcastName"));
            Assert.Empty(new PodcastData { DisplayForUserOrPublic = 1, UpdatedBy = others.ToString() }.SelectAllActivePodcastFroFrontEndListing().Tables[0].Rows);
            // Without a user type, Feed, which has no links, is listed.
            Assert.Contains(name + " Feed", Column(new PodcastData { DisplayForUserOrPublic = 1 }.SelectAllActivePodcastFroFrontEndListing(), "PodcastName"));
            // Both podcasts were saved for audience 1, so audience 2 lists neither.
            Assert.Empty(new PodcastData { DisplayForUserOrPublic = 2, UpdatedBy = members.ToString() }.SelectAllActivePodcastFroFrontEndListing().Tables[0].Rows);

            // Feed's ID goes in PodcastName and the new status "0" in UpdatedBy. One row changes,
            // and Feed then drops out of the active listing.
            Assert.Equal(1, new PodcastData { PodcastName = feed.ToString(), UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            Assert.DoesNotContain(name + " Feed", Column(new PodcastData { DisplayForUserOrPublic = 1 }.SelectAllActivePodcastFroFrontEndListing(), "PodcastName"));
            Assert.Equal(1, new PodcastData { PodcastID = one, PodcastName = name + " One", PodcastPunchLine = "Listen", DisplayOrder = next, ActiveStatus = 1, DisplayForUserOrPublic = 1 }.UpdatePodcastByID());
            // Feed gets display order next - 1, below One's next, so the grid filtered by name is
            // expected to list Feed before One.
            Assert.Equal(1, new PodcastData { PodcastID = feed, DisplayOrder = next - 1 }.UpdatePodcastDisplayOrder());
            var grid = new GridView();
            new PodcastData { PodcastName = name }.SelectAllPodcast(grid);
            Assert.Equal(new[] { name + " Feed", name + " One" }, Column(grid, "PodcastName"));
            using (var reader = new PodcastData { PodcastID = one }.SelectPodcastByID())
            {
                Assert.True(reader.Read());
                Assert.Equal("Listen", reader["PodcastPunchLine"]);
            }
            // After One is deleted, two saves with a null name follow, and each is expected to
            // return 0.
            Assert.Equal(1, new PodcastData { PodcastID = one }.DeletPodcastByID());
            // A save that fails is published and not sent a second time: the caller gets 0.
            Assert.Equal(0, new PodcastData { PodcastName = null }.SaveNewPodcast());
            Assert.Equal(0, new PodcastData { PodcastName = null }.SaveNewPodcastByAPI());
        }

        [Fact]
        public void VideosReachTheirAudienceAndTheDashboard()
        {
            string name = Unique("Clip");
            int viewers = SaveUserType(Unique("Viewers"));
            // The next free display order is the current maximum plus one. The API save below sets
            // none, so the maximum stays at next.
            int next = new VideoData().SelectMaxDisplayOrder() + 1;
            Assert.Equal(1, new VideoData { VideoName = name + " Launch", VideoLink = "launch", DisplayOrder = next, ActiveStatus = 1, DisplayForUserOrPublic = 1 }.SaveNewVideo());
            // VideoContentID 5 and a PostedDate a year ahead are what the reader and the dashboard
            // checks below depend on.
            Assert.Equal(1, new VideoData { VideoContentID = 5, VideoName = name + " Feed", VideoLink = "feed", ActiveStatus = 1, DisplayForUserOrPublic = 1, PostedDate = DateTime.UtcNow.AddYears(1) }.SaveNewVideoByAPI());
            Assert.Equal(next, new VideoData().SelectMaxDisplayOrder());
            var list = new DropDownList();
            new VideoData().SelectAllVideoForDD(list, "", "");
            int launch = ValueOf(list, name + " Launch"), feed = ValueOf(list, name + " Feed");

            Assert.Equal(1, new VideoUserType { VideoID = launch, UserTypeID = viewers }.SaveVideoUserType());
            using (var reader = new VideoUserType { VideoID = launch }.SelectVideoUserTypeDataByVideoID())
            {
                Assert.True(reader.Read());
                Assert.Equal(viewers, reader["UserTypeID"]);
            }
            // For the viewers user type, only Launch, which is linked to it, is listed.
            Assert.Equal(new[] { name + " Launch" }, Column(new VideoData { DisplayForUserOrPublic = 1, UpdatedBy = viewers.ToString() }.SelectAllActiveideos(), "VideoName"));
            // Without a user type, the dashboard is expected to begin with Feed, whose PostedDate
            // lies a year ahead.
            Assert.Equal(name + " Feed", Column(new VideoData().SelectTopActiveDataForDashboard(), "VideoName")[0]);
            Assert.Equal(new[] { name + " Launch" }, Column(new VideoData { UpdatedBy = viewers.ToString() }.SelectTopActiveDataForDashboard(), "VideoName"));
            // Removing Launch's only link leaves the viewers listing empty.
            Assert.Equal(1, new VideoUserType { VideoID = launch }.DeleteVideoUserTypeDataByVideoID());
            Assert.Empty(new VideoData { DisplayForUserOrPublic = 1, UpdatedBy = viewers.ToString() }.SelectAllActiveideos().Tables[0].Rows);

            // Feed is deactivated by ID with status "0", so the dashboard no longer shows it.
            Assert.Equal(1, new VideoData { VideoName = feed.ToString(), UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            Assert.DoesNotContain(name + " Feed", Column(new VideoData().SelectTopActiveDataForDashboard(), "VideoName"));
            Assert.Equal(1, new VideoData { VideoID = launch, VideoName = name + " Launch", VideoLink = "launch-hd", DisplayOrder = next, ActiveStatus = 1, DisplayForUserOrPublic = 1 }.UpdateVideoByID());
            // Feed moves to next + 1, after Launch's next, so the grid lists Launch's updated link
            // "launch-hd" before "feed".
            Assert.Equal(1, new VideoData { VideoID = feed, DisplayOrder = next + 1 }.UpdateVideoDisplayOrder());
            var grid = new GridView();
            new VideoData { VideoName = name }.SelectAllVideo(grid);
            Assert.Equal(new[] { "launch-hd", "feed" }, Column(grid, "VideoLink"));
            using (var reader = new VideoData { VideoID = feed }.SelectVideoByID())
            {
                Assert.True(reader.Read());
                // The content ID given to the API save is read back unchanged.
                Assert.Equal(5, reader["VideoContentID"]);
            }
            Assert.Equal(1, new VideoData { VideoID = feed }.DeletVideoByID());
            // A null name makes both saves and the update fail, and each returns 0.
            Assert.Equal(0, new VideoData { VideoName = null }.SaveNewVideo());
            Assert.Equal(0, new VideoData { VideoName = null }.SaveNewVideoByAPI());
            Assert.Equal(0, new VideoData { VideoID = launch, VideoName = null }.UpdateVideoByID());
        }

        [Fact]
        public void ConferencesAreListedByCategoryAndAudience()
        {
            string name = Unique("Summit");
            // The next free display order is the current maximum plus one.
            int next = new ConferenceCategory().SelectMaxDisplayOrder() + 1;
            Assert.Equal(1, new ConferenceCategory { ConferenceCategoryName = name, ConferenceCategoryNameURL = "summit", DisplayOrder = next, ActiveStatus = 1 }.SaveNewConferenceCategory());
            Assert.Equal(next, new ConferenceCategory().SelectMaxDisplayOrder());
            var active = new DropDownList();
            new ConferenceCategory().SelectAllActiveConferenceCategoryForDD(active, "", "");
            int category = ValueOf(active, name);
            // The category's ID goes in the name field and status "0" in UpdatedBy, which
            // deactivates it.
            Assert.Equal(1, new ConferenceCategory { ConferenceCategoryName = category.ToString(), UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            // The same DropDownList is bound again. The name is no longer found, so the binding
            // replaces the earlier items instead of adding to them.
            new ConferenceCategory().SelectAllActiveConferenceCategoryForDD(active, "", "");
            Assert.Null(active.Items.FindByText(name));
            var all = new DropDownList();
            // The all-categories list still holds the inactive category under the same ID.
            new ConferenceCategory().SelectAllConferenceCategoryForDD(all, "", "");
            Assert.Equal(category, ValueOf(all, name));
            // This update sets the category active again and changes its URL to "summits", which
            // the grid below shows.
            Assert.Equal(1, new ConferenceCategory { ConferenceCategoryID = category, ConferenceCategoryName = name, ConferenceCategoryNameURL = "summits", DisplayOrder = next, ActiveStatus = 1 }.UpdateConferenceCategoryByID());
            Assert.Equal(1, new ConferenceCategory { ConferenceCategoryID = category, DisplayOrder = next + 1 }.UpdateConferenceCategoryDisplayOrder());
            var categoryGrid = new GridView();
            new ConferenceCategory { ConferenceCategoryName = name }.SelectAllConferenceCategory(categoryGrid);
            Assert.Equal(new[] { "summits" }, Column(categoryGrid, "ConferenceCategoryNameURL"));
            using (var reader = new ConferenceCategory { ConferenceCategoryID = category }.SelectConferenceCategoryByID())
                Assert.True(reader.Read());

            Assert.Equal(1, new ConferenceData { ConferenceCategoryID = category, ConferenceTitle = name + " Delhi", ConferencePrice = 900, ActiveStatus = 1, DisplayForUserOrPublic = 1 }.SaveNewConferenceData());
            // The second conference is saved for audience 2 and must stay out of the audience-1
            // listing.
            Assert.Equal(1, new ConferenceData { ConferenceCategoryID = category, ConferenceTitle = name + " Members", ActiveStatus = 1, DisplayForUserOrPublic = 2 }.SaveNewConferenceData());
            // The listing is filtered by category and audience. It returns only Delhi, and each
            // row carries the category name.
            DataTable listed = new ConferenceData { ConferenceCategoryID = category, DisplayForUserOrPublic = 1 }.SelectAllActiveConferenceDataForFrontEndListing().Tables[0];
            Assert.Equal(name + " Delhi", listed.Rows.Cast<DataRow>().Single()["ConferenceTitle"]);
            Assert.Equal(name, listed.Rows[0]["ConferenceCategoryName"]);
            int id = (int)listed.Rows[0]["ConferenceID"];
            Assert.Contains(name + " Members", Column(new ConferenceData { DisplayForUserOrPublic = 2 }.SelectAllActiveConferenceDataForFrontEndListing(), "ConferenceTitle"));

            // The update changes the price from 900 to 950 and adds ThirdPartyLink, and the reader
            // checks both.
            Assert.Equal(1, new ConferenceData { ConferenceID = id, ConferenceCategoryID = category, ConferenceTitle = name + " Delhi", ConferencePrice = 950, ThirdPartyLink = "tickets", ActiveStatus = 1, DisplayForUserOrPublic = 1 }.UpdateConferenceDataByConferenceID());
            using (var reader = new ConferenceData { ConferenceID = id }.SelectConferenceDataByConferenceID())
            {
                Assert.True(reader.Read());
                Assert.Equal(950, reader["ConferencePrice"]);
                Assert.Equal("tickets", reader["ThirdPartyLink"]);
            }
            // Deactivating the conference by ID leaves the front-end listing for the category
            // empty.
            Assert.Equal(1, new ConferenceData { ConferenceTitle = id.ToString(), UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            Assert.Empty(new ConferenceData { ConferenceCategoryID = category, DisplayForUserOrPublic = 1 }.SelectAllActiveConferenceDataForFrontEndListing().Tables[0].Rows);
            var grid = new GridView();
            // The admin grid is filtered by title only, so it shows both conferences, the inactive
            // one included.
            new ConferenceData { ConferenceTitle = name }.SelectAllConferenceByConferenceCategoryIDorNot(grid);
            Assert.Equal(2, grid.Rows.Count);
            // Filtering by a category that holds none of them leaves the rebound grid with no
            // rows.
            new ConferenceData { ConferenceTitle = name, ConferenceCategoryID = category + 1 }.SelectAllConferenceByConferenceCategoryIDorNot(grid);
            Assert.Empty(grid.Rows);
            Assert.Equal(0, new ConferenceData { ConferenceTitle = null }.SaveNewConferenceData());
            // The conference is deleted before its category, one row each.
            Assert.Equal(1, new ConferenceData { ConferenceID = id }.DeleteConferenceByConferenceID());
            Assert.Equal(1, new ConferenceCategory { ConferenceCategoryID = category }.DeletConferenceCategoryByID());
        }

        [Fact]
        public void WorkshopsAreListedByCategoryAndAudience()
        {
            string name = Unique("Clinic");
            // The next free display order is the current maximum plus one.
            int next = new WorkshopCategory().SelectMaxDisplayOrder() + 1;
            // The category is saved inactive (ActiveStatus 0), yet the first dropdown below still
            // lists it.
            Assert.Equal(1, new WorkshopCategory { WorkshopCategoryName = name, DisplayOrder = next, ActiveStatus = 0 }.SaveNewWorkshopCategory());
            Assert.Equal(next, new WorkshopCategory().SelectMaxDisplayOrder());
            var list = new DropDownList();
            new WorkshopCategory().SelectAllWorkshopCategoryForDD(list, "", "");
            int category = ValueOf(list, name);
            // The second list holds the categories of the status sent: 0 unless it is set.
            new WorkshopCategory().SelectAllAllWorkshopCategoryForDD(list, "", "");
            Assert.Equal(category, ValueOf(list, name));
            // The ID goes in the name field and status "1" in UpdatedBy, which activates the
            // category.
            Assert.Equal(1, new WorkshopCategory { WorkshopCategoryName = category.ToString(), UpdatedBy = "1" }.UpdateStatusInBulkByAdmin());
            // With ActiveStatus 1, the status-filtered list includes the now active category. The
            // default 0 list below no longer does.
            new WorkshopCategory { ActiveStatus = 1 }.SelectAllAllWorkshopCategoryForDD(list, "", "");
            Assert.Equal(category, ValueOf(list, name));
            new WorkshopCategory().SelectAllAllWorkshopCategoryForDD(list, "", "");
            Assert.Null(list.Items.FindByText(name));
            // The rename to " Pro" is what the grid and the front-end listing show from here on.
            Assert.Equal(1, new WorkshopCategory { WorkshopCategoryID = category, WorkshopCategoryName = name + " Pro", DisplayOrder = next, ActiveStatus = 1 }.UpdateWorkshopCategoryByID());
            // The display order moves to next + 2, and the reader below checks that value.
            Assert.Equal(1, new WorkshopCategory { WorkshopCategoryID = category, DisplayOrder = next + 2 }.UpdateWorkshopCategoryDisplayOrder());
            var categoryGrid = new GridView();
            new WorkshopCategory { WorkshopCategoryName = name }.SelectAllWorkshopCategory(categoryGrid);
            Assert.Equal(new[] { name + " Pro" }, Column(categoryGrid, "WorkshopCategoryName"));
            using (var reader = new WorkshopCategory { WorkshopCategoryID = category }.SelectWorkshopCategoryByID())
            {
                Assert.True(reader.Read());
                Assert.Equal(next + 2, reader["DisplayOrder"]);
            }

            // The workshop is saved for audience 1, so the audience-2 listing below is empty.
            Assert.Equal(1, new WorkshopData { WorkshopCategoryID = category, WorkshopTitle = name + " Basics", WorkshopPrice = 300, WorkshopPriceForMember = 250, ActiveStatus = 1, DisplayForUserOrPublic = 1 }.SaveNewWorkshopData());
            DataTable listed = new WorkshopData { WorkshopCategoryID = category, DisplayForUserOrPublic = 1 }.SelectAllActiveWorkshopDataForFrontEndListing().Tables[0];
            // The listing returns the single workshop together with its category's current name.
            Assert.Equal(name + " Pro", listed.Rows.Cast<DataRow>().Single()["WorkshopCategoryName"]);
            int id = (int)listed.Rows[0]["WorkshopID"];
            Assert.Empty(new WorkshopData { WorkshopCategoryID = category, DisplayForUserOrPublic = 2 }.SelectAllActiveWorkshopDataForFrontEndListing().Tables[0].Rows);
            Assert.Equal(1, new WorkshopData { WorkshopID = id, WorkshopCategoryID = category, WorkshopTitle = name + " Advanced", WorkshopBrochure = "b.pdf", ActiveStatus = 1, DisplayForUserOrPublic = 1 }.UpdateWorkshopDataByWorkshopID());
            using (var reader = new WorkshopData { WorkshopID = id }.SelectWorkshopDataByWorkshopID())
            {
                Assert.True(reader.Read());
                Assert.Equal("b.pdf", reader["WorkshopBrochure"]);
            }
            // Deactivating the workshop by ID shows up in the admin grid as the text "0" in the
            // ActiveStatus column.
            Assert.Equal(1, new WorkshopData { WorkshopTitle = id.ToString(), UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            var grid = new GridView();
            new WorkshopData { WorkshopTitle = name }.SelectAllWorkshopByWorkshopCategoryIDorNot(grid);
            Assert.Equal(new[] { "0" }, Column(grid, "ActiveStatus"));
            // The rebound grid is empty for a category that holds none of this test's workshops.
            new WorkshopData { WorkshopTitle = name, WorkshopCategoryID = category + 1 }.SelectAllWorkshopByWorkshopCategoryIDorNot(grid);
            Assert.Empty(grid.Rows);
            // A null UpdatedBy gives no status to set, and the bulk update returns 0.
            Assert.Equal(0, new WorkshopData { WorkshopTitle = id.ToString(), UpdatedBy = null }.UpdateStatusInBulkByAdmin());
            Assert.Equal(0, new WorkshopData { WorkshopID = id, WorkshopTitle = null }.UpdateWorkshopDataByWorkshopID());
            Assert.Equal(0, new WorkshopData { WorkshopTitle = null }.SaveNewWorkshopData());
            Assert.Equal(0, new WorkshopCategory { WorkshopCategoryName = null }.SaveNewWorkshopCategory());
            // The workshop is deleted before its category, one row each.
            Assert.Equal(1, new WorkshopData { WorkshopID = id }.DeleteWorkshopByWorkshopID());
            Assert.Equal(1, new WorkshopCategory { WorkshopCategoryID = category }.DeletWorkshopCategoryByID());
        }

        [Fact]
        public void ForumSessionsShowWhatIsUpcomingSoonestFirst()
        {
            string title = Unique("Forum");
            DateTime today = DateTime.UtcNow.Date;
            // Session i gets dates[i]: session 0 is three days past, and sessions 2, 3, 4 and 1
            // fall 2, 5, 7 and 9 days ahead. Audience 7 is used by no other test here.
            var dates = new[] { today.AddDays(-3), today.AddDays(9), today.AddDays(2), today.AddDays(5), today.AddDays(7) };
            for (int i = 0; i < dates.Length; i++)
                Assert.Equal(1, new ForumSessions { ForumSessionsTitle = title + " " + i, ForumSessionsTitleUrl = title + "-" + i, ForumSessionsDate = dates[i], ActiveStatus = 1, DisplayOnHome = 1, DisplayForUserOrPublic = 7 }.SaveNewForumSessions());

            // Past session 0 is left out, and the three soonest upcoming sessions are 2 (+2), 3
            // (+5) and 4 (+7).
            Assert.Equal(new[] { title + " 2", title + " 3", title + " 4" }, Column(new ForumSessions { DisplayForUserOrPublic = 7 }.SelectTop3ActiveUpcomingForumSessionsByDisplayOnHome(), "ForumSessionsTitle"));
            // The full upcoming list keeps the same order and adds session 1 (+9) last.
            Assert.Equal(new[] { title + " 2", title + " 3", title + " 4", title + " 1" }, Column(new ForumSessions { DisplayForUserOrPublic = 7 }.SelectAllActiveUpcomingForumSessionsForListing(), "ForumSessionsTitle"));
            // The URL lookup finds session 0 even though its date has passed. For another audience
            // it returns 0 instead of throwing.
            int past = new ForumSessions { DisplayForUserOrPublic = 7 }.SelectForumSessionsIDbyForumSessionsTitleUrl(title + "-0");
            Assert.NotEqual(0, past);
            Assert.Equal(0, new ForumSessions { DisplayForUserOrPublic = 1 }.SelectForumSessionsIDbyForumSessionsTitleUrl(title + "-0"));
            using (var reader = new ForumSessions { ForumSessionsID = past, DisplayForUserOrPublic = 7 }.SelectForumSessionsDataForFrontEndByForumSessionsID())
            {
                Assert.True(reader.Read());
                Assert.Equal(dates[0], reader["ForumSessionsDate"]);
            }
            // Among this test's rows, the dashboard is expected to begin with session 1, the one
            // furthest ahead.
            Assert.Equal(title + " 1", Column(new ForumSessions().SelectTopActiveDataForUserDashboard(), "ForumSessionsTitle").First(t => t.StartsWith(title)));

            int soonest = new ForumSessions { DisplayForUserOrPublic = 7 }.SelectForumSessionsIDbyForumSessionsTitleUrl(title + "-2");
            // Deactivating session 2 by ID makes session 3 (+5) the soonest upcoming entry.
            Assert.Equal(1, new ForumSessions { ForumSessionsTitle = soonest.ToString(), UpdatedBy = "0" }.UpdateStatusInBulkByAdmin());
            Assert.Equal(title + " 3", Column(new ForumSessions { DisplayForUserOrPublic = 7 }.SelectTop3ActiveUpcomingForumSessionsByDisplayOnHome(), "ForumSessionsTitle")[0]);
            // Session 0 is moved to tomorrow and renamed, which puts it ahead of session 3 on the
            // home list.
            Assert.Equal(1, new ForumSessions { ForumSessionsID = past, ForumSessionsTitle = title + " moved", ForumSessionsTitleUrl = title + "-0", ForumSessionsDate = today.AddDays(1), ForumSessionsSpeaker = "Dr Rao", ActiveStatus = 1, DisplayOnHome = 1, DisplayForUserOrPublic = 7 }.UpdateForumSessionsByID());
            Assert.Equal(title + " moved", Column(new ForumSessions { DisplayForUserOrPublic = 7 }.SelectTop3ActiveUpcomingForumSessionsByDisplayOnHome(), "ForumSessionsTitle")[0]);
            var grid = new GridView();
            // The admin grid matches the title prefix and shows all five sessions, the deactivated
            // one and the renamed one included.
            new ForumSessions { ForumSessionsTitle = title }.SelectAllForumSessions(grid);
            Assert.Equal(5, grid.Rows.Count);
            using (var reader = new ForumSessions { ForumSessionsID = past }.SelectForumSessionsDataByID())
            {
                Assert.True(reader.Read());
                Assert.Equal("Dr Rao", reader["ForumSessionsSpeaker"]);
            }
            Assert.Equal(1, new ForumSessions { ForumSessionsID = past }.DeleteForumSessionsByID());
            // A null title makes the save fail, and the caller gets 0.
            Assert.Equal(0, new ForumSessions { ForumSessionsTitle = null }.SaveNewForumSessions());
        }
    }
}
