-- Mst_Sp_Storelocator: the shops of the store finder (class StoreLocatorData).

-- @Action: SelectAllStoreLocator
SELECT t.StoreLocatorID, t.StoreLocatorTitle, t.StorelocatorType, t.Address, s.StateName, c.CityName, l.LocationName,
    t.StorelocatorPhone, t.StorelocatorEmail, t.DisplayOrder, t.ActiveStatus
FROM StoreLocator t LEFT JOIN State s ON s.StateID = t.StateID LEFT JOIN City c ON c.CityID = t.CityID
    LEFT JOIN Location l ON l.LocationID = t.LocationID
ORDER BY t.DisplayOrder, t.StoreLocatorID;

-- @Action: SelectStoreLocatorStoreLocatorID
SELECT * FROM StoreLocator WHERE StoreLocatorID = @StoreLocatorID;

-- @Action: SelectAllStoreLocatorDetails
-- The public finder: active shops; a StateID or CityID of 0, an empty type or keyword, does not filter.
SELECT t.*, s.StateName, c.CityName
FROM StoreLocator t LEFT JOIN State s ON s.StateID = t.StateID LEFT JOIN City c ON c.CityID = t.CityID
WHERE t.ActiveStatus = 1 AND (@StateID = 0 OR t.StateID = @StateID) AND (@CityID = 0 OR t.CityID = @CityID)
  AND (@StorelocatorType = '' OR t.StorelocatorType = @StorelocatorType)
  AND (@SearchkeyWord = '' OR t.StoreLocatorTitle LIKE '%' || @SearchkeyWord || '%' OR t.Address LIKE '%' || @SearchkeyWord || '%')
ORDER BY t.DisplayOrder, t.StoreLocatorID;

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM StoreLocator;

-- @Action: SaveNewStoreLocator
INSERT INTO StoreLocator (StoreLocatorTitle, StorelocatorType, Address, latitude, longitude, StateID, CityID, LocationID,
    ActiveStatus, UpdatedBy, UpdatedOn, StorelocatorPhone, StorelocatorEmail, MapLink, FSSAI, DisplayOrder)
VALUES (@StoreLocatorTitle, @StorelocatorType, @Address, @latitude, @longitude, @StateID, @CityID, @LocationID,
    @ActiveStatus, @UpdatedBy, @UpdatedOn, @StorelocatorPhone, @StorelocatorEmail, @MapLink, @FSSAI, @DisplayOrder);

-- @Action: UpdateStoreLocatorBYStoreLocatorID
UPDATE StoreLocator SET StoreLocatorTitle = @StoreLocatorTitle, StorelocatorType = @StorelocatorType, Address = @Address,
    latitude = @latitude, longitude = @longitude, StateID = @StateID, CityID = @CityID, LocationID = @LocationID,
    ActiveStatus = @ActiveStatus, UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn, StorelocatorPhone = @StorelocatorPhone,
    StorelocatorEmail = @StorelocatorEmail, MapLink = @MapLink, FSSAI = @FSSAI, DisplayOrder = @DisplayOrder
WHERE StoreLocatorID = @StoreLocatorID;

-- @Action: UpdateStoreLocatorDisplayOrder
UPDATE StoreLocator SET DisplayOrder = @DisplayOrder WHERE StoreLocatorID = @StoreLocatorID;

-- @Action: DeletStoreLocatorByStoreLocatorID
DELETE FROM StoreLocator WHERE StoreLocatorID = @StoreLocatorID;
