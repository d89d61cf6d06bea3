-- Mst_Sp_ConferenceData: the conferences, each in a category (class ConferenceData).

-- @Action: SelectAllConferenceByConferenceCategoryIDorNot
SELECT x.ConferenceID, x.ConferenceTitle, c.ConferenceCategoryName, x.ConferencePrice, x.ConferencePriceForMember, x.ActiveStatus, x.DisplayForUserOrPublic, x.PostedDate
FROM Conference x LEFT JOIN ConferenceCategory c ON c.ConferenceCategoryID = x.ConferenceCategoryID
WHERE (@ConferenceTitle = '' OR x.ConferenceTitle LIKE '%' || @ConferenceTitle || '%')
    AND (@ConferenceCategoryID = 0 OR x.ConferenceCategoryID = @ConferenceCategoryID)
ORDER BY x.PostedDate DESC, x.ConferenceID DESC;

-- @Action: SelectConferenceDataByConferenceID
SELECT * FROM Conference WHERE ConferenceID = @ConferenceID;

-- @Action: SelectAllActiveConferenceDataForFrontEndListing
-- A category ID of 0 lists every category.
SELECT x.*, c.ConferenceCategoryName, c.ConferenceCategoryNameURL
FROM Conference x LEFT JOIN ConferenceCategory c ON c.ConferenceCategoryID = x.ConferenceCategoryID
WHERE x.ActiveStatus = 1 AND x.DisplayForUserOrPublic = @DisplayForUserOrPublic
  AND (@ConferenceCategoryID = 0 OR x.ConferenceCategoryID = @ConferenceCategoryID)
ORDER BY x.PostedDate DESC, x.ConferenceID DESC;

-- @Action: SaveNewConferenceData
INSERT INTO Conference (ConferenceCategoryID, ConferenceTitle, ConferenceTitleURL, SmallImg, SmallDescription, Descriptions, ActiveStatus, PostedDate,
    MetaTitle, MetaKeywords, MetaDescriptions, LargeImg, MetaSchema, ConferencePrice, ConferencePriceForMember, ConferenceTableOfContents,
    ConferenceBrochure, ThirdPartyLink, DisplayForUserOrPublic, UpdatedBy)
VALUES (@ConferenceCategoryID, @ConferenceTitle, @ConferenceTitleURL, @SmallImg, @SmallDescription, @Descriptions, @ActiveStatus, @PostedDate,
    @MetaTitle, @MetaKeywords, @MetaDescriptions, @LargeImg, @MetaSchema, @ConferencePrice, @ConferencePriceForMember, @ConferenceTableOfContents,
    @ConferenceBrochure, @ThirdPartyLink, @DisplayForUserOrPublic, @UpdatedBy);

-- @Action: UpdateConferenceDataByConferenceID
UPDATE Conference SET ConferenceCategoryID = @ConferenceCategoryID, ConferenceTitle = @ConferenceTitle, ConferenceTitleURL = @ConferenceTitleURL, SmallImg = @SmallImg,
    SmallDescription = @SmallDescription, Descriptions = @Descriptions, ActiveStatus = @ActiveStatus, PostedDate = @PostedDate,
    UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn, MetaTitle = @MetaTitle, MetaKeywords = @MetaKeywords,
    MetaDescriptions = @MetaDescriptions, LargeImg = @LargeImg, MetaSchema = @MetaSchema, ConferencePrice = @ConferencePrice,
    ConferencePriceForMember = @ConferencePriceForMember, ConferenceTableOfContents = @ConferenceTableOfContents, ConferenceBrochure = @ConferenceBrochure,
    ThirdPartyLink = @ThirdPartyLink, DisplayForUserOrPublic = @DisplayForUserOrPublic
WHERE ConferenceID = @ConferenceID;

-- @Action: DeleteConferenceByConferenceID
DELETE FROM Conference WHERE ConferenceID = @ConferenceID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in ConferenceTitle, the new status in UpdatedBy.
UPDATE Conference SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@ConferenceTitle, ' ', '') || ',' LIKE '%,' || ConferenceID || ',%';
