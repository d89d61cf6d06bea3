-- Mst_Sp_ForumSessions: the forum's sessions (class ForumSessions). "Upcoming" sessions are
-- those dated today or later, soonest first.

-- @Action: SelectAllForumSessions
SELECT ForumSessionsID, ForumSessionsTitle, ForumSessionsType, ForumSessionsSpeaker, ForumSessionsDate, ForumSessionsTime,
    DisplayOrder, ActiveStatus, DisplayOnHome, DisplayForUserOrPublic
FROM ForumSessions
WHERE @ForumSessionsTitle = '' OR ForumSessionsTitle LIKE '%' || @ForumSessionsTitle || '%'
ORDER BY ForumSessionsDate DESC, ForumSessionsID DESC;

-- @Action: SelectForumSessionsDataByID
SELECT * FROM ForumSessions WHERE ForumSessionsID = @ForumSessionsID;

-- @Action: SelectTop3ActiveUpcomingForumSessionsByDisplayOnHome
SELECT * FROM ForumSessions
WHERE ActiveStatus = 1 AND DisplayOnHome = 1 AND DisplayForUserOrPublic = @DisplayForUserOrPublic AND ForumSessionsDate >= date('now')
ORDER BY ForumSessionsDate, DisplayOrder, ForumSessionsID
LIMIT 3;

-- @Action: SelectAllActiveUpcomingForumSessionsForListing
SELECT * FROM ForumSessions
WHERE ActiveStatus = 1 AND DisplayForUserOrPublic = @DisplayForUserOrPublic AND ForumSessionsDate >= date('now')
ORDER BY ForumSessionsDate, DisplayOrder, ForumSessionsID;

-- @Action: SelectTopActiveDataForUserDashboard
-- The five newest active sessions.
SELECT * FROM ForumSessions WHERE ActiveStatus = 1 ORDER BY ForumSessionsDate DESC, ForumSessionsID DESC LIMIT 5;

-- @Action: SelectForumSessionsIDbyForumSessionsTitleUrl
SELECT ForumSessionsID FROM ForumSessions
WHERE ForumSessionsTitleUrl = @ForumSessionsTitleUrl AND DisplayForUserOrPublic = @DisplayForUserOrPublic;

-- @Action: SelectForumSessionsDataForFrontEndByForumSessionsID
SELECT * FROM ForumSessions WHERE ForumSessionsID = @ForumSessionsID AND DisplayForUserOrPublic = @DisplayForUserOrPublic;

-- @Action: SaveNewForumSessions
INSERT INTO ForumSessions (ForumSessionsTitle, ForumSessionsTitleUrl, ForumSessionsType, LargeImage, SmallImg,
    ForumSessionsSmallDescription, ForumSessionsDescription, ForumSessionsDate, ForumSessionsTime, ActiveStatus, DisplayOrder,
    ForumSessionsSpeaker, ForumSessionsLocation, MetaTitle, MetaKeywords, MetaDescriptions, DisplayOnHome, DisplayForUserOrPublic)
VALUES (@ForumSessionsTitle, @ForumSessionsTitleUrl, @ForumSessionsType, @LargeImage, @SmallImg,
    @ForumSessionsSmallDescription, @ForumSessionsDescription, @ForumSessionsDate, @ForumSessionsTime, @ActiveStatus, @DisplayOrder,
    @ForumSessionsSpeaker, @ForumSessionsLocation, @MetaTitle, @MetaKeywords, @MetaDescriptions, @DisplayOnHome, @DisplayForUserOrPublic);

-- @Action: UpdateForumSessionsByID
UPDATE ForumSessions SET ForumSessionsTitle = @ForumSessionsTitle, ForumSessionsTitleUrl = @ForumSessionsTitleUrl,
    ForumSessionsType = @ForumSessionsType, LargeImage = @LargeImage, SmallImg = @SmallImg,
    ForumSessionsSmallDescription = @ForumSessionsSmallDescription, ForumSessionsDescription = @ForumSessionsDescription,
    ForumSessionsDate = @ForumSessionsDate, ForumSessionsTime = @ForumSessionsTime, ActiveStatus = @ActiveStatus,
    DisplayOrder = @DisplayOrder, ForumSessionsSpeaker = @ForumSessionsSpeaker, ForumSessionsLocation = @ForumSessionsLocation,
    MetaTitle = @MetaTitle, MetaKeywords = @MetaKeywords, MetaDescriptions = @MetaDescriptions, DisplayOnHome = @DisplayOnHome,
    DisplayForUserOrPublic = @DisplayForUserOrPublic
WHERE ForumSessionsID = @ForumSessionsID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in ForumSessionsTitle, the new status in UpdatedBy.
UPDATE ForumSessions SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@ForumSessionsTitle, ' ', '') || ',' LIKE '%,' || ForumSessionsID || ',%';

-- @Action: DeleteForumSessionsByID
DELETE FROM ForumSessions WHERE ForumSessionsID = @ForumSessionsID;
