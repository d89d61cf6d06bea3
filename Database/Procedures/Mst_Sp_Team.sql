-- Mst_Sp_Team: the members of the team page (class TeamData).

-- @Action: SelectAllTeam
SELECT TeamID, TeamName, TeamType, TeamImages, DisplayOrder, ActiveStatus, DisplayOnHome FROM Team
WHERE @TeamName = '' OR TeamName LIKE '%' || @TeamName || '%'
ORDER BY DisplayOrder, TeamID;

-- @Action: SelectAllTeamForDD
SELECT TeamID, TeamName FROM Team ORDER BY TeamName;

-- @Action: SelectAllActiveTeamDataForFrontEndListing
SELECT * FROM Team WHERE ActiveStatus = 1 ORDER BY DisplayOrder, TeamID;

-- @Action: SelectTeamByID
SELECT * FROM Team WHERE TeamID = @TeamID;

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM Team;

-- @Action: SaveNewTeam
INSERT INTO Team (TeamName, TeamNameURL, TeamImages, DisplayOrder, ActiveStatus, DisplayOnHome, TeamType, TeamLinkedInLink, TeamTwitterLink, TeamMessage)
VALUES (@TeamName, @TeamNameURL, @TeamImages, @DisplayOrder, @ActiveStatus, @DisplayOnHome, @TeamType, @TeamLinkedInLink, @TeamTwitterLink, @TeamMessage);

-- @Action: UpdateTeamByID
UPDATE Team SET TeamName = @TeamName, TeamNameURL = @TeamNameURL, TeamImages = @TeamImages, DisplayOrder = @DisplayOrder,
    ActiveStatus = @ActiveStatus, DisplayOnHome = @DisplayOnHome, TeamType = @TeamType, TeamLinkedInLink = @TeamLinkedInLink,
    TeamMessage = @TeamMessage, TeamTwitterLink = @TeamTwitterLink
WHERE TeamID = @TeamID;

-- @Action: UpdateTeamDisplayOrder
UPDATE Team SET DisplayOrder = @DisplayOrder WHERE TeamID = @TeamID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in TeamName, the new status in UpdatedBy.
UPDATE Team SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@TeamName, ' ', '') || ',' LIKE '%,' || TeamID || ',%';

-- @Action: DeletTeamByID
DELETE FROM Team WHERE TeamID = @TeamID;
