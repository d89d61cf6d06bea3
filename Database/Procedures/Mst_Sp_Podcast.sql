-- Mst_Sp_Podcast: the podcasts (class PodcastData). On the site's listing, UpdatedBy carries the
-- listener's user type: when it is not empty, only podcasts for that user type
-- (PodcastUserType) show.

-- @Action: SelectAllPodcast
SELECT PodcastID, PodcastName, PodcastImages, DisplayOrder, ActiveStatus, DisplayOnHome, DisplayForUserOrPublic FROM Podcast
WHERE @PodcastName = '' OR PodcastName LIKE '%' || @PodcastName || '%'
ORDER BY DisplayOrder, PodcastID;

-- @Action: SelectAllPodcastForDD
SELECT PodcastID, PodcastName FROM Podcast ORDER BY PodcastName;

-- @Action: SelectAllActivePodcastFroFrontEndListing
SELECT p.* FROM Podcast p
WHERE p.ActiveStatus = 1 AND p.DisplayForUserOrPublic = @DisplayForUserOrPublic
  AND (@UpdatedBy = '' OR EXISTS (SELECT 1 FROM PodcastUserType u WHERE u.PodcastID = p.PodcastID AND u.UserTypeID = CAST(@UpdatedBy AS int)))
ORDER BY p.DisplayOrder, p.PodcastID;

-- @Action: SelectPodcastByID
SELECT * FROM Podcast WHERE PodcastID = @PodcastID;

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM Podcast;

-- @Action: SaveNewPodcast
INSERT INTO Podcast (PodcastName, PodcastNameURL, PodcastImages, DisplayOrder, ActiveStatus, PodcastAudioLink, PodcastDescription,
    DisplayOnHome, DisplayForUserOrPublic, PodcastPunchLine)
VALUES (@PodcastName, @PodcastNameURL, @PodcastImages, @DisplayOrder, @ActiveStatus, @PodcastAudioLink, @PodcastDescription,
    @DisplayOnHome, @DisplayForUserOrPublic, @PodcastPunchLine);

-- @Action: SaveNewPodcastByAPI
INSERT INTO Podcast (PodcastContentID, PodcastName, PodcastNameURL, PodcastImages, PodcastAudioLink, PodcastDescription, ActiveStatus,
    DisplayForUserOrPublic, PostedDate, PodcastPunchLine, UpdatedBy)
VALUES (@PodcastContentID, @PodcastName, @PodcastNameURL, @PodcastImages, @PodcastAudioLink, @PodcastDescription, @ActiveStatus,
    @DisplayForUserOrPublic, @PostedDate, @PodcastPunchLine, @UpdatedBy);

-- @Action: UpdatePodcastByID
UPDATE Podcast SET PodcastName = @PodcastName, PodcastNameURL = @PodcastNameURL, PodcastImages = @PodcastImages,
    DisplayOrder = @DisplayOrder, ActiveStatus = @ActiveStatus, PodcastAudioLink = @PodcastAudioLink,
    PodcastDescription = @PodcastDescription, DisplayOnHome = @DisplayOnHome, DisplayForUserOrPublic = @DisplayForUserOrPublic,
    PodcastPunchLine = @PodcastPunchLine
WHERE PodcastID = @PodcastID;

-- @Action: UpdatePodcastDisplayOrder
UPDATE Podcast SET DisplayOrder = @DisplayOrder WHERE PodcastID = @PodcastID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in PodcastName, the new status in UpdatedBy.
UPDATE Podcast SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@PodcastName, ' ', '') || ',' LIKE '%,' || PodcastID || ',%';

-- @Action: DeletPodcastByID
DELETE FROM Podcast WHERE PodcastID = @PodcastID;
