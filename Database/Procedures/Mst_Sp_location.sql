-- Mst_Sp_location: locations and their pincodes (class Location). A StateID, CityID or
-- CountryID of 0, or an empty name, does not filter.

-- @Action: SelectAllLocation
SELECT l.LocationID, l.LocationName, l.LocationPinCode, l.LocationAlias, l.CityID, c.CityName, l.StateID, s.StateName,
    l.CountryID, l.ActiveStatus, l.UpdatedBy, l.UpdatedOn
FROM Location l LEFT JOIN City c ON c.CityID = l.CityID LEFT JOIN State s ON s.StateID = l.StateID
WHERE (@StateID = 0 OR l.StateID = @StateID) AND (@CityID = 0 OR l.CityID = @CityID)
  AND (@CountryID = 0 OR l.CountryID = @CountryID)
  AND (@LocationName = '' OR l.LocationName LIKE '%' || @LocationName || '%')
ORDER BY l.LocationName;

-- @Action: SelectLocationForDD
SELECT LocationID, LocationName FROM Location
WHERE (@StateID = 0 OR StateID = @StateID) AND (@CityID = 0 OR CityID = @CityID) AND (@CountryID = 0 OR CountryID = @CountryID)
ORDER BY LocationName;

-- @Action: SelectAllActiveLocationForDD
SELECT LocationID, LocationName FROM Location
WHERE ActiveStatus = 1 AND (@StateID = 0 OR StateID = @StateID) AND (@CityID = 0 OR CityID = @CityID)
ORDER BY LocationName;

-- @Action: SelectLocationByLocationID
SELECT * FROM Location WHERE LocationID = @LocationID;

-- @Action: SelectPincodeByLocationID
SELECT LocationPinCode FROM Location WHERE LocationID = @LocationID;

-- @Action: SelectStateCityLocationByPincodeForShiping
SELECT l.LocationID, l.LocationName, l.LocationPinCode, l.CityID, c.CityName, l.StateID, s.StateName, l.CountryID
FROM Location l LEFT JOIN City c ON c.CityID = l.CityID LEFT JOIN State s ON s.StateID = l.StateID
WHERE l.LocationPinCode = @LocationPinCode;

-- @Action: ExportEmailIDsintoExcel
SELECT l.LocationName, l.LocationPinCode, c.CityName, s.StateName
FROM Location l LEFT JOIN City c ON c.CityID = l.CityID LEFT JOIN State s ON s.StateID = l.StateID
ORDER BY s.StateName, c.CityName, l.LocationName;

-- @Action: SaveLocation
INSERT INTO Location (LocationName, CountryID, StateID, CityID, LocationAlias, LocationPinCode, ActiveStatus, UpdatedBy)
VALUES (@LocationName, @CountryID, @StateID, @CityID, @LocationAlias, @LocationPinCode, @ActiveStatus, @UpdatedBy);

-- @Action: UpdateLocation
UPDATE Location SET LocationName = @LocationName, CountryID = @CountryID, StateID = @StateID, CityID = @CityID,
    LocationAlias = @LocationAlias, ActiveStatus = @ActiveStatus, LocationPinCode = @LocationPinCode,
    UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn
WHERE LocationID = @LocationID;

-- @Action: DeleteLocationByLocationID
DELETE FROM Location WHERE LocationID = @LocationID;
