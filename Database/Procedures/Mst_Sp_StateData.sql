-- Mst_Sp_StateData: states of a country (class StateData). A CountryID of 0 or an empty name
-- does not filter the admin list.

-- @Action: SelectAllState
SELECT s.StateID, s.StateName, s.StateAlias, s.CountryID, c.CountryName, s.ActiveStatus, s.UpdatedBy, s.UpdatedOn
FROM State s LEFT JOIN Country c ON c.CountryID = s.CountryID
WHERE (@CountryID = 0 OR s.CountryID = @CountryID) AND (@StateName = '' OR s.StateName LIKE '%' || @StateName || '%')
ORDER BY s.StateName;

-- @Action: SelectStateForDD
SELECT StateID, StateName FROM State WHERE CountryID = @CountryID ORDER BY StateName;

-- @Action: SelectAllActiveStateForDD
SELECT StateID, StateName FROM State WHERE CountryID = @CountryID AND ActiveStatus = 1 ORDER BY StateName;

-- @Action: SelectStateByStateID
SELECT * FROM State WHERE StateID = @StateID;

-- @Action: SaveState
INSERT INTO State (StateName, StateAlias, ActiveStatus, CountryID, UpdatedBy)
VALUES (@StateName, @StateAlias, @ActiveStatus, @CountryID, @UpdatedBy);

-- @Action: UpdateState
UPDATE State SET StateName = @StateName, StateAlias = @StateAlias, ActiveStatus = @ActiveStatus,
    CountryID = @CountryID, UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn
WHERE StateID = @StateID;

-- @Action: DeleteStateByID
DELETE FROM State WHERE StateID = @StateID;
