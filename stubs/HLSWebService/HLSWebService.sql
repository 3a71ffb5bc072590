-- The HLS web service stand-in's own price database (HLSWebService.db beside the program), created
-- empty from this script: the tables and columns that the program's queries to the service name.

CREATE TABLE dbo.Sup_VendorDrugPriceDetail (
    VendorAccNo varchar(50),
    DrugName varchar(100),
    NDC varchar(20),
    UPC varchar(20),
    Manufacture varchar(100),
    AWP money,
    AcqCost varchar(20),
    Pack int,
    Size int,
    CreatedDate datetime
)
GO

CREATE TABLE dbo.Sup_Setting (
    VendorName varchar(100),
    VendorAccountNumber varchar(50)
)
GO

CREATE TABLE dbo.Medispan_FullPrice (
    NDC varchar(20),
    AWP_A money,
    Status varchar(1)
)
GO

CREATE TABLE dbo.IncommingSMSMessage (
    NCPDP varchar(20),
    FirstName varchar(50),
    LastName varchar(50),
    MobilePhone varchar(20),
    MessageText varchar(max),
    SentExternalID varchar(50),
    IsSent bit,
    CreatedDate datetime
)
GO
