-- Mst_Sp_BestSellingReportData: the best-selling reports that customers order (class
-- BestSellingReportData).

-- @Action: SelectAllBestSellingReportByBestSellingReportCategoryIDorNot
SELECT r.BestSellingReportID, r.BestSellingReportTitle, c.BestSellingReportCategoryName, r.BestSellingReportPrice,
    r.BestSellingReportPriceForMember, r.ActiveStatus, r.DisplayOnHome, r.PostedDate
FROM BestSellingReport r LEFT JOIN BestSellingReportCategory c ON c.BestSellingReportCategoryID = r.BestSellingReportCategoryID
WHERE (@BestSellingReportTitle = '' OR r.BestSellingReportTitle LIKE '%' || @BestSellingReportTitle || '%')
    AND (@BestSellingReportCategoryID = 0 OR r.BestSellingReportCategoryID = @BestSellingReportCategoryID)
ORDER BY r.PostedDate DESC, r.BestSellingReportID DESC;

-- @Action: SelectBestSellingReportDataByBestSellingReportID
SELECT * FROM BestSellingReport WHERE BestSellingReportID = @BestSellingReportID;

-- @Action: SelectAllActiveBestSellingReportData
SELECT r.*, c.BestSellingReportCategoryName
FROM BestSellingReport r LEFT JOIN BestSellingReportCategory c ON c.BestSellingReportCategoryID = r.BestSellingReportCategoryID
WHERE r.ActiveStatus = 1 AND r.DisplayForUserOrPublic = @DisplayForUserOrPublic
ORDER BY r.PostedDate DESC, r.BestSellingReportID DESC;

-- @Action: SaveNewBestSellingReportData
INSERT INTO BestSellingReport (BestSellingReportCategoryID, BestSellingReportTitle, BestSellingReportTitleURL, SmallImg, SmallDescription,
    Descriptions, ActiveStatus, PostedDate, MetaTitle, MetaKeywords, MetaDescriptions, LargeImg, MetaSchema, BestSellingReportPrice,
    BestSellingReportPriceForMember, BestSellingReportTableOfContents, BestSellingReportBrochure, BestSellingReportCompanyDemographics,
    DisplayOnHome, DisplayForUserOrPublic, UpdatedBy)
VALUES (@BestSellingReportCategoryID, @BestSellingReportTitle, @BestSellingReportTitleURL, @SmallImg, @SmallDescription,
    @Descriptions, @ActiveStatus, @PostedDate, @MetaTitle, @MetaKeywords, @MetaDescriptions, @LargeImg, @MetaSchema, @BestSellingReportPrice,
    @BestSellingReportPriceForMember, @BestSellingReportTableOfContents, @BestSellingReportBrochure, @BestSellingReportCompanyDemographics,
    @DisplayOnHome, @DisplayForUserOrPublic, @UpdatedBy);

-- @Action: UpdateBestSellingReportDataByBestSellingReportID
UPDATE BestSellingReport SET BestSellingReportCategoryID = @BestSellingReportCategoryID, BestSellingReportTitle = @BestSellingReportTitle,
    BestSellingReportTitleURL = @BestSellingReportTitleURL, SmallImg = @SmallImg, SmallDescription = @SmallDescription,
    Descriptions = @Descriptions, ActiveStatus = @ActiveStatus, PostedDate = @PostedDate, UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn,
    MetaTitle = @MetaTitle, MetaKeywords = @MetaKeywords, MetaDescriptions = @MetaDescriptions, LargeImg = @LargeImg,
    MetaSchema = @MetaSchema, BestSellingReportPrice = @BestSellingReportPrice, BestSellingReportPriceForMember = @BestSellingReportPriceForMember,
    BestSellingReportTableOfContents = @BestSellingReportTableOfContents, BestSellingReportBrochure = @BestSellingReportBrochure,
    BestSellingReportCompanyDemographics = @BestSellingReportCompanyDemographics, DisplayOnHome = @DisplayOnHome,
    DisplayForUserOrPublic = @DisplayForUserOrPublic
WHERE BestSellingReportID = @BestSellingReportID;

-- @Action: DeleteBestSellingReportByBestSellingReportID
DELETE FROM BestSellingReport WHERE BestSellingReportID = @BestSellingReportID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in BestSellingReportTitle, the new status in UpdatedBy.
UPDATE BestSellingReport SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@BestSellingReportTitle, ' ', '') || ',' LIKE '%,' || BestSellingReportID || ',%';
