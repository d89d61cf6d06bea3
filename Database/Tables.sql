-- The site's tables, one per class of src/, columns named as the class's properties.
-- Written for SQLite, which the SQL Server stand-in hands the work on to; the declared types
-- (int, datetime, nvarchar) decide how result columns go back to the caller.

CREATE TABLE Subscribe (
    SubscribeID integer PRIMARY KEY AUTOINCREMENT,
    Name nvarchar(200) NOT NULL DEFAULT '',
    EmailID nvarchar(200) NOT NULL,
    PostedDate datetime,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE Contact (
    ContactID integer PRIMARY KEY AUTOINCREMENT,
    FullName nvarchar(200) NOT NULL DEFAULT '',
    LastName nvarchar(200) NOT NULL DEFAULT '',
    CompanyName nvarchar(200) NOT NULL DEFAULT '',
    EmailID nvarchar(200) NOT NULL DEFAULT '',
    PhoneNo nvarchar(50) NOT NULL DEFAULT '',
    EnquiryType nvarchar(100) NOT NULL DEFAULT '',
    PageName nvarchar(200) NOT NULL DEFAULT '',
    Message nvarchar(4000) NOT NULL DEFAULT '',
    APPOINTMENTDate nvarchar(50) NOT NULL DEFAULT '',
    PostedDate datetime DEFAULT CURRENT_TIMESTAMP,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);
