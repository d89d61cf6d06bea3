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

CREATE TABLE Country (
    CountryID integer PRIMARY KEY AUTOINCREMENT,
    CountryName nvarchar(200) NOT NULL DEFAULT '',
    CountryAlias nvarchar(200) NOT NULL DEFAULT '',
    CountryCode nvarchar(20) NOT NULL DEFAULT '',
    CountryCodeOfPhoe nvarchar(20) NOT NULL DEFAULT '',
    ActiveStatus int NOT NULL DEFAULT 0,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE State (
    StateID integer PRIMARY KEY AUTOINCREMENT,
    CountryID int NOT NULL DEFAULT 0,
    StateName nvarchar(200) NOT NULL DEFAULT '',
    StateAlias nvarchar(200) NOT NULL DEFAULT '',
    ActiveStatus int NOT NULL DEFAULT 0,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE City (
    CityID integer PRIMARY KEY AUTOINCREMENT,
    CityName nvarchar(200) NOT NULL DEFAULT '',
    StateID int NOT NULL DEFAULT 0,
    CountryID int NOT NULL DEFAULT 0,
    CityAlias nvarchar(200) NOT NULL DEFAULT '',
    ActiveStatus int NOT NULL DEFAULT 0,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE Location (
    LocationID integer PRIMARY KEY AUTOINCREMENT,
    LocationName nvarchar(200) NOT NULL DEFAULT '',
    LocationPinCode nvarchar(20) NOT NULL DEFAULT '',
    CountryID int NOT NULL DEFAULT 0,
    StateID int NOT NULL DEFAULT 0,
    CityID int NOT NULL DEFAULT 0,
    LocationAlias nvarchar(200) NOT NULL DEFAULT '',
    ActiveStatus int NOT NULL DEFAULT 0,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE StoreLocator (
    StoreLocatorID integer PRIMARY KEY AUTOINCREMENT,
    StoreLocatorTitle nvarchar(200) NOT NULL DEFAULT '',
    StorelocatorType nvarchar(100) NOT NULL DEFAULT '',
    Address nvarchar(1000) NOT NULL DEFAULT '',
    latitude nvarchar(50) NOT NULL DEFAULT '',
    longitude nvarchar(50) NOT NULL DEFAULT '',
    StateID int NOT NULL DEFAULT 0,
    CityID int NOT NULL DEFAULT 0,
    LocationID int NOT NULL DEFAULT 0,
    StorelocatorPhone nvarchar(50) NOT NULL DEFAULT '',
    StorelocatorEmail nvarchar(200) NOT NULL DEFAULT '',
    MapLink nvarchar(1000) NOT NULL DEFAULT '',
    FSSAI nvarchar(100) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE UserType (
    UserTypeID integer PRIMARY KEY AUTOINCREMENT,
    UserTypeName nvarchar(200) NOT NULL DEFAULT '',
    UserTypeNameURL nvarchar(200) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE Customer (
    CustomerID integer PRIMARY KEY AUTOINCREMENT,
    CustomerName nvarchar(200) NOT NULL DEFAULT '',
    CustomerEmailID nvarchar(200) NOT NULL DEFAULT '' COLLATE NOCASE,
    CustomerMobileNo nvarchar(50) NOT NULL DEFAULT '',
    CustomerPassword nvarchar(200) NOT NULL DEFAULT '',
    CustomerRegisterBy nvarchar(50) NOT NULL DEFAULT '',
    CustomerCompany nvarchar(200) NOT NULL DEFAULT '',
    CustomerDesignation nvarchar(200) NOT NULL DEFAULT '',
    CustomerCity nvarchar(200) NOT NULL DEFAULT '',
    CustomerModeOfCommunication nvarchar(100) NOT NULL DEFAULT '',
    CustomerGSTNo nvarchar(50) NOT NULL DEFAULT '',
    CustomerGender nvarchar(20) NOT NULL DEFAULT '',
    CustomerDP nvarchar(400) NOT NULL DEFAULT '',
    BillingAddress nvarchar(1000) NOT NULL DEFAULT '',
    StateID int NOT NULL DEFAULT 0,
    CityID int NOT NULL DEFAULT 0,
    LocationID int NOT NULL DEFAULT 0,
    FBID nvarchar(200) NOT NULL DEFAULT '',
    TwitterID nvarchar(200) NOT NULL DEFAULT '',
    GoogleID nvarchar(200) NOT NULL DEFAULT '',
    ActiveStatus int NOT NULL DEFAULT 0,
    RegistrationDate datetime,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

-- Customers deleted by the admin, with the feedback and grade given at the deletion.
CREATE TABLE CustomerDeleted (
    CustomerID int NOT NULL,
    CustomerName nvarchar(200) NOT NULL DEFAULT '',
    CustomerEmailID nvarchar(200) NOT NULL DEFAULT '',
    FeedBack nvarchar(4000) NOT NULL DEFAULT '',
    CustomerGrade nvarchar(50) NOT NULL DEFAULT '',
    DeletedOn datetime DEFAULT CURRENT_TIMESTAMP
);

-- One row per order number given out.
CREATE TABLE CustomerOrderNo (
    OrderNo integer PRIMARY KEY AUTOINCREMENT,
    IssuedOn datetime DEFAULT CURRENT_TIMESTAMP
);

CREATE TABLE CustomerOrder (
    CustomerOrderID integer PRIMARY KEY AUTOINCREMENT,
    OrderNo int NOT NULL,
    OrderDate datetime,
    CustomerID int NOT NULL DEFAULT 0,
    CustomerName nvarchar(200) NOT NULL DEFAULT '',
    CustomerMobileNo nvarchar(50) NOT NULL DEFAULT '',
    CustomerEmailID nvarchar(200) NOT NULL DEFAULT '',
    CustomerCompanyName nvarchar(200) NOT NULL DEFAULT '',
    CustomerAddress nvarchar(1000) NOT NULL DEFAULT '',
    CustomerState nvarchar(200) NOT NULL DEFAULT '',
    CustomerGSTNo nvarchar(50) NOT NULL DEFAULT '',
    BestSellingReportID int NOT NULL DEFAULT 0,
    BestSellingReportTitle nvarchar(400) NOT NULL DEFAULT '',
    BestSellingReportCategoryName nvarchar(200) NOT NULL DEFAULT '',
    OrderTotalMRP int NOT NULL DEFAULT 0,
    OrderTotalGST int NOT NULL DEFAULT 0,
    OrderTotalPayable int NOT NULL DEFAULT 0,
    PaymentOption nvarchar(100) NOT NULL DEFAULT '',
    TransactionID nvarchar(200) NOT NULL DEFAULT '',
    InvoiceNo nvarchar(100) NOT NULL DEFAULT '',
    TransactionStatus nvarchar(100) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE CustomerWishList (
    CustomerWishListID integer PRIMARY KEY AUTOINCREMENT,
    CustomerID int NOT NULL,
    WishListType nvarchar(100) NOT NULL DEFAULT '',
    WishListID int NOT NULL,
    PostedDate datetime DEFAULT CURRENT_TIMESTAMP,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE Banner (
    BannerID integer PRIMARY KEY AUTOINCREMENT,
    BannerType nvarchar(100) NOT NULL DEFAULT '',
    BannerTitle nvarchar(400) NOT NULL DEFAULT '',
    BannerImage nvarchar(400) NOT NULL DEFAULT '',
    BannerImage1 nvarchar(400) NOT NULL DEFAULT '',
    BannerSmallDecription nvarchar(2000) NOT NULL DEFAULT '',
    BannerLink nvarchar(400) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE CMS (
    CMSID integer PRIMARY KEY AUTOINCREMENT,
    CMSTitle nvarchar(400) NOT NULL DEFAULT '',
    CMSTitleURL nvarchar(400) NOT NULL DEFAULT '',
    SmallImg nvarchar(400) NOT NULL DEFAULT '',
    LargeImg nvarchar(400) NOT NULL DEFAULT '',
    SmallDescription nvarchar(4000) NOT NULL DEFAULT '',
    Descriptions ntext NOT NULL DEFAULT '',
    Banner1Heading nvarchar(400) NOT NULL DEFAULT '',
    Banner1Punchline nvarchar(400) NOT NULL DEFAULT '',
    Banner2Heading nvarchar(400) NOT NULL DEFAULT '',
    Banner2Punchline nvarchar(400) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    DisplyaOnHome int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    PostedDate datetime DEFAULT CURRENT_TIMESTAMP,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE ClientLogo (
    ClientLogoID integer PRIMARY KEY AUTOINCREMENT,
    ClientLogoName nvarchar(200) NOT NULL DEFAULT '',
    ClientLogoNameURL nvarchar(200) NOT NULL DEFAULT '',
    ClientLogoImages nvarchar(400) NOT NULL DEFAULT '',
    ClientDescriptions nvarchar(4000) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    DisplayOnHome int NOT NULL DEFAULT 0,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE Team (
    TeamID integer PRIMARY KEY AUTOINCREMENT,
    TeamName nvarchar(200) NOT NULL DEFAULT '',
    TeamNameURL nvarchar(200) NOT NULL DEFAULT '',
    TeamImages nvarchar(400) NOT NULL DEFAULT '',
    TeamType nvarchar(100) NOT NULL DEFAULT '',
    TeamLinkedInLink nvarchar(400) NOT NULL DEFAULT '',
    TeamTwitterLink nvarchar(400) NOT NULL DEFAULT '',
    TeamMessage nvarchar(4000) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    DisplayOnHome int NOT NULL DEFAULT 0,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE Testimonial (
    TestimonialID integer PRIMARY KEY AUTOINCREMENT,
    TestimonialName nvarchar(200) NOT NULL DEFAULT '',
    TestimonialNameURL nvarchar(200) NOT NULL DEFAULT '',
    TestimonialImages nvarchar(400) NOT NULL DEFAULT '',
    TestimonialPunchline nvarchar(400) NOT NULL DEFAULT '',
    TestimonialVideo nvarchar(400) NOT NULL DEFAULT '',
    TestimonialMessage nvarchar(4000) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    DisplayOnHome int NOT NULL DEFAULT 0,
    DisplayOnConferences int NOT NULL DEFAULT 0,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE GalleryCategory (
    GalleryCategoryID integer PRIMARY KEY AUTOINCREMENT,
    GalleryCategoryName nvarchar(200) NOT NULL DEFAULT '',
    GalleryCategoryNameURL nvarchar(200) NOT NULL DEFAULT '',
    GalleryCategoryImages nvarchar(400) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE Gallery (
    GalleryID integer PRIMARY KEY AUTOINCREMENT,
    GalleryCategoryID int NOT NULL DEFAULT 0,
    GalleryName nvarchar(200) NOT NULL DEFAULT '',
    GalleryNameURL nvarchar(200) NOT NULL DEFAULT '',
    GalleryImage nvarchar(400) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    DisplayForUserOrPublic int NOT NULL DEFAULT 0,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE AnalysisAndOpinionPaperCategory (
    AnalysisAndOpinionPaperCategoryID integer PRIMARY KEY AUTOINCREMENT,
    AnalysisAndOpinionPaperCategoryName nvarchar(200) NOT NULL DEFAULT '',
    AnalysisAndOpinionPaperCategoryNameURL nvarchar(200) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE ConclusionPaperCategory (
    ConclusionPaperCategoryID integer PRIMARY KEY AUTOINCREMENT,
    ConclusionPaperCategoryName nvarchar(200) NOT NULL DEFAULT '',
    ConclusionPaperCategoryNameURL nvarchar(200) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE BestSellingReportCategory (
    BestSellingReportCategoryID integer PRIMARY KEY AUTOINCREMENT,
    BestSellingReportCategoryName nvarchar(200) NOT NULL DEFAULT '',
    BestSellingReportCategoryNameURL nvarchar(200) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

-- DisplayForUserOrPublic says who may see a paper or report; AnalysisAndOpinionPaperUserType
-- and ConclusionPaperUserType name the user types that a paper is for.
CREATE TABLE AnalysisAndOpinionPaper (
    AnalysisAndOpinionPaperID integer PRIMARY KEY AUTOINCREMENT,
    AnalysisAndOpinionPaperCategoryID int NOT NULL DEFAULT 0,
    AnalysisAndOpinionPaperContentID int NOT NULL DEFAULT 0,
    AnalysisAndOpinionPaperTitle nvarchar(400) NOT NULL DEFAULT '',
    AnalysisAndOpinionPaperTitleURL nvarchar(400) NOT NULL DEFAULT '',
    SmallImg nvarchar(400) NOT NULL DEFAULT '',
    LargeImg nvarchar(400) NOT NULL DEFAULT '',
    SmallDescription nvarchar(4000) NOT NULL DEFAULT '',
    Descriptions ntext NOT NULL DEFAULT '',
    ActiveStatus int NOT NULL DEFAULT 0,
    DisplayOnHome int NOT NULL DEFAULT 0,
    DisplayForUserOrPublic int NOT NULL DEFAULT 0,
    PostedDate datetime,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE AnalysisAndOpinionPaperUserType (
    AnalysisAndOpinionPaperUserTypeID integer PRIMARY KEY AUTOINCREMENT,
    AnalysisAndOpinionPaperID int NOT NULL,
    UserTypeID int NOT NULL,
    ActiveStatus int NOT NULL DEFAULT 1,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE ConclusionPaper (
    ConclusionPaperID integer PRIMARY KEY AUTOINCREMENT,
    ConclusionPaperCategoryID int NOT NULL DEFAULT 0,
    ConclusionPaperContentID int NOT NULL DEFAULT 0,
    ConclusionPaperTitle nvarchar(400) NOT NULL DEFAULT '',
    ConclusionPaperTitleURL nvarchar(400) NOT NULL DEFAULT '',
    SmallImg nvarchar(400) NOT NULL DEFAULT '',
    LargeImg nvarchar(400) NOT NULL DEFAULT '',
    SmallDescription nvarchar(4000) NOT NULL DEFAULT '',
    Descriptions ntext NOT NULL DEFAULT '',
    ActiveStatus int NOT NULL DEFAULT 0,
    DisplayForUserOrPublic int NOT NULL DEFAULT 0,
    PostedDate datetime,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE ConclusionPaperUserType (
    ConclusionPaperUserTypeID integer PRIMARY KEY AUTOINCREMENT,
    ConclusionPaperID int NOT NULL,
    UserTypeID int NOT NULL,
    ActiveStatus int NOT NULL DEFAULT 1,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE BestSellingReport (
    BestSellingReportID integer PRIMARY KEY AUTOINCREMENT,
    BestSellingReportCategoryID int NOT NULL DEFAULT 0,
    BestSellingReportTitle nvarchar(400) NOT NULL DEFAULT '',
    BestSellingReportTitleURL nvarchar(400) NOT NULL DEFAULT '',
    SmallImg nvarchar(400) NOT NULL DEFAULT '',
    LargeImg nvarchar(400) NOT NULL DEFAULT '',
    SmallDescription nvarchar(4000) NOT NULL DEFAULT '',
    Descriptions ntext NOT NULL DEFAULT '',
    BestSellingReportTableOfContents ntext NOT NULL DEFAULT '',
    BestSellingReportBrochure nvarchar(400) NOT NULL DEFAULT '',
    BestSellingReportCompanyDemographics ntext NOT NULL DEFAULT '',
    BestSellingReportPrice int NOT NULL DEFAULT 0,
    BestSellingReportPriceForMember int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    DisplayOnHome int NOT NULL DEFAULT 0,
    DisplayForUserOrPublic int NOT NULL DEFAULT 0,
    PostedDate datetime,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE ConferenceCategory (
    ConferenceCategoryID integer PRIMARY KEY AUTOINCREMENT,
    ConferenceCategoryName nvarchar(200) NOT NULL DEFAULT '',
    ConferenceCategoryNameURL nvarchar(200) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE WorkshopCategory (
    WorkshopCategoryID integer PRIMARY KEY AUTOINCREMENT,
    WorkshopCategoryName nvarchar(200) NOT NULL DEFAULT '',
    WorkshopCategoryNameURL nvarchar(200) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE Conference (
    ConferenceID integer PRIMARY KEY AUTOINCREMENT,
    ConferenceCategoryID int NOT NULL DEFAULT 0,
    ConferenceTitle nvarchar(400) NOT NULL DEFAULT '',
    ConferenceTitleURL nvarchar(400) NOT NULL DEFAULT '',
    SmallImg nvarchar(400) NOT NULL DEFAULT '',
    LargeImg nvarchar(400) NOT NULL DEFAULT '',
    SmallDescription nvarchar(4000) NOT NULL DEFAULT '',
    Descriptions ntext NOT NULL DEFAULT '',
    ConferenceTableOfContents ntext NOT NULL DEFAULT '',
    ConferenceBrochure nvarchar(400) NOT NULL DEFAULT '',
    ConferencePrice int NOT NULL DEFAULT 0,
    ConferencePriceForMember int NOT NULL DEFAULT 0,
    ThirdPartyLink nvarchar(400) NOT NULL DEFAULT '',
    ActiveStatus int NOT NULL DEFAULT 0,
    DisplayForUserOrPublic int NOT NULL DEFAULT 0,
    PostedDate datetime,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE Workshop (
    WorkshopID integer PRIMARY KEY AUTOINCREMENT,
    WorkshopCategoryID int NOT NULL DEFAULT 0,
    WorkshopTitle nvarchar(400) NOT NULL DEFAULT '',
    WorkshopTitleURL nvarchar(400) NOT NULL DEFAULT '',
    SmallImg nvarchar(400) NOT NULL DEFAULT '',
    LargeImg nvarchar(400) NOT NULL DEFAULT '',
    SmallDescription nvarchar(4000) NOT NULL DEFAULT '',
    Descriptions ntext NOT NULL DEFAULT '',
    WorkshopTableOfContents ntext NOT NULL DEFAULT '',
    WorkshopBrochure nvarchar(400) NOT NULL DEFAULT '',
    WorkshopPrice int NOT NULL DEFAULT 0,
    WorkshopPriceForMember int NOT NULL DEFAULT 0,
    ThirdPartyLink nvarchar(400) NOT NULL DEFAULT '',
    ActiveStatus int NOT NULL DEFAULT 0,
    DisplayForUserOrPublic int NOT NULL DEFAULT 0,
    PostedDate datetime,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE Podcast (
    PodcastID integer PRIMARY KEY AUTOINCREMENT,
    PodcastContentID int NOT NULL DEFAULT 0,
    PodcastName nvarchar(400) NOT NULL DEFAULT '',
    PodcastNameURL nvarchar(400) NOT NULL DEFAULT '',
    PodcastImages nvarchar(400) NOT NULL DEFAULT '',
    PodcastAudioLink nvarchar(400) NOT NULL DEFAULT '',
    PodcastPunchLine nvarchar(400) NOT NULL DEFAULT '',
    PodcastDescription ntext NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    DisplayOnHome int NOT NULL DEFAULT 0,
    DisplayForUserOrPublic int NOT NULL DEFAULT 0,
    PostedDate datetime DEFAULT CURRENT_TIMESTAMP,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE PodcastUserType (
    PodcastUserTypeID integer PRIMARY KEY AUTOINCREMENT,
    PodcastID int NOT NULL,
    UserTypeID int NOT NULL,
    ActiveStatus int NOT NULL DEFAULT 1,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE Video (
    VideoID integer PRIMARY KEY AUTOINCREMENT,
    VideoContentID int NOT NULL DEFAULT 0,
    VideoName nvarchar(400) NOT NULL DEFAULT '',
    VideoNameURL nvarchar(400) NOT NULL DEFAULT '',
    VideoLink nvarchar(400) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    DisplayForUserOrPublic int NOT NULL DEFAULT 0,
    PostedDate datetime DEFAULT CURRENT_TIMESTAMP,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE VideoUserType (
    VideoUserTypeID integer PRIMARY KEY AUTOINCREMENT,
    VideoID int NOT NULL,
    UserTypeID int NOT NULL,
    ActiveStatus int NOT NULL DEFAULT 1,
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);

CREATE TABLE ForumSessions (
    ForumSessionsID integer PRIMARY KEY AUTOINCREMENT,
    ForumSessionsTitle nvarchar(400) NOT NULL DEFAULT '',
    ForumSessionsTitleUrl nvarchar(400) NOT NULL DEFAULT '',
    ForumSessionsType nvarchar(100) NOT NULL DEFAULT '',
    ForumSessionsSpeaker nvarchar(400) NOT NULL DEFAULT '',
    ForumSessionsLocation nvarchar(400) NOT NULL DEFAULT '',
    ForumSessionsSmallDescription nvarchar(4000) NOT NULL DEFAULT '',
    ForumSessionsDescription ntext NOT NULL DEFAULT '',
    ForumSessionsDate datetime,
    ForumSessionsTime nvarchar(50) NOT NULL DEFAULT '',
    SmallImg nvarchar(400) NOT NULL DEFAULT '',
    LargeImage nvarchar(400) NOT NULL DEFAULT '',
    DisplayOrder int NOT NULL DEFAULT 0,
    ActiveStatus int NOT NULL DEFAULT 0,
    DisplayOnHome int NOT NULL DEFAULT 0,
    DisplayForUserOrPublic int NOT NULL DEFAULT 0,
    MetaTitle nvarchar(400) NOT NULL DEFAULT '',
    MetaKeywords nvarchar(1000) NOT NULL DEFAULT '',
    MetaDescriptions nvarchar(2000) NOT NULL DEFAULT '',
    MetaSchema nvarchar(4000) NOT NULL DEFAULT '',
    UpdatedBy nvarchar(100) NOT NULL DEFAULT '',
    UpdatedOn datetime
);
