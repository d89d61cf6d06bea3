-- Mst_Sp_AnalysisAndOpinionPaperData: the analysis and opinion papers (class
-- AnalysisAndOpinionPaperData). On the site's pages, UpdatedBy carries the reader's user type:
-- when it is not empty, only papers for that user type (AnalysisAndOpinionPaperUserType) show.

-- @Action: SelectAllAnalysisAndOpinionPaperByAnalysisAndOpinionPaperCategoryIDorNot
SELECT p.AnalysisAndOpinionPaperID, p.AnalysisAndOpinionPaperTitle, c.AnalysisAndOpinionPaperCategoryName, p.ActiveStatus,
    p.DisplayOnHome, p.DisplayForUserOrPublic, p.PostedDate
FROM AnalysisAndOpinionPaper p
    LEFT JOIN AnalysisAndOpinionPaperCategory c ON c.AnalysisAndOpinionPaperCategoryID = p.AnalysisAndOpinionPaperCategoryID
WHERE (@AnalysisAndOpinionPaperTitle = '' OR p.AnalysisAndOpinionPaperTitle LIKE '%' || @AnalysisAndOpinionPaperTitle || '%')
    AND (@AnalysisAndOpinionPaperCategoryID = 0 OR p.AnalysisAndOpinionPaperCategoryID = @AnalysisAndOpinionPaperCategoryID)
ORDER BY p.PostedDate DESC, p.AnalysisAndOpinionPaperID DESC;

-- @Action: SelectAnalysisAndOpinionPaperDataByAnalysisAndOpinionPaperID
SELECT * FROM AnalysisAndOpinionPaper WHERE AnalysisAndOpinionPaperID = @AnalysisAndOpinionPaperID;

-- @Action: SaveNewAnalysisAndOpinionPaperData
INSERT INTO AnalysisAndOpinionPaper (AnalysisAndOpinionPaperCategoryID, AnalysisAndOpinionPaperTitle, AnalysisAndOpinionPaperTitleURL,
    SmallImg, SmallDescription, Descriptions, ActiveStatus, PostedDate, MetaTitle, MetaKeywords, MetaDescriptions, LargeImg,
    MetaSchema, DisplayOnHome, DisplayForUserOrPublic, UpdatedBy)
VALUES (@AnalysisAndOpinionPaperCategoryID, @AnalysisAndOpinionPaperTitle, @AnalysisAndOpinionPaperTitleURL,
    @SmallImg, @SmallDescription, @Descriptions, @ActiveStatus, @PostedDate, @MetaTitle, @MetaKeywords, @MetaDescriptions, @LargeImg,
    @MetaSchema, @DisplayOnHome, @DisplayForUserOrPublic, @UpdatedBy);

-- @Action: SaveNewAnalysisAndOpinionPaperDataByAPI
-- Papers from the API carry their content ID and no category.
INSERT INTO AnalysisAndOpinionPaper (AnalysisAndOpinionPaperContentID, AnalysisAndOpinionPaperTitle, AnalysisAndOpinionPaperTitleURL,
    SmallImg, LargeImg, SmallDescription, Descriptions, ActiveStatus, DisplayForUserOrPublic, PostedDate, UpdatedBy,
    MetaDescriptions, MetaTitle)
VALUES (@AnalysisAndOpinionPaperContentID, @AnalysisAndOpinionPaperTitle, @AnalysisAndOpinionPaperTitleURL,
    @SmallImg, @LargeImg, @SmallDescription, @Descriptions, @ActiveStatus, @DisplayForUserOrPublic, @PostedDate, @UpdatedBy,
    @MetaDescriptions, @MetaTitle);

-- @Action: UpdateAnalysisAndOpinionPaperDataByAnalysisAndOpinionPaperID
UPDATE AnalysisAndOpinionPaper SET AnalysisAndOpinionPaperCategoryID = @AnalysisAndOpinionPaperCategoryID,
    AnalysisAndOpinionPaperTitle = @AnalysisAndOpinionPaperTitle, AnalysisAndOpinionPaperTitleURL = @AnalysisAndOpinionPaperTitleURL,
    SmallImg = @SmallImg, SmallDescription = @SmallDescription, Descriptions = @Descriptions, ActiveStatus = @ActiveStatus,
    PostedDate = @PostedDate, UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn, MetaTitle = @MetaTitle, MetaKeywords = @MetaKeywords,
    MetaDescriptions = @MetaDescriptions, LargeImg = @LargeImg, MetaSchema = @MetaSchema, DisplayOnHome = @DisplayOnHome,
    DisplayForUserOrPublic = @DisplayForUserOrPublic
WHERE AnalysisAndOpinionPaperID = @AnalysisAndOpinionPaperID;

-- @Action: DeleteAnalysisAndOpinionPaperByAnalysisAndOpinionPaperID
DELETE FROM AnalysisAndOpinionPaper WHERE AnalysisAndOpinionPaperID = @AnalysisAndOpinionPaperID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in AnalysisAndOpinionPaperTitle, the new status in UpdatedBy.
UPDATE AnalysisAndOpinionPaper SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@AnalysisAndOpinionPaperTitle, ' ', '') || ',' LIKE '%,' || AnalysisAndOpinionPaperID || ',%';

-- @Action: AutoSearchTextResultForData
-- The text typed so far comes in AnalysisAndOpinionPaperTitle.
SELECT p.AnalysisAndOpinionPaperID, p.AnalysisAndOpinionPaperTitle, p.AnalysisAndOpinionPaperTitleURL
FROM AnalysisAndOpinionPaper p
WHERE p.ActiveStatus = 1 AND p.DisplayForUserOrPublic = @DisplayForUserOrPublic
  AND p.AnalysisAndOpinionPaperTitle LIKE '%' || @AnalysisAndOpinionPaperTitle || '%'
  AND (@UpdatedBy = '' OR EXISTS (SELECT 1 FROM AnalysisAndOpinionPaperUserType u
       WHERE u.AnalysisAndOpinionPaperID = p.AnalysisAndOpinionPaperID AND u.UserTypeID = CAST(@UpdatedBy AS int)))
ORDER BY p.AnalysisAndOpinionPaperTitle;

-- @Action: SelectAllActiveAnalysisAndOpinionPaperDataForFrontEndListing
-- A category ID of 0 lists every category.
SELECT p.*, c.AnalysisAndOpinionPaperCategoryName, c.AnalysisAndOpinionPaperCategoryNameURL
FROM AnalysisAndOpinionPaper p
    LEFT JOIN AnalysisAndOpinionPaperCategory c ON c.AnalysisAndOpinionPaperCategoryID = p.AnalysisAndOpinionPaperCategoryID
WHERE p.ActiveStatus = 1 AND p.DisplayForUserOrPublic = @DisplayForUserOrPublic
  AND (@AnalysisAndOpinionPaperCategoryID = 0 OR p.AnalysisAndOpinionPaperCategoryID = @AnalysisAndOpinionPaperCategoryID)
  AND (@UpdatedBy = '' OR EXISTS (SELECT 1 FROM AnalysisAndOpinionPaperUserType u
       WHERE u.AnalysisAndOpinionPaperID = p.AnalysisAndOpinionPaperID AND u.UserTypeID = CAST(@UpdatedBy AS int)))
ORDER BY p.PostedDate DESC, p.AnalysisAndOpinionPaperID DESC;

-- @Action: SelectTop5ActiveAnalysisAndOpinionPaperDataForInsight
SELECT p.* FROM AnalysisAndOpinionPaper p
WHERE p.ActiveStatus = 1 AND p.DisplayForUserOrPublic = @DisplayForUserOrPublic
  AND (@UpdatedBy = '' OR EXISTS (SELECT 1 FROM AnalysisAndOpinionPaperUserType u
       WHERE u.AnalysisAndOpinionPaperID = p.AnalysisAndOpinionPaperID AND u.UserTypeID = CAST(@UpdatedBy AS int)))
ORDER BY p.PostedDate DESC, p.AnalysisAndOpinionPaperID DESC
LIMIT 5;

-- @Action: SelectTop5ActiveAnalysisAndOpinionPaperDataForDashboard
SELECT p.* FROM AnalysisAndOpinionPaper p
WHERE p.ActiveStatus = 1
  AND (@UpdatedBy = '' OR EXISTS (SELECT 1 FROM AnalysisAndOpinionPaperUserType u
       WHERE u.AnalysisAndOpinionPaperID = p.AnalysisAndOpinionPaperID AND u.UserTypeID = CAST(@UpdatedBy AS int)))
ORDER BY p.PostedDate DESC, p.AnalysisAndOpinionPaperID DESC
LIMIT 5;

-- @Action: SelectAnalysisAndOpinionPaperIDbyCategoryIDAndNameURL
SELECT AnalysisAndOpinionPaperID FROM AnalysisAndOpinionPaper
WHERE AnalysisAndOpinionPaperCategoryID = @AnalysisAndOpinionPaperCategoryID
  AND AnalysisAndOpinionPaperTitleURL = @AnalysisAndOpinionPaperTitleURL AND DisplayForUserOrPublic = @DisplayForUserOrPublic;

-- @Action: SelectAnalysisAndOpinionPaperDataForFrontEndByAnalysisAndOpinionPaperID
SELECT p.*, c.AnalysisAndOpinionPaperCategoryName, c.AnalysisAndOpinionPaperCategoryNameURL
FROM AnalysisAndOpinionPaper p
    LEFT JOIN AnalysisAndOpinionPaperCategory c ON c.AnalysisAndOpinionPaperCategoryID = p.AnalysisAndOpinionPaperCategoryID
WHERE p.AnalysisAndOpinionPaperID = @AnalysisAndOpinionPaperID AND p.DisplayForUserOrPublic = @DisplayForUserOrPublic;
