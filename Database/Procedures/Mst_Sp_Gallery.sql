-- Mst_Sp_Gallery: the images of the gallery, each in a category (class GalleryData).

-- @Action: SelectAllGallery
SELECT g.GalleryID, g.GalleryName, c.GalleryCategoryName, g.GalleryImage, g.DisplayOrder, g.ActiveStatus, g.DisplayForUserOrPublic
FROM Gallery g LEFT JOIN GalleryCategory c ON c.GalleryCategoryID = g.GalleryCategoryID
WHERE @GalleryName = '' OR g.GalleryName LIKE '%' || @GalleryName || '%'
ORDER BY g.DisplayOrder, g.GalleryID;

-- @Action: SelectAllGalleryForDD
SELECT GalleryID, GalleryName FROM Gallery ORDER BY GalleryName;

-- @Action: SelectAllActiveGalleryDataForFrontEndListing
SELECT g.*, c.GalleryCategoryName, c.GalleryCategoryNameURL
FROM Gallery g LEFT JOIN GalleryCategory c ON c.GalleryCategoryID = g.GalleryCategoryID
WHERE g.ActiveStatus = 1
ORDER BY g.DisplayOrder, g.GalleryID;

-- @Action: SelectGalleryByID
SELECT * FROM Gallery WHERE GalleryID = @GalleryID;

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM Gallery;

-- @Action: SaveNewGallery
INSERT INTO Gallery (GalleryCategoryID, GalleryName, GalleryNameURL, GalleryImage, DisplayOrder, ActiveStatus, DisplayForUserOrPublic)
VALUES (@GalleryCategoryID, @GalleryName, @GalleryNameURL, @GalleryImage, @DisplayOrder, @ActiveStatus, @DisplayForUserOrPublic);

-- @Action: UpdateGalleryByID
UPDATE Gallery SET GalleryCategoryID = @GalleryCategoryID, GalleryName = @GalleryName, GalleryNameURL = @GalleryNameURL,
    GalleryImage = @GalleryImage, DisplayOrder = @DisplayOrder, ActiveStatus = @ActiveStatus, DisplayForUserOrPublic = @DisplayForUserOrPublic
WHERE GalleryID = @GalleryID;

-- @Action: UpdateGalleryDisplayOrder
UPDATE Gallery SET DisplayOrder = @DisplayOrder WHERE GalleryID = @GalleryID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in GalleryName, the new status in UpdatedBy.
UPDATE Gallery SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@GalleryName, ' ', '') || ',' LIKE '%,' || GalleryID || ',%';

-- @Action: DeletGalleryByID
DELETE FROM Gallery WHERE GalleryID = @GalleryID;
