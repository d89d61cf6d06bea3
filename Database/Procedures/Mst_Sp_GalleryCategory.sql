-- Mst_Sp_GalleryCategory: the categories of the image gallery (class GalleryCategory).

-- @Action: SelectAllGalleryCategory
SELECT GalleryCategoryID, GalleryCategoryName, GalleryCategoryImages, DisplayOrder, ActiveStatus FROM GalleryCategory
WHERE @GalleryCategoryName = '' OR GalleryCategoryName LIKE '%' || @GalleryCategoryName || '%'
ORDER BY DisplayOrder, GalleryCategoryID;

-- @Action: SelectAllGalleryCategoryForDD
SELECT GalleryCategoryID, GalleryCategoryName FROM GalleryCategory ORDER BY GalleryCategoryName;

-- @Action: SelectGalleryCategoryByID
SELECT * FROM GalleryCategory WHERE GalleryCategoryID = @GalleryCategoryID;

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM GalleryCategory;

-- @Action: SaveNewGalleryCategory
INSERT INTO GalleryCategory (GalleryCategoryName, GalleryCategoryNameURL, GalleryCategoryImages, DisplayOrder, ActiveStatus)
VALUES (@GalleryCategoryName, @GalleryCategoryNameURL, @GalleryCategoryImages, @DisplayOrder, @ActiveStatus);

-- @Action: UpdateGalleryCategoryByID
UPDATE GalleryCategory SET GalleryCategoryName = @GalleryCategoryName, GalleryCategoryNameURL = @GalleryCategoryNameURL,
    GalleryCategoryImages = @GalleryCategoryImages, DisplayOrder = @DisplayOrder, ActiveStatus = @ActiveStatus
WHERE GalleryCategoryID = @GalleryCategoryID;

-- @Action: UpdateGalleryCategoryDisplayOrder
UPDATE GalleryCategory SET DisplayOrder = @DisplayOrder WHERE GalleryCategoryID = @GalleryCategoryID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in GalleryCategoryName, the new status in UpdatedBy.
UPDATE GalleryCategory SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@GalleryCategoryName, ' ', '') || ',' LIKE '%,' || GalleryCategoryID || ',%';

-- @Action: DeletGalleryCategoryByID
DELETE FROM GalleryCategory WHERE GalleryCategoryID = @GalleryCategoryID;
