-- Mst_Sp_ClientLogo: the logos of the site's clients (class ClientLogo).

-- @Action: SelectAllClientLogo
SELECT ClientLogoID, ClientLogoName, ClientLogoImages, DisplayOrder, ActiveStatus, DisplayOnHome FROM ClientLogo
ORDER BY DisplayOrder, ClientLogoID;

-- @Action: SelectAllClientLogoForDD
SELECT ClientLogoID, ClientLogoName FROM ClientLogo ORDER BY ClientLogoName;

-- @Action: SelectTop25ActiveClientLogoByDisplayOnHome
SELECT * FROM ClientLogo WHERE ActiveStatus = 1 AND DisplayOnHome = 1 ORDER BY DisplayOrder, ClientLogoID LIMIT 25;

-- @Action: SelectAllActiveClientLogo
SELECT * FROM ClientLogo WHERE ActiveStatus = 1 ORDER BY DisplayOrder, ClientLogoID;

-- @Action: SelectClientLogoByID
SELECT * FROM ClientLogo WHERE ClientLogoID = @ClientLogoID;

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM ClientLogo;

-- @Action: SaveNewClientLogo
INSERT INTO ClientLogo (ClientLogoName, ClientLogoNameURL, ClientLogoImages, ClientDescriptions, DisplayOrder, ActiveStatus, DisplayOnHome)
VALUES (@ClientLogoName, @ClientLogoNameURL, @ClientLogoImages, @ClientDescriptions, @DisplayOrder, @ActiveStatus, @DisplayOnHome);

-- @Action: UpdateClientLogoByID
UPDATE ClientLogo SET ClientLogoName = @ClientLogoName, ClientLogoNameURL = @ClientLogoNameURL, ClientLogoImages = @ClientLogoImages,
    ClientDescriptions = @ClientDescriptions, DisplayOrder = @DisplayOrder, ActiveStatus = @ActiveStatus, DisplayOnHome = @DisplayOnHome
WHERE ClientLogoID = @ClientLogoID;

-- @Action: UpdateClientLogoDisplayOrder
UPDATE ClientLogo SET DisplayOrder = @DisplayOrder WHERE ClientLogoID = @ClientLogoID;

-- @Action: DeletClientLogoByID
DELETE FROM ClientLogo WHERE ClientLogoID = @ClientLogoID;
