-- Mst_Sp_ContactUs: enquiries from the site's forms (class Contact).

-- @Action: SaveNewEnquiry
INSERT INTO Contact (FullName, CompanyName, EmailID, PhoneNo, EnquiryType, Message, PageName)
VALUES (@FullName, @CompanyName, @EmailID, @PhoneNo, @EnquiryType, @Message, @PageName);

-- @Action: SelectAllEnquiry
-- An empty EnquiryType or UpdatedBy does not filter.
SELECT ContactID, FullName, CompanyName, EmailID, PhoneNo, EnquiryType, PageName, Message, PostedDate
FROM Contact
WHERE (@EnquiryType = '' OR EnquiryType = @EnquiryType) AND (@UpdatedBy = '' OR UpdatedBy = @UpdatedBy)
ORDER BY PostedDate DESC, ContactID DESC;

-- @Action: SelectRecent5Enquiry
SELECT ContactID, FullName, CompanyName, EmailID, PhoneNo, EnquiryType, PageName, Message, PostedDate
FROM Contact ORDER BY PostedDate DESC, ContactID DESC LIMIT 5;

-- @Action: SelectEnquiryByEnquiryID
SELECT * FROM Contact WHERE ContactID = @ContactID;

-- @Action: ExportEmailIDsintoExcel
SELECT FullName, EmailID, PhoneNo, PostedDate FROM Contact WHERE EnquiryType = @EnquiryType ORDER BY ContactID;

-- @Action: DeleteEnquiryByEnquiryID
DELETE FROM Contact WHERE ContactID = @ContactID;
