-- Mst_Sp_CityData: cities of a state (class CityData). A StateID or CountryID of 0, or an empty
-- name, does not filter the admin list.

-- @Action: SelectAllCity
SELECT c.CityID, c.CityName, c.CityAlias, c.StateID, s.StateName, c.CountryID, c.ActiveStatus, c.UpdatedBy, c.UpdatedOn
FROM City c LEFT JOIN State s ON s.StateID = c.StateID
WHERE (@StateID = 0 OR c.StateID = @StateID) AND (@CountryID = 0 OR c.CountryID = @CountryID)
  AND (@CityName = '' OR c.CityName LIKE '%' || @CityName || '%')
ORDER BY c.CityName;

-- @Action: SelectCityByStateID
SELECT CityID, CityName FROM City WHERE StateID = @StateID ORDER BY CityName;

-- @Action: SelectAllActiveCityByStateIDForDD
SELECT CityID, CityName FROM City
WHERE StateID = @StateID AND CountryID = @CountryID AND ActiveStatus = 1
ORDER BY CityName;

-- @Action: SelectAllActiveCityBySearchForSeller
-- The search text comes in UpdatedBy.
SELECT c.CityID, c.CityName, c.StateID, s.StateName
FROM City c LEFT JOIN State s ON s.StateID = c.StateID
WHERE c.ActiveStatus = 1 AND c.CityName LIKE '%' || @UpdatedBy || '%'
ORDER BY c.CityName;

-- @Action: SelectCityByCityID
SELECT * FROM City WHERE CityID = @CityID;

-- @Action: SaveCity
INSERT INTO City (CityName, StateID, CountryID, CityAlias, ActiveStatus, UpdatedBy)
VALUES (@CityName, @StateID, @CountryID, @CityAlias, @ActiveStatus, @UpdatedBy);

-- @Action: UpdateCity
UPDATE City SET CityName = @CityName, StateID = @StateID, CountryID = @CountryID, CityAlias = @CityAlias,
    ActiveStatus = @ActiveStatus, UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn
WHERE CityID = @CityID;

-- @Action: DeleteCityByID
DELETE FROM City WHERE CityID = @CityID;
