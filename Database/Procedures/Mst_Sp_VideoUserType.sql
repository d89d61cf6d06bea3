-- Mst_Sp_VideoUserType: the user types that a video is
-- for (class VideoUserType).

-- @Action: SaveVideoUserType
INSERT INTO VideoUserType (VideoID, UserTypeID) VALUES (@VideoID, @UserTypeID);

-- @Action: SelectVideoUserTypeDataByVideoID
SELECT p.VideoUserTypeID, p.VideoID, p.UserTypeID, t.UserTypeName
FROM VideoUserType p LEFT JOIN UserType t ON t.UserTypeID = p.UserTypeID
WHERE p.VideoID = @VideoID
ORDER BY p.VideoUserTypeID;

-- @Action: DeleteVideoUserTypeDataByVideoID
DELETE FROM VideoUserType WHERE VideoID = @VideoID;
