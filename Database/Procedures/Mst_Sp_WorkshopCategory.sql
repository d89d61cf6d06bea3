-- Mst_Sp_WorkshopCategory: the categories of the workshops (class WorkshopCategory).

-- @Action: SelectAllWorkshopCategory
SELECT WorkshopCategoryID, WorkshopCategoryName, WorkshopCategoryNameURL, DisplayOrder, ActiveStatus, UpdatedBy, UpdatedOn FROM WorkshopCategory
WHERE @WorkshopCategoryName = '' OR WorkshopCategoryName LIKE '%' || @WorkshopCategoryName || '%'
ORDER BY DisplayOrder, WorkshopCategoryID;

-- @Action: SelectAllWorkshopCategoryForDD
SELECT WorkshopCategoryID, WorkshopCategoryName FROM WorkshopCategory ORDER BY WorkshopCategoryName;

-- @Action: SelectWorkshopCategoryByID
SELECT * FROM WorkshopCategory WHERE WorkshopCategoryID = @WorkshopCategoryID;

-- @Action: SaveNewWorkshopCategory
INSERT INTO WorkshopCategory (WorkshopCategoryName, DisplayOrder, ActiveStatus, WorkshopCategoryNameURL, MetaTitle, MetaKeywords, MetaDescriptions, MetaSchema, UpdatedBy)
VALUES (@WorkshopCategoryName, @DisplayOrder, @ActiveStatus, @WorkshopCategoryNameURL, @MetaTitle, @MetaKeywords, @MetaDescriptions, @MetaSchema, @UpdatedBy);

-- @Action: UpdateWorkshopCategoryByID
UPDATE WorkshopCategory SET
    WorkshopCategoryName = @WorkshopCategoryName, WorkshopCategoryNameURL = @WorkshopCategoryNameURL,
    DisplayOrder = @DisplayOrder, ActiveStatus = @ActiveStatus, UpdatedBy = @UpdatedBy,
    UpdatedOn = @UpdatedOn, MetaTitle = @MetaTitle, MetaKeywords = @MetaKeywords,
    MetaDescriptions = @MetaDescriptions, MetaSchema = @MetaSchema
WHERE WorkshopCategoryID = @WorkshopCategoryID;

-- @Action: UpdateWorkshopCategoryDisplayOrder
UPDATE WorkshopCategory SET DisplayOrder = @DisplayOrder WHERE WorkshopCategoryID = @WorkshopCategoryID;

-- @Action: DeletWorkshopCategoryByID
DELETE FROM WorkshopCategory WHERE WorkshopCategoryID = @WorkshopCategoryID;

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM WorkshopCategory;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in WorkshopCategoryName, the new status in UpdatedBy.
UPDATE WorkshopCategory SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@WorkshopCategoryName, ' ', '') || ',' LIKE '%,' || WorkshopCategoryID || ',%';

-- @Action: SelectAllAllWorkshopCategoryForDD
-- The categories whose status is the ActiveStatus sent.
SELECT WorkshopCategoryID, WorkshopCategoryName FROM WorkshopCategory WHERE ActiveStatus = @ActiveStatus ORDER BY WorkshopCategoryName;
