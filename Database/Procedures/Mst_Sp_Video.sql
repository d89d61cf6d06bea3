-- Mst_Sp_Video: the videos (class VideoData). On the site's lists, UpdatedBy carries the
-- viewer's user type: when it is not empty, only videos for that user type (VideoUserType) show.

-- @Action: SelectAllVideo
SELECT VideoID, VideoName, VideoLink, DisplayOrder, ActiveStatus, DisplayForUserOrPublic FROM Video
WHERE @VideoName = '' OR VideoName LIKE '%' || @VideoName || '%'
ORDER BY DisplayOrder, VideoID;

-- @Action: SelectAllVideoForDD
SELECT VideoID, VideoName FROM Video ORDER BY VideoName;

-- @Action: SelectAllActiveideos
SELECT v.* FROM Video v
WHERE v.ActiveStatus = 1 AND v.DisplayForUserOrPublic = @DisplayForUserOrPublic
  AND (@UpdatedBy = '' OR EXISTS (SELECT 1 FROM VideoUserType u WHERE u.VideoID = v.VideoID AND u.UserTypeID = CAST(@UpdatedBy AS int)))
ORDER BY v.DisplayOrder, v.VideoID;

-- @Action: SelectTopActiveDataForDashboard
-- The five newest active videos.
SELECT v.* FROM Video v
WHERE v.ActiveStatus = 1
  AND (@UpdatedBy = '' OR EXISTS (SELECT 1 FROM VideoUserType u WHERE u.VideoID = v.VideoID AND u.UserTypeID = CAST(@UpdatedBy AS int)))
ORDER BY v.PostedDate DESC, v.VideoID DESC
LIMIT 5;

-- @Action: SelectVideoByID
SELECT * FROM Video WHERE VideoID = @VideoID;

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM Video;

-- @Action: SaveNewVideo
INSERT INTO Video (VideoName, VideoNameURL, VideoLink, DisplayOrder, ActiveStatus, DisplayForUserOrPublic)
VALUES (@VideoName, @VideoNameURL, @VideoLink, @DisplayOrder, @ActiveStatus, @DisplayForUserOrPublic);

-- @Action: SaveNewVideoByAPI
INSERT INTO Video (VideoContentID, VideoName, VideoNameURL, VideoLink, ActiveStatus, DisplayForUserOrPublic, PostedDate, UpdatedBy)
VALUES (@VideoContentID, @VideoName, @VideoNameURL, @VideoLink, @ActiveStatus, @DisplayForUserOrPublic, @PostedDate, @UpdatedBy);

-- @Action: UpdateVideoByID
UPDATE Video SET VideoName = @VideoName, VideoNameURL = @VideoNameURL, VideoLink = @VideoLink, DisplayOrder = @DisplayOrder,
    ActiveStatus = @ActiveStatus, DisplayForUserOrPublic = @DisplayForUserOrPublic
WHERE VideoID = @VideoID;

-- @Action: UpdateVideoDisplayOrder
UPDATE Video SET DisplayOrder = @DisplayOrder WHERE VideoID = @VideoID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in VideoName, the new status in UpdatedBy.
UPDATE Video SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@VideoName, ' ', '') || ',' LIKE '%,' || VideoID || ',%';

-- @Action: DeletVideoByID
DELETE FROM Video WHERE VideoID = @VideoID;
