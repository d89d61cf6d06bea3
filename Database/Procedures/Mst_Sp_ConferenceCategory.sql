-- Mst_Sp_ConferenceCategory: the categories of the conferences (class ConferenceCategory).

-- @Action: SelectAllConferenceCategory
SELECT ConferenceCategoryID, ConferenceCategoryName, ConferenceCategoryNameURL, DisplayOrder, ActiveStatus, UpdatedBy, UpdatedOn FROM ConferenceCategory
WHERE @ConferenceCategoryName = '' OR ConferenceCategoryName LIKE '%' || @ConferenceCategoryName || '%'
ORDER BY DisplayOrder, ConferenceCategoryID;

-- @Action: SelectAllConferenceCategoryForDD
SELECT ConferenceCategoryID, ConferenceCategoryName FROM ConferenceCategory ORDER BY ConferenceCategoryName;

-- @Action: SelectConferenceCategoryByID
SELECT * FROM ConferenceCategory WHERE ConferenceCategoryID = @ConferenceCategoryID;

-- @Action: SaveNewConferenceCategory
INSERT INTO ConferenceCategory (ConferenceCategoryName, DisplayOrder, ActiveStatus, ConferenceCategoryNameURL, MetaTitle, MetaKeywords, MetaDescriptions, MetaSchema, UpdatedBy)
VALUES (@ConferenceCategoryName, @DisplayOrder, @ActiveStatus, @ConferenceCategoryNameURL, @MetaTitle, @MetaKeywords, @MetaDescriptions, @MetaSchema, @UpdatedBy);

-- @Action: UpdateConferenceCategoryByID
UPDATE ConferenceCategory SET
    ConferenceCategoryName = @ConferenceCategoryName, ConferenceCategoryNameURL = @ConferenceCategoryNameURL,
    DisplayOrder = @DisplayOrder, ActiveStatus = @ActiveStatus, UpdatedBy = @UpdatedBy,
    UpdatedOn = @UpdatedOn, MetaTitle = @MetaTitle, MetaKeywords = @MetaKeywords,
    MetaDescriptions = @MetaDescriptions, MetaSchema = @MetaSchema
WHERE ConferenceCategoryID = @ConferenceCategoryID;

-- @Action: UpdateConferenceCategoryDisplayOrder
UPDATE ConferenceCategory SET DisplayOrder = @DisplayOrder WHERE ConferenceCategoryID = @ConferenceCategoryID;

-- @Action: DeletConferenceCategoryByID
DELETE FROM ConferenceCategory WHERE ConferenceCategoryID = @ConferenceCategoryID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in ConferenceCategoryName, the new status in UpdatedBy.
UPDATE ConferenceCategory SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@ConferenceCategoryName, ' ', '') || ',' LIKE '%,' || ConferenceCategoryID || ',%';

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM ConferenceCategory;

-- @Action: SelectAllActiveConferenceCategoryForDD
SELECT ConferenceCategoryID, ConferenceCategoryName FROM ConferenceCategory WHERE ActiveStatus = 1 ORDER BY ConferenceCategoryName;
