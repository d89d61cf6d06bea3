-- Mst_Sp_ConclusionPaperData: the conclusion papers (class ConclusionPaperData). On the site's
-- pages, UpdatedBy carries the reader's user type: when it is not empty, only papers for that
-- user type (ConclusionPaperUserType) show.

-- @Action: SelectAllConclusionPaperByConclusionPaperCategoryIDorNot
SELECT p.ConclusionPaperID, p.ConclusionPaperTitle, c.ConclusionPaperCategoryName, p.ActiveStatus, p.DisplayForUserOrPublic, p.PostedDate
FROM ConclusionPaper p LEFT JOIN ConclusionPaperCategory c ON c.ConclusionPaperCategoryID = p.ConclusionPaperCategoryID
WHERE (@ConclusionPaperTitle = '' OR p.ConclusionPaperTitle LIKE '%' || @ConclusionPaperTitle || '%')
    AND (@ConclusionPaperCategoryID = 0 OR p.ConclusionPaperCategoryID = @ConclusionPaperCategoryID)
ORDER BY p.PostedDate DESC, p.ConclusionPaperID DESC;

-- @Action: SelectConclusionPaperDataByConclusionPaperID
SELECT * FROM ConclusionPaper WHERE ConclusionPaperID = @ConclusionPaperID;

-- @Action: SaveNewConclusionPaperData
INSERT INTO ConclusionPaper (ConclusionPaperCategoryID, ConclusionPaperTitle, ConclusionPaperTitleURL, SmallImg, SmallDescription,
    Descriptions, ActiveStatus, PostedDate, MetaTitle, MetaKeywords, MetaDescriptions, LargeImg, MetaSchema, DisplayForUserOrPublic, UpdatedBy)
VALUES (@ConclusionPaperCategoryID, @ConclusionPaperTitle, @ConclusionPaperTitleURL, @SmallImg, @SmallDescription,
    @Descriptions, @ActiveStatus, @PostedDate, @MetaTitle, @MetaKeywords, @MetaDescriptions, @LargeImg, @MetaSchema, @DisplayForUserOrPublic, @UpdatedBy);

-- @Action: SaveNewConclusionPaperDataByAPI
-- Papers from the API carry their content ID and no category.
INSERT INTO ConclusionPaper (ConclusionPaperContentID, ConclusionPaperTitle, ConclusionPaperTitleURL, SmallImg, LargeImg,
    SmallDescription, Descriptions, ActiveStatus, DisplayForUserOrPublic, PostedDate, UpdatedBy, MetaDescriptions, MetaTitle)
VALUES (@ConclusionPaperContentID, @ConclusionPaperTitle, @ConclusionPaperTitleURL, @SmallImg, @LargeImg,
    @SmallDescription, @Descriptions, @ActiveStatus, @DisplayForUserOrPublic, @PostedDate, @UpdatedBy, @MetaDescriptions, @MetaTitle);

-- @Action: UpdateConclusionPaperDataByConclusionPaperID
UPDATE ConclusionPaper SET ConclusionPaperCategoryID = @ConclusionPaperCategoryID, ConclusionPaperTitle = @ConclusionPaperTitle,
    ConclusionPaperTitleURL = @ConclusionPaperTitleURL, SmallImg = @SmallImg, SmallDescription = @SmallDescription,
    Descriptions = @Descriptions, ActiveStatus = @ActiveStatus, PostedDate = @PostedDate, UpdatedBy = @UpdatedBy,
    UpdatedOn = @UpdatedOn, MetaTitle = @MetaTitle, MetaKeywords = @MetaKeywords, MetaDescriptions = @MetaDescriptions,
    LargeImg = @LargeImg, MetaSchema = @MetaSchema, DisplayForUserOrPublic = @DisplayForUserOrPublic
WHERE ConclusionPaperID = @ConclusionPaperID;

-- @Action: DeleteConclusionPaperByConclusionPaperID
DELETE FROM ConclusionPaper WHERE ConclusionPaperID = @ConclusionPaperID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in ConclusionPaperTitle, the new status in UpdatedBy.
UPDATE ConclusionPaper SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@ConclusionPaperTitle, ' ', '') || ',' LIKE '%,' || ConclusionPaperID || ',%';

-- @Action: SelectAllActiveConclusionPaperDataForFrontEndListing
-- A category ID of 0 lists every category.
SELECT p.*, c.ConclusionPaperCategoryName, c.ConclusionPaperCategoryNameURL
FROM ConclusionPaper p LEFT JOIN ConclusionPaperCategory c ON c.ConclusionPaperCategoryID = p.ConclusionPaperCategoryID
WHERE p.ActiveStatus = 1 AND p.DisplayForUserOrPublic = @DisplayForUserOrPublic
  AND (@ConclusionPaperCategoryID = 0 OR p.ConclusionPaperCategoryID = @ConclusionPaperCategoryID)
  AND (@UpdatedBy = '' OR EXISTS (SELECT 1 FROM ConclusionPaperUserType u
       WHERE u.ConclusionPaperID = p.ConclusionPaperID AND u.UserTypeID = CAST(@UpdatedBy AS int)))
ORDER BY p.PostedDate DESC, p.ConclusionPaperID DESC;

-- @Action: SelectConclusionPaperIDbyCategoryIDAndNameURL
SELECT ConclusionPaperID FROM ConclusionPaper
WHERE ConclusionPaperCategoryID = @ConclusionPaperCategoryID AND ConclusionPaperTitleURL = @ConclusionPaperTitleURL
  AND DisplayForUserOrPublic = @DisplayForUserOrPublic;

-- @Action: SelectConclusionPaperDataForFrontEndByConclusionPaperID
SELECT p.*, c.ConclusionPaperCategoryName, c.ConclusionPaperCategoryNameURL
FROM ConclusionPaper p LEFT JOIN ConclusionPaperCategory c ON c.ConclusionPaperCategoryID = p.ConclusionPaperCategoryID
WHERE p.ConclusionPaperID = @ConclusionPaperID AND p.DisplayForUserOrPublic = @DisplayForUserOrPublic;
