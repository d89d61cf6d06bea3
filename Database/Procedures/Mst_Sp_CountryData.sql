-- Mst_Sp_CountryData: countries (class Country).

-- @Action: SelectAllCountry
SELECT CountryID, CountryName, CountryAlias, ActiveStatus, UpdatedBy, UpdatedOn FROM Country ORDER BY CountryName;

-- @Action: SelectCountryForDD
SELECT CountryID, CountryName FROM Country ORDER BY CountryName;

-- @Action: SelectAllActiveCountryForDD
SELECT CountryID, CountryName FROM Country WHERE ActiveStatus = 1 ORDER BY CountryName;

-- @Action: SelectAllActiveCountryForFrontEnd
SELECT CountryID, CountryName, CountryAlias FROM Country WHERE ActiveStatus = 1 ORDER BY CountryName;

-- @Action: SelectCountryByCountryID
SELECT * FROM Country WHERE CountryID = @CountryID;

-- @Action: SaveCountry
INSERT INTO Country (CountryName, CountryAlias, ActiveStatus) VALUES (@CountryName, @CountryAlias, @ActiveStatus);

-- @Action: UpdateCountry
UPDATE Country SET CountryName = @CountryName, CountryAlias = @CountryAlias, ActiveStatus = @ActiveStatus,
    UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn
WHERE CountryID = @CountryID;

-- @Action: DeleteCountryByID
DELETE FROM Country WHERE CountryID = @CountryID;
