-- Mst_Sp_WorkshopData: the workshops, each in a category (class WorkshopData).

-- @Action: SelectAllWorkshopByWorkshopCategoryIDorNot
SELECT x.WorkshopID, x.WorkshopTitle, c.WorkshopCategoryName, x.WorkshopPrice, x.WorkshopPriceForMember, x.ActiveStatus, x.DisplayForUserOrPublic, x.PostedDate
FROM Workshop x LEFT JOIN WorkshopCategory c ON c.WorkshopCategoryID = x.WorkshopCategoryID
WHERE (@WorkshopTitle = '' OR x.WorkshopTitle LIKE '%' || @WorkshopTitle || '%')
    AND (@WorkshopCategoryID = 0 OR x.WorkshopCategoryID = @WorkshopCategoryID)
ORDER BY x.PostedDate DESC, x.WorkshopID DESC;

-- @Action: SelectWorkshopDataByWorkshopID
SELECT * FROM Workshop WHERE WorkshopID = @WorkshopID;

-- @Action: SelectAllActiveWorkshopDataForFrontEndListing
-- A category ID of 0 lists every category.
SELECT x.*, c.WorkshopCategoryName, c.WorkshopCategoryNameURL
FROM Workshop x LEFT JOIN WorkshopCategory c ON c.WorkshopCategoryID = x.WorkshopCategoryID
WHERE x.ActiveStatus = 1 AND x.DisplayForUserOrPublic = @DisplayForUserOrPublic
  AND (@WorkshopCategoryID = 0 OR x.WorkshopCategoryID = @WorkshopCategoryID)
ORDER BY x.PostedDate DESC, x.WorkshopID DESC;

-- @Action: SaveNewWorkshopData
INSERT INTO Workshop (WorkshopCategoryID, WorkshopTitle, WorkshopTitleURL, SmallImg, SmallDescription, Descriptions, ActiveStatus, PostedDate,
    MetaTitle, MetaKeywords, MetaDescriptions, LargeImg, MetaSchema, WorkshopPrice, WorkshopPriceForMember, WorkshopTableOfContents,
    WorkshopBrochure, ThirdPartyLink, DisplayForUserOrPublic, UpdatedBy)
VALUES (@WorkshopCategoryID, @WorkshopTitle, @WorkshopTitleURL, @SmallImg, @SmallDescription, @Descriptions, @ActiveStatus, @PostedDate,
    @MetaTitle, @MetaKeywords, @MetaDescriptions, @LargeImg, @MetaSchema, @WorkshopPrice, @WorkshopPriceForMember, @WorkshopTableOfContents,
    @WorkshopBrochure, @ThirdPartyLink, @DisplayForUserOrPublic, @UpdatedBy);

-- @Action: UpdateWorkshopDataByWorkshopID
UPDATE Workshop SET WorkshopCategoryID = @WorkshopCategoryID, WorkshopTitle = @WorkshopTitle, WorkshopTitleURL = @WorkshopTitleURL, SmallImg = @SmallImg,
    SmallDescription = @SmallDescription, Descriptions = @Descriptions, ActiveStatus = @ActiveStatus, PostedDate = @PostedDate,
    UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn, MetaTitle = @MetaTitle, MetaKeywords = @MetaKeywords,
    MetaDescriptions = @MetaDescriptions, LargeImg = @LargeImg, MetaSchema = @MetaSchema, WorkshopPrice = @WorkshopPrice,
    WorkshopPriceForMember = @WorkshopPriceForMember, WorkshopTableOfContents = @WorkshopTableOfContents, WorkshopBrochure = @WorkshopBrochure,
    ThirdPartyLink = @ThirdPartyLink, DisplayForUserOrPublic = @DisplayForUserOrPublic
WHERE WorkshopID = @WorkshopID;

-- @Action: DeleteWorkshopByWorkshopID
DELETE FROM Workshop WHERE WorkshopID = @WorkshopID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in WorkshopTitle, the new status in UpdatedBy.
UPDATE Workshop SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@WorkshopTitle, ' ', '') || ',' LIKE '%,' || WorkshopID || ',%';
