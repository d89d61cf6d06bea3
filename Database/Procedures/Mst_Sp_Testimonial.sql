-- Mst_Sp_Testimonial: what clients say, on the home and conference pages (class TestimonialData).

-- @Action: SelectAllTestimonial
SELECT TestimonialID, TestimonialName, TestimonialPunchline, DisplayOrder, ActiveStatus, DisplayOnHome, DisplayOnConferences
FROM Testimonial
WHERE @TestimonialName = '' OR TestimonialName LIKE '%' || @TestimonialName || '%'
ORDER BY DisplayOrder, TestimonialID;

-- @Action: SelectAllTestimonialForDD
SELECT TestimonialID, TestimonialName FROM Testimonial ORDER BY TestimonialName;

-- @Action: SelectTop5ActiveTestimonialByDisplayOnHome
SELECT * FROM Testimonial WHERE ActiveStatus = 1 AND DisplayOnHome = 1 ORDER BY DisplayOrder, TestimonialID LIMIT 5;

-- @Action: SelectTop6ActiveTestimonialByDisplayOnConferences
SELECT * FROM Testimonial WHERE ActiveStatus = 1 AND DisplayOnConferences = 1 ORDER BY DisplayOrder, TestimonialID LIMIT 6;

-- @Action: SelectAllActiveTestimonial
SELECT * FROM Testimonial WHERE ActiveStatus = 1 ORDER BY DisplayOrder, TestimonialID;

-- @Action: SelectTestimonialByID
SELECT * FROM Testimonial WHERE TestimonialID = @TestimonialID;

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM Testimonial;

-- @Action: SaveNewTestimonial
INSERT INTO Testimonial (TestimonialName, TestimonialNameURL, TestimonialImages, DisplayOrder, ActiveStatus, DisplayOnHome,
    DisplayOnConferences, TestimonialPunchline, TestimonialVideo, TestimonialMessage)
VALUES (@TestimonialName, @TestimonialNameURL, @TestimonialImages, @DisplayOrder, @ActiveStatus, @DisplayOnHome,
    @DisplayOnConferences, @TestimonialPunchline, @TestimonialVideo, @TestimonialMessage);

-- @Action: UpdateTestimonialByID
UPDATE Testimonial SET TestimonialName = @TestimonialName, TestimonialNameURL = @TestimonialNameURL,
    TestimonialImages = @TestimonialImages, DisplayOrder = @DisplayOrder, ActiveStatus = @ActiveStatus,
    DisplayOnHome = @DisplayOnHome, DisplayOnConferences = @DisplayOnConferences, TestimonialPunchline = @TestimonialPunchline,
    TestimonialVideo = @TestimonialVideo, TestimonialMessage = @TestimonialMessage
WHERE TestimonialID = @TestimonialID;

-- @Action: UpdateTestimonialDisplayOrder
UPDATE Testimonial SET DisplayOrder = @DisplayOrder WHERE TestimonialID = @TestimonialID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in TestimonialName, the new status in UpdatedBy.
UPDATE Testimonial SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@TestimonialName, ' ', '') || ',' LIKE '%,' || TestimonialID || ',%';

-- @Action: DeletTestimonialByID
DELETE FROM Testimonial WHERE TestimonialID = @TestimonialID;
