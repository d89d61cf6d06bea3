-- Mst_Sp_ConclusionPaperCategory: the categories of the conclusion papers (class ConclusionPaperCategory).

-- @Action: SelectAllConclusionPaperCategory
SELECT ConclusionPaperCategoryID, ConclusionPaperCategoryName, ConclusionPaperCategoryNameURL, DisplayOrder, ActiveStatus, UpdatedBy, UpdatedOn FROM ConclusionPaperCategory
WHERE @ConclusionPaperCategoryName = '' OR ConclusionPaperCategoryName LIKE '%' || @ConclusionPaperCategoryName || '%'
ORDER BY DisplayOrder, ConclusionPaperCategoryID;

-- @Action: SelectAllConclusionPaperCategoryForDD
SELECT ConclusionPaperCategoryID, ConclusionPaperCategoryName FROM ConclusionPaperCategory ORDER BY ConclusionPaperCategoryName;

-- @Action: SelectConclusionPaperCategoryByID
SELECT * FROM ConclusionPaperCategory WHERE ConclusionPaperCategoryID = @ConclusionPaperCategoryID;

-- @Action: SaveNewConclusionPaperCategory
INSERT INTO ConclusionPaperCategory (ConclusionPaperCategoryName, DisplayOrder, ActiveStatus, ConclusionPaperCategoryNameURL, MetaTitle, MetaKeywords, MetaDescriptions, MetaSchema, UpdatedBy)
VALUES (@ConclusionPaperCategoryName, @DisplayOrder, @ActiveStatus, @ConclusionPaperCategoryNameURL, @MetaTitle, @MetaKeywords, @MetaDescriptions, @MetaSchema, @UpdatedBy);

-- @Action: UpdateConclusionPaperCategoryByID
UPDATE ConclusionPaperCategory SET
    ConclusionPaperCategoryName = @ConclusionPaperCategoryName,
    ConclusionPaperCategoryNameURL = @ConclusionPaperCategoryNameURL, DisplayOrder = @DisplayOrder,
    ActiveStatus = @ActiveStatus, UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn, MetaTitle = @MetaTitle,
    MetaKeywords = @MetaKeywords, MetaDescriptions = @MetaDescriptions, MetaSchema = @MetaSchema
WHERE ConclusionPaperCategoryID = @ConclusionPaperCategoryID;

-- @Action: UpdateConclusionPaperCategoryDisplayOrder
UPDATE ConclusionPaperCategory SET DisplayOrder = @DisplayOrder WHERE ConclusionPaperCategoryID = @ConclusionPaperCategoryID;

-- @Action: DeletConclusionPaperCategoryByID
DELETE FROM ConclusionPaperCategory WHERE ConclusionPaperCategoryID = @ConclusionPaperCategoryID;

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM ConclusionPaperCategory;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in ConclusionPaperCategoryName, the new status in UpdatedBy.
UPDATE ConclusionPaperCategory SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@ConclusionPaperCategoryName, ' ', '') || ',' LIKE '%,' || ConclusionPaperCategoryID || ',%';

-- @Action: SelectAllAllActiveConclusionPaperCategoryForDD
SELECT ConclusionPaperCategoryID, ConclusionPaperCategoryName FROM ConclusionPaperCategory WHERE ActiveStatus = 1 ORDER BY ConclusionPaperCategoryName;

-- @Action: SelectConclusionPaperCategoryIDbyCategoryNameURL
SELECT ConclusionPaperCategoryID FROM ConclusionPaperCategory WHERE ConclusionPaperCategoryNameURL = @ConclusionPaperCategoryNameURL;
