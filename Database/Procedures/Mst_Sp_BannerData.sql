-- Mst_Sp_BannerData: the site's banners (class BannerData). An empty BannerType lists every
-- banner in the admin grid.

-- @Action: SelectAllBannerDataForAdmin
SELECT BannerID, BannerType, BannerTitle, BannerImage, BannerLink, DisplayOrder, ActiveStatus FROM Banner
WHERE @BannerType = '' OR BannerType = @BannerType
ORDER BY DisplayOrder, BannerID;

-- @Action: SelectAllActiveBannerForFrontEnd
SELECT * FROM Banner WHERE ActiveStatus = 1 ORDER BY DisplayOrder, BannerID;

-- @Action: SelectBannerDataByBannerID
SELECT * FROM Banner WHERE BannerID = @BannerID;

-- @Action: SelectRightAddsBannerActiveBannerByBannerID
-- The advertisement banner on the right-hand side, while it is active.
SELECT * FROM Banner WHERE BannerID = @BannerID AND ActiveStatus = 1;

-- @Action: SaveNewBanner
INSERT INTO Banner (BannerTitle, BannerImage, BannerSmallDecription, BannerLink, DisplayOrder, ActiveStatus, BannerImage1, BannerType, UpdatedBy)
VALUES (@BannerTitle, @BannerImage, @BannerSmallDecription, @BannerLink, @DisplayOrder, @ActiveStatus, @BannerImage1, @BannerType, @UpdatedBy);

-- @Action: UpdateBannerByBannerID
UPDATE Banner SET BannerTitle = @BannerTitle, BannerImage = @BannerImage, BannerSmallDecription = @BannerSmallDecription,
    BannerLink = @BannerLink, DisplayOrder = @DisplayOrder, ActiveStatus = @ActiveStatus, BannerImage1 = @BannerImage1,
    BannerType = @BannerType, UpdatedBy = @UpdatedBy, UpdatedOn = CURRENT_TIMESTAMP
WHERE BannerID = @BannerID;

-- @Action: UpdateBannerDisplayOrder
UPDATE Banner SET DisplayOrder = @DisplayOrder WHERE BannerID = @BannerID;

-- @Action: DeletBannerDataByBannerID
DELETE FROM Banner WHERE BannerID = @BannerID;
