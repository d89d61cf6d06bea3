-- Mst_Sp_AnalysisAndOpinionPaperCategory: the categories of the analysis and opinion papers (class AnalysisAndOpinionPaperCategory).

-- @Action: SelectAllAnalysisAndOpinionPaperCategory
SELECT AnalysisAndOpinionPaperCategoryID, AnalysisAndOpinionPaperCategoryName, AnalysisAndOpinionPaperCategoryNameURL, DisplayOrder, ActiveStatus, UpdatedBy, UpdatedOn FROM AnalysisAndOpinionPaperCategory
WHERE @AnalysisAndOpinionPaperCategoryName = '' OR AnalysisAndOpinionPaperCategoryName LIKE '%' || @AnalysisAndOpinionPaperCategoryName || '%'
ORDER BY DisplayOrder, AnalysisAndOpinionPaperCategoryID;

-- @Action: SelectAllAnalysisAndOpinionPaperCategoryForDD
SELECT AnalysisAndOpinionPaperCategoryID, AnalysisAndOpinionPaperCategoryName FROM AnalysisAndOpinionPaperCategory ORDER BY AnalysisAndOpinionPaperCategoryName;

-- @Action: SelectAnalysisAndOpinionPaperCategoryByID
SELECT * FROM AnalysisAndOpinionPaperCategory WHERE AnalysisAndOpinionPaperCategoryID = @AnalysisAndOpinionPaperCategoryID;

-- @Action: SaveNewAnalysisAndOpinionPaperCategory
INSERT INTO AnalysisAndOpinionPaperCategory (AnalysisAndOpinionPaperCategoryName, DisplayOrder, ActiveStatus, AnalysisAndOpinionPaperCategoryNameURL, MetaTitle, MetaKeywords, MetaDescriptions, MetaSchema, UpdatedBy)
VALUES (@AnalysisAndOpinionPaperCategoryName, @DisplayOrder, @ActiveStatus, @AnalysisAndOpinionPaperCategoryNameURL, @MetaTitle, @MetaKeywords, @MetaDescriptions, @MetaSchema, @UpdatedBy);

-- @Action: UpdateAnalysisAndOpinionPaperCategoryByID
UPDATE AnalysisAndOpinionPaperCategory SET
    AnalysisAndOpinionPaperCategoryName = @AnalysisAndOpinionPaperCategoryName,
    AnalysisAndOpinionPaperCategoryNameURL = @AnalysisAndOpinionPaperCategoryNameURL,
    DisplayOrder = @DisplayOrder, ActiveStatus = @ActiveStatus, UpdatedBy = @UpdatedBy,
    UpdatedOn = @UpdatedOn, MetaTitle = @MetaTitle, MetaKeywords = @MetaKeywords,
    MetaDescriptions = @MetaDescriptions, MetaSchema = @MetaSchema
WHERE AnalysisAndOpinionPaperCategoryID = @AnalysisAndOpinionPaperCategoryID;

-- @Action: UpdateAnalysisAndOpinionPaperCategoryDisplayOrder
UPDATE AnalysisAndOpinionPaperCategory SET DisplayOrder = @DisplayOrder WHERE AnalysisAndOpinionPaperCategoryID = @AnalysisAndOpinionPaperCategoryID;

-- @Action: DeletAnalysisAndOpinionPaperCategoryByID
DELETE FROM AnalysisAndOpinionPaperCategory WHERE AnalysisAndOpinionPaperCategoryID = @AnalysisAndOpinionPaperCategoryID;

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM AnalysisAndOpinionPaperCategory;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in AnalysisAndOpinionPaperCategoryName, the new status in UpdatedBy.
UPDATE AnalysisAndOpinionPaperCategory SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@AnalysisAndOpinionPaperCategoryName, ' ', '') || ',' LIKE '%,' || AnalysisAndOpinionPaperCategoryID || ',%';

-- @Action: SelectAllActiveAnalysisAndOpinionPaperCategoryForDD
SELECT AnalysisAndOpinionPaperCategoryID, AnalysisAndOpinionPaperCategoryName FROM AnalysisAndOpinionPaperCategory WHERE ActiveStatus = 1 ORDER BY AnalysisAndOpinionPaperCategoryName;

-- @Action: SelectAnalysisAndOpinionPaperCategoryIDbyCategoryNameURL
SELECT AnalysisAndOpinionPaperCategoryID FROM AnalysisAndOpinionPaperCategory WHERE AnalysisAndOpinionPaperCategoryNameURL = @AnalysisAndOpinionPaperCategoryNameURL;
