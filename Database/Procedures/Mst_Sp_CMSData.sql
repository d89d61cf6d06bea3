-- Mst_Sp_CMSData: the site's content pages (class CMSData).

-- @Action: SelectAllCMSByCMSCMSIDorNot
SELECT CMSID, CMSTitle, CMSTitleURL, DisplayOrder, DisplyaOnHome, ActiveStatus, PostedDate FROM CMS
ORDER BY DisplayOrder, CMSID;

-- @Action: SelectAllCMSForDD
SELECT CMSID, CMSTitle FROM CMS ORDER BY CMSTitle;

-- @Action: SelectCMSDataByCMSID
SELECT * FROM CMS WHERE CMSID = @CMSID;

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM CMS;

-- @Action: SaveNewCMSData
INSERT INTO CMS (CMSTitle, CMSTitleURL, SmallImg, LargeImg, SmallDescription, Descriptions, ActiveStatus, DisplayOrder, DisplyaOnHome,
    MetaTitle, MetaKeywords, MetaDescriptions, MetaSchema, Banner1Heading, Banner1Punchline, Banner2Heading, Banner2Punchline,
    UpdatedBy, UpdatedOn)
VALUES (@CMSTitle, @CMSTitleURL, @SmallImg, @LargeImg, @SmallDescription, @Descriptions, @ActiveStatus, @DisplayOrder, @DisplyaOnHome,
    @MetaTitle, @MetaKeywords, @MetaDescriptions, @MetaSchema, @Banner1Heading, @Banner1Punchline, @Banner2Heading, @Banner2Punchline,
    @UpdatedBy, @UpdatedOn);

-- @Action: UpdateCMSDataByCMSID
UPDATE CMS SET CMSTitle = @CMSTitle, CMSTitleURL = @CMSTitleURL, SmallImg = @SmallImg, LargeImg = @LargeImg,
    SmallDescription = @SmallDescription, Descriptions = @Descriptions, ActiveStatus = @ActiveStatus, DisplayOrder = @DisplayOrder,
    DisplyaOnHome = @DisplyaOnHome, MetaTitle = @MetaTitle, MetaKeywords = @MetaKeywords, MetaDescriptions = @MetaDescriptions,
    MetaSchema = @MetaSchema, Banner1Heading = @Banner1Heading, Banner1Punchline = @Banner1Punchline,
    Banner2Heading = @Banner2Heading, Banner2Punchline = @Banner2Punchline, UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn
WHERE CMSID = @CMSID;

-- @Action: UpdateCMSDisplayOrder
UPDATE CMS SET DisplayOrder = @DisplayOrder WHERE CMSID = @CMSID;

-- @Action: DeleteCMSByCMSID
DELETE FROM CMS WHERE CMSID = @CMSID;
