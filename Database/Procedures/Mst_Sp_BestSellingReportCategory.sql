-- Mst_Sp_BestSellingReportCategory: the categories of the best-selling reports (class BestSellingReportCategory).

-- @Action: SelectAllBestSellingReportCategory
SELECT BestSellingReportCategoryID, BestSellingReportCategoryName, BestSellingReportCategoryNameURL, DisplayOrder, ActiveStatus, UpdatedBy, UpdatedOn FROM BestSellingReportCategory
WHERE @BestSellingReportCategoryName = '' OR BestSellingReportCategoryName LIKE '%' || @BestSellingReportCategoryName || '%'
ORDER BY DisplayOrder, BestSellingReportCategoryID;

-- @Action: SelectAllBestSellingReportCategoryForDD
SELECT BestSellingReportCategoryID, BestSellingReportCategoryName FROM BestSellingReportCategory ORDER BY BestSellingReportCategoryName;

-- @Action: SelectBestSellingReportCategoryByID
SELECT * FROM BestSellingReportCategory WHERE BestSellingReportCategoryID = @BestSellingReportCategoryID;

-- @Action: SaveNewBestSellingReportCategory
INSERT INTO BestSellingReportCategory (BestSellingReportCategoryName, DisplayOrder, ActiveStatus, BestSellingReportCategoryNameURL, MetaTitle, MetaKeywords, MetaDescriptions, MetaSchema, UpdatedBy)
VALUES (@BestSellingReportCategoryName, @DisplayOrder, @ActiveStatus, @BestSellingReportCategoryNameURL, @MetaTitle, @MetaKeywords, @MetaDescriptions, @MetaSchema, @UpdatedBy);

-- @Action: UpdateBestSellingReportCategoryByID
UPDATE BestSellingReportCategory SET
    BestSellingReportCategoryName = @BestSellingReportCategoryName,
    BestSellingReportCategoryNameURL = @BestSellingReportCategoryNameURL, DisplayOrder = @DisplayOrder,
    ActiveStatus = @ActiveStatus, UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn, MetaTitle = @MetaTitle,
    MetaKeywords = @MetaKeywords, MetaDescriptions = @MetaDescriptions, MetaSchema = @MetaSchema
WHERE BestSellingReportCategoryID = @BestSellingReportCategoryID;

-- @Action: UpdateBestSellingReportCategoryDisplayOrder
UPDATE BestSellingReportCategory SET DisplayOrder = @DisplayOrder WHERE BestSellingReportCategoryID = @BestSellingReportCategoryID;

-- @Action: DeletBestSellingReportCategoryByID
DELETE FROM BestSellingReportCategory WHERE BestSellingReportCategoryID = @BestSellingReportCategoryID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in BestSellingReportCategoryName, the new status in UpdatedBy.
UPDATE BestSellingReportCategory SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@BestSellingReportCategoryName, ' ', '') || ',' LIKE '%,' || BestSellingReportCategoryID || ',%';

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM BestSellingReportCategory;
