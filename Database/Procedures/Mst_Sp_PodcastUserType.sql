-- Mst_Sp_PodcastUserType: the user types that a podcast is
-- for (class PodcastUserType).

-- @Action: SavePodcastUserType
INSERT INTO PodcastUserType (PodcastID, UserTypeID) VALUES (@PodcastID, @UserTypeID);

-- @Action: SelectPodcastUserTypeDataByPodcastID
SELECT p.PodcastUserTypeID, p.PodcastID, p.UserTypeID, t.UserTypeName
FROM PodcastUserType p LEFT JOIN UserType t ON t.UserTypeID = p.UserTypeID
WHERE p.PodcastID = @PodcastID
ORDER BY p.PodcastUserTypeID;

-- @Action: DeletePodcastUserTypeDataByPodcastID
DELETE FROM PodcastUserType WHERE PodcastID = @PodcastID;
