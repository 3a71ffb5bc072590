-- DrateFen database: the tables, views, procedures and function the program uses, and the
-- few rows it needs to start. Batches are separated by lines holding only GO.

-- Pharmacy, users and rights

CREATE TABLE dbo.RX_Pharmacy (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Name varchar(100),
    Address varchar(255),
    City varchar(50),
    State int,
    Zip varchar(10),
    Phone varchar(20),
    Fax varchar(20),
    NCPDP varchar(20),
    Email varchar(100),
    SiteID varchar(20),
    StoreID varchar(20)
)
GO

CREATE TABLE dbo.RX_Master (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Type] varchar(50),
    Code varchar(20),
    Description varchar(100),
    Status bit
)
GO

CREATE TABLE dbo.RX_User (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Userid varchar(50),
    Username varchar(100),
    FirstName varchar(50),
    LastName varchar(50),
    Rph_Initials varchar(10),
    Pass varchar(50),
    accesscode varchar(20),
    status int,
    AdminUser int,
    PharmacyManager int,
    usertype int,
    PCChargeUserID int,
    lastlogin datetime
)
GO

CREATE TABLE dbo.RX_UserRights (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserID int,
    RightsID varchar(10),
    Rights varchar(20)
)
GO

-- Settings

CREATE TABLE dbo.RX_Miscellaneous (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Apply_Verification_Queue int,
    IsSigPadDisplay int,
    EmailFrom varchar(100),
    EmailPassword varchar(100),
    SMTPServer varchar(100),
    SMTPPort varchar(10),
    EnableSSL bit,
    CCTO varchar(255),
    BCCTO varchar(255),
    PaymentGatway varchar(10),
    ConvenienceFee decimal(18,2),
    MaxCashAmountAllowed money,
    EsignBeforePayment varchar(10),
    EsignPopup varchar(10),
    IsManagePOSInventory bit,
    SelectPatient varchar(10),
    RxStuckWorkFlowWarning varchar(10),
    PatientCounsellingWarning varchar(10),
    Apply_ProductVerification_Queue varchar(10),
    SkipManagerPassword varchar(10),
    DisplayPoleType varchar(10),
    ScanPendingRx varchar(10),
    RebatesOnOTC varchar(10),
    SMSFacility bit,
    PollMessage varchar(255),
    AutoLockTimeGapInSec int
)
GO

CREATE TABLE dbo.RX_Printing (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    printingid varchar(100),
    DefaultPrinter varchar(255),
    RxLabelPrinter varchar(255),
    POSPrinter varchar(255),
    RxMARPrinter varchar(255),
    FaxMachine varchar(255),
    IsMsgPrint bit,
    DefaultPrinterTray varchar(50),
    LabelPrinterTray varchar(50),
    MarPrinterTray varchar(50),
    RegRecPrintNo varchar(10),
    CCRecPrintNo varchar(10),
    ChgRecPrintNo varchar(10),
    ChargeAccCCRecprint varchar(10),
    ChargeAccPayRecPrint varchar(10)
)
GO

CREATE TABLE dbo.RX_PhrmRxProsessing (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ScanRxPath varchar(255),
    BarCodeRxPath varchar(255),
    DrugImagePath varchar(255),
    EsignImagePath varchar(255),
    LineDisplayPort varchar(20),
    DataBaseBackupPath varchar(255),
    Status int
)
GO

CREATE TABLE dbo.pos_devicesetting (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    harddiskid varchar(100),
    [Type] varchar(50),
    DeviceID int,
    CommType varchar(20),
    ComPort varchar(20),
    Baud varchar(10),
    Databits varchar(10),
    Parity varchar(10),
    IPAddress varchar(50),
    IPPort varchar(10),
    IPSSL varchar(10),
    SSLCertificate varchar(255),
    SwipeTimeout varchar(10),
    LoggingLevel varchar(10)
)
GO

CREATE TABLE dbo.pos_othersetting (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IsConsiderDisc bit,
    DiscountAllowed money
)
GO

CREATE TABLE dbo.mModuleConfig (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ModuleName varchar(50),
    servicestimeinterval varchar(20),
    otherInfo varchar(255)
)
GO

CREATE TABLE dbo.Sup_Setting (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VendorName varchar(100),
    VendorAccountNumber varchar(50),
    VendorSFTPLogin varchar(50),
    VendorSFTPPassword varchar(50),
    IsDrugPriceUpdate bit
)
GO

CREATE TABLE dbo.Rx_SMSSetting (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Url varchar(255),
    UserName varchar(100),
    APIKey varchar(255),
    Active bit,
    RxReadyToPickup varchar(500),
    WillCallRx varchar(500),
    NoRefillsInRefillReminder varchar(500),
    RefillDueInRefillReminder varchar(500),
    MissingPatient varchar(500),
    BirthdayMessage varchar(500),
    PromotionalMessage varchar(500),
    NewPatient varchar(500),
    TransferoutMessage varchar(500)
)
GO

CREATE TABLE dbo.PCChargeUser (
    PCID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RecordID int,
    harddiskid varchar(100),
    ComputerName varchar(100),
    ProcessorType int,
    PcChargeVersion varchar(20),
    UserName varchar(50),
    CashierName varchar(50),
    CashierPassword varchar(50),
    IP bit,
    IPAddress varchar(50),
    Port varchar(10),
    SSLPort varchar(10),
    EnableSSL bit,
    IsFileTransfer bit,
    PathToPCcharge varchar(255),
    Certificate varchar(255),
    Location varchar(100),
    Issuer varchar(100),
    SerialNumber varchar(50),
    LastValidDate varchar(10),
    CreditCardProcessorID varchar(20),
    CCMerchantAccountNo varchar(50),
    DebitCardProcessorID varchar(20),
    DCMerchantAccountNo varchar(50),
    TimeOutAuth varchar(10),
    TimeOutSettlement varchar(10),
    LeaveModemLineOpen varchar(10),
    UnitermPath varchar(255),
    UnitermHost varchar(100),
    UnitermPort int,
    UnitermUserName varchar(50),
    UnitermPassword varchar(50),
    UnitermProfileNo varchar(20),
    PaxCommType varchar(20),
    PaxTimeOut varchar(10),
    PaxSerialPort varchar(20),
    PaxBaudRate varchar(10),
    PaxDestIP varchar(50),
    PaxDestPort varchar(10)
)
GO

CREATE TABLE dbo.POS_PaymentType (
    ID int NOT NULL PRIMARY KEY,
    PaymentType varchar(50),
    Active bit
)
GO

CREATE TABLE dbo.POS_TerminalType (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Shortdesc varchar(50)
)
GO

-- Patients, drugs and prescriptions

CREATE TABLE dbo.RX_NursingHome (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nursing_HomeName varchar(100),
    Phone varchar(20),
    HighCopayTrackLimit money
)
GO

CREATE TABLE dbo.RX_Patient (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LName varchar(50),
    FName varchar(50),
    PName varchar(100),
    DOB datetime,
    Phone varchar(20),
    EmailID varchar(100),
    SMS int,
    SendBillingInfoAsMail bit,
    ChargeAccount bit,
    delivery bit,
    NursingID int,
    Remark varchar(500),
    status bit,
    AutoRefill bit,
    IsAutoRefillApproved bit,
    AutoRefillAuthSignature varchar(max),
    AutoRefillAuthSignatureValidDate datetime,
    Pickingup_ReceipentName varchar(100),
    Pickingup_IdQualifier varchar(50),
    Pickingup_PatientID varchar(50),
    Pickingup_Relationship varchar(50),
    Pickingup_Identifier varchar(50)
)
GO

CREATE TABLE dbo.RX_PatientCC (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PatientID int,
    CreditCard varchar(30),
    ExpMonth varchar(2),
    ExpYear varchar(4),
    CvvNo varchar(4),
    Address varchar(255),
    Zip varchar(10),
    Notes varchar(255),
    CCShowOnPOS int,
    createddate datetime
)
GO

CREATE TABLE dbo.RX_Drug (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Drug_Name varchar(100),
    NDC varchar(20),
    Control_Class varchar(10),
    Generic_Drug int,
    FSAType int,
    Tax decimal(18,2)
)
GO

CREATE TABLE dbo.RX_InsurancePlan (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PlanName varchar(100)
)
GO

CREATE TABLE dbo.mRxStatus (
    ID int NOT NULL PRIMARY KEY,
    Status varchar(50)
)
GO

CREATE TABLE dbo.RX_Process (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RxPrintID int,
    rxSearchid varchar(20),
    PatientID int,
    DrugID int,
    BillingID int,
    InsurancePlanID int,
    Fill_Date datetime,
    Qty int,
    RxTotal money,
    Total money,
    Copay money,
    ApprovedByIns money,
    RxStatus int,
    Dispense_Status int,
    status bit,
    IsPRN int,
    IsMaintainMar int,
    IsEsigned bit,
    EsignImage varchar(max),
    PickupDate datetime,
    PatientCounseling bit,
    paymentstatus int,
    paymentAmt money,
    PaymentDesc varchar(100),
    nimblerx int,
    RavkooUpload int,
    PBTText int,
    TrackingNumber varchar(50),
    AutoRefill bit,
    IsAutoRefillApproved bit,
    AutoRefillAuthSignature varchar(max),
    AutoRefillAuthSignatureValidDate datetime,
    IsProductVerify int,
    ProductVerifiedBy varchar(50),
    ProductVerifiedByRPH varchar(50),
    ProductVerifiedDate datetime,
    ProductRemarks varchar(255)
)
GO

CREATE TABLE dbo.Rx_VerificationQueue (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RxID int,
    IsVerified int
)
GO

CREATE TABLE dbo.tTransactions (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    rphid int,
    TransID int,
    RefID int,
    [Desc] varchar(255),
    CreatedDate datetime,
    CreatedBy int
)
GO

CREATE TABLE dbo.rx_rphinfo (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PatientID int,
    Rph int,
    HIP_ID varchar(20),
    EsignImage varchar(max),
    Signdate varchar(20),
    Signtime varchar(20),
    Status int,
    Remark varchar(255),
    CreatedDate datetime,
    ModifiedDate datetime
)
GO

CREATE TABLE dbo.Rx_SentSMS (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PharmacyID varchar(20),
    NCPDP varchar(20),
    PatientID int,
    RxID int,
    UserID int,
    FirstName varchar(50),
    LastName varchar(50),
    MobilePhone varchar(20),
    MessageType varchar(50),
    MessageText varchar(max),
    SentExternalID varchar(100),
    IsSent int,
    ErrorText varchar(max),
    createddate datetime
)
GO

CREATE TABLE dbo.Rx_DailyTemperatureLog (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RefrigeratorTemperatureOpening varchar(20),
    AmbientRoomTemperatureOpening varchar(20),
    RefrigeratorTemperatureClosing varchar(20),
    AmbientRoomTemperatureClosing varchar(20),
    IsClosing bit,
    CreatedBy int,
    createddate datetime
)
GO

-- Charge accounts

CREATE TABLE dbo.RX_ChargeAccountGroup (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Groupname varchar(100),
    status bit
)
GO

CREATE TABLE dbo.RX_Billing (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PatientID int,
    GroupID int,
    BillingType varchar(20),
    Name varchar(100),
    Address varchar(255),
    City varchar(50),
    State varchar(20),
    Zip varchar(10),
    Phone varchar(20),
    EmailID varchar(100),
    CreditCard varchar(30),
    CvvNo varchar(4),
    Exp_Date datetime,
    IsPrimary bit,
    Status bit
)
GO

CREATE TABLE dbo.RX_ChargeAccTransaction (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BillingID int,
    PatientID int,
    RxID int,
    OCTID varchar(50),
    BillNo int,
    TransactionDate datetime,
    Perticular varchar(255),
    AmtDebited money,
    AmtCredited money,
    Remark varchar(255),
    RoutID varchar(50),
    Status bit,
    IsReturned bit,
    TransType int,
    CreatedBy int,
    CreatedDate datetime
)
GO

CREATE TABLE dbo.RX_ChargeAccGroupTransaction (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BillingID int,
    PatientID int,
    RxID int,
    TransactionDate datetime,
    Perticular varchar(255),
    AmtDebited money,
    AmtCredited money,
    Remark varchar(255),
    Status bit,
    Isreturned bit,
    Transtype int,
    CreatedBy int,
    CreatedDate datetime
)
GO

CREATE TABLE dbo.Rx_ChargeAccPaymentHistory (
    RecordID int,
    ChargeAccEditType varchar(50),
    RxID int,
    BillingID int,
    PatientID int,
    Perticular varchar(255),
    TransactionDate datetime,
    AmtDebited money,
    AmtCredited money,
    Remark varchar(255),
    Status bit,
    CreatedDate datetime,
    Isreturned bit,
    Transtype int,
    createdBy int
)
GO

-- Point of sale

CREATE TABLE dbo.POS_Department (
    Department_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Dept_Name varchar(50),
    Tax decimal(18,2),
    Active bit
)
GO

CREATE TABLE dbo.POS_OneClickCategoryMaster (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CategoryName varchar(100),
    Tax decimal(18,2),
    Active bit,
    CreatedBy int,
    CreatedDate datetime,
    ModifiedBy int,
    ModifiedDate datetime
)
GO

CREATE TABLE dbo.RX_Vendor (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VendorName varchar(100)
)
GO

CREATE TABLE dbo.RX_InventoryType (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InventoryType varchar(50)
)
GO

CREATE TABLE dbo.POS_OneClickItem (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CategoryID int,
    VendorID int,
    ItemName varchar(255),
    ShortItemName varchar(100),
    Manufacturer varchar(100),
    UPC varchar(30),
    BarCode varchar(30),
    NDC varchar(20),
    McKessoItemNo varchar(30),
    Price money,
    UnitAcqCost money,
    Tax decimal(18,2),
    Discount money,
    Pkg_Size decimal(18,2),
    Size decimal(18,2),
    DosagesType varchar(50),
    Grams varchar(20),
    Qty_In_Hand decimal(18,2),
    Min_Qty_On_Hand int,
    MaxQtyOnHand int,
    Is_Active int,
    IsDispalyOnPOS int,
    MethCheck int,
    DiscountableItem int,
    FoodStamp int,
    Coupons int,
    FSAType int,
    ShowWarningOnPOS int,
    WarningMsg varchar(255),
    ApplyRebatesOnOTC int,
    RebatesOnOTC decimal(18,2),
    UpdateAcqOnline int,
    UpdateAWPOnline int,
    CreatedBy int,
    CreatedDate datetime,
    ModifiedBy int,
    ModifiedDate datetime
)
GO

CREATE TABLE dbo.POS_InventoryUpdate (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Type] varchar(50),
    InventoryType int,
    ItemID int,
    VendorID int,
    InvoiceNo varchar(50),
    QtyCredited decimal(18,2),
    QtyDebited decimal(18,2),
    AcqCost money,
    PurchaseDate datetime,
    RefRecordID int,
    Particular varchar(255),
    Remark varchar(255),
    Reason varchar(255),
    CreatedBy int,
    CreatedDate datetime,
    ModifiedDate datetime
)
GO

CREATE TABLE dbo.POS_InvoiceImport (
    UPC varchar(30),
    ItemName varchar(255),
    InvoiceNumber varchar(50),
    PkgSize decimal(18,2),
    Qty decimal(18,2),
    AcqCost money,
    SalePrice money,
    Tax decimal(18,2),
    Category varchar(100),
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    IsUpdate bit,
    createdDate datetime
)
GO

CREATE TABLE dbo.POS_OTCSearch (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OTCItemID int,
    CreatedBy int,
    CreatedDate datetime
)
GO

CREATE TABLE dbo.POS_OTCItemImportFormat (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Field varchar(50),
    Start int,
    Width int
)
GO

CREATE TABLE dbo.POS_SigisOtcItemDetail (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UPC varchar(30),
    Description varchar(255),
    CreatedDate datetime
)
GO

CREATE TABLE dbo.POS_Pos (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PatientID int,
    SubTotal money,
    SalesTax money,
    Discount money,
    AmountToCollect money,
    Country_StateTax int,
    PaymentDesc varchar(255),
    OnDelivery int,
    ComputerName varchar(100),
    NotesInReceipt varchar(500),
    Pickingup_Lname varchar(50),
    Pickingup_Fname varchar(50),
    Pickingup_IdQualifier varchar(50),
    Pickingup_PatientID varchar(50),
    Pickingup_Relationship varchar(50),
    Pickingup_Identifier varchar(50),
    PSE_ID varchar(50),
    PSE_Patient varchar(100),
    PSE_PatientDOB varchar(20),
    PSE_Address varchar(255),
    pseTrxId varchar(50),
    pseRtrnId varchar(50),
    CreatedBy int,
    CreatedDate datetime,
    ModifiedBy int,
    ModifiedDate datetime
)
GO

CREATE TABLE dbo.POS_PosDetail (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    POSID int,
    RxID int,
    OTCRecordID int,
    RxUniqueID varchar(50),
    Description varchar(255),
    Qty decimal(18,2),
    UnitPrice money,
    Discount money,
    Tax money,
    TotalAmount money,
    ReturnStatus int,
    CreatedBy int,
    CreatedDate datetime,
    ModifiedBy int,
    ModifiedDate datetime
)
GO

CREATE TABLE dbo.POS_PosOnHoldDetail (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    HoldBillNo varchar(20),
    RxRecordID varchar(50),
    Department varchar(50),
    Category varchar(50),
    Description varchar(255),
    Qty varchar(20),
    UnitPrice varchar(20),
    Amount varchar(20),
    Discount varchar(20),
    Tax varchar(20),
    Total varchar(20),
    DisType varchar(10),
    DisAmount varchar(20),
    RxStatus varchar(10),
    OTCRecordID varchar(20),
    FSAType varchar(10),
    FoodStamp varchar(10),
    Coupons varchar(10),
    DiscountableItem varchar(10),
    DiscountEligibleAmt varchar(20),
    ComputerName varchar(100),
    CreatedBy int,
    CreatedDate datetime
)
GO

CREATE TABLE dbo.POS_Payment (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    POSID int,
    PaymentType varchar(50),
    Amount money,
    CheckNo varchar(30),
    Bank varchar(100),
    Card varchar(30),
    CardType varchar(30),
    CardHolderName varchar(100),
    TroutD varchar(50),
    RefNumber varchar(50),
    TicketNumber varchar(50),
    PCUser varchar(50),
    BatchDesc varchar(100),
    CCEsignImage varchar(max),
    RequestXML varchar(max),
    ResponseXML varchar(max),
    isreturned int,
    Isvoid bit,
    ComputerName varchar(100),
    CreatedBy int,
    CreatedDate datetime DEFAULT (getdate())
)
GO

CREATE TABLE dbo.POS_CashLedger (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BillNo int,
    ItemNo varchar(50),
    Itemdesc varchar(255),
    Description int,
    Debit money,
    Credit money,
    PaymentModeDesc varchar(255),
    Remark varchar(255),
    BatchDesc varchar(100),
    RefID int,
    RoutID varchar(50),
    ChargeAccCCStr varchar(max),
    ChargeAccCCResponse varchar(max),
    IsDailyBatchClosed int,
    DailyBatchOpenDate datetime,
    ManualReconcile int,
    Cash money,
    Cheque money,
    CreditCard money,
    DebitCard money,
    EverywareVT money,
    FSA money,
    PBT money,
    Terminal2 money,
    MisMatchReason varchar(255),
    ComputerName varchar(100),
    CreatedBy int,
    CreatedDate datetime
)
GO

CREATE TABLE dbo.POS_tTransation (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TransationId int,
    RefID int,
    Description varchar(255),
    RphID int,
    CreateBy int,
    CreateDate datetime
)
GO

CREATE TABLE dbo.POS_TimingLog (
    RecordID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserID int,
    ComputerName varchar(100),
    TimeIn datetime,
    TimeOut datetime,
    Remarks varchar(255)
)
GO

-- Views

CREATE VIEW dbo.rxv_Process AS
SELECT r.RecordID, r.RecordID AS RxID, r.RxPrintID, r.rxSearchid, r.PatientID, p.PName, p.PName AS PatientName,
    p.NursingID, r.DrugID, d.Drug_Name, d.Control_Class, d.Generic_Drug, r.InsurancePlanID,
    r.InsurancePlanID AS PlanId, ip.PlanName AS [Plan], r.Fill_Date, r.Qty, r.RxTotal, r.Total, r.Copay,
    r.ApprovedByIns, r.RxStatus, r.Dispense_Status, r.status, r.IsPRN, r.IsMaintainMar, r.IsEsigned,
    r.EsignImage, r.PickupDate
FROM dbo.RX_Process r
LEFT JOIN dbo.RX_Patient p ON p.RecordID = r.PatientID
LEFT JOIN dbo.RX_Drug d ON d.RecordID = r.DrugID
LEFT JOIN dbo.RX_InsurancePlan ip ON ip.RecordID = r.InsurancePlanID
GO

CREATE VIEW dbo.Rxv_Process_New AS
SELECT r.RecordID, r.RxPrintID, r.PatientID, p.PName, r.RxStatus
FROM dbo.RX_Process r
LEFT JOIN dbo.RX_Patient p ON p.RecordID = r.PatientID
GO

-- Procedures

CREATE PROCEDURE dbo.RXP_GetGroupPayments @BillingID int AS
SELECT convert(bit, 0) AS [Select], row_number() OVER (ORDER BY t.RecordID) AS SNo, t.RecordID,
    t.BillingID AS GroupID, t.BillingID, t.PatientID, convert(varchar(10), t.TransactionDate, 101) AS Dated,
    g.Groupname AS GroupName, t.Perticular AS Particular, isnull(c.RoutID, '') AS RoutID, isnull(t.Remark, '') AS Remark,
    t.Transtype AS transtype, t.AmtCredited AS [Amount Paid]
FROM dbo.RX_ChargeAccGroupTransaction t
LEFT JOIN dbo.RX_ChargeAccountGroup g ON g.RecordID = t.BillingID
LEFT JOIN dbo.POS_CashLedger c ON c.RefID = t.RecordID
WHERE t.BillingID = @BillingID AND t.Status = 1 AND isnull(t.AmtCredited, 0) <> 0
ORDER BY t.RecordID
GO

CREATE PROCEDURE dbo.getNursingHomeByPrice AS
SELECT RecordID, Nursing_HomeName
FROM dbo.RX_NursingHome
WHERE isnull(HighCopayTrackLimit, 0) > 0
ORDER BY Nursing_HomeName
GO

CREATE PROCEDURE dbo.Get_RX_Copay_Amount @rxid int AS
SELECT CASE isnull(InsurancePlanID, 0) WHEN 0 THEN Total ELSE Copay END AS CopayAmount
FROM dbo.RX_Process
WHERE RecordID = @rxid
GO

CREATE PROCEDURE dbo.RXP_GetWorkFlowStuckRx @RxID varchar(max) AS
SELECT s.Status AS RxS, r.RxPrintID AS RxNo
FROM dbo.RX_Process r
LEFT JOIN dbo.mRxStatus s ON s.ID = r.RxStatus
WHERE r.RxStatus IN (1, 2, 4, 5, 6, 7, 11, 12)
    AND r.PatientID IN (SELECT PatientID FROM dbo.RX_Process WHERE ',' + @RxID + ',' LIKE '%,' + convert(varchar, RecordID) + ',%')
    AND NOT (',' + @RxID + ',' LIKE '%,' + convert(varchar, r.RecordID) + ',%')
ORDER BY r.RxPrintID
GO

CREATE PROCEDURE dbo.POSP_UpdateQTYInHand @ItemID int AS
UPDATE dbo.POS_OneClickItem
SET Qty_In_Hand = (SELECT isnull(sum(isnull(QtyCredited, 0)), 0) - isnull(sum(isnull(QtyDebited, 0)), 0)
                   FROM dbo.POS_InventoryUpdate WHERE ItemID = @ItemID)
WHERE RecordID = @ItemID
GO

-- Functions

CREATE FUNCTION dbo.FormatPhoneNumber (@Phone varchar(50))
RETURNS varchar(50)
AS
BEGIN
    DECLARE @Digits varchar(50) = replace(replace(replace(replace(replace(isnull(@Phone, ''), '(', ''), ')', ''), '-', ''), ' ', ''), '.', '')
    IF len(@Digits) = 10
        RETURN '(' + substring(@Digits, 1, 3) + ') ' + substring(@Digits, 4, 3) + '-' + substring(@Digits, 7, 4)
    RETURN isnull(@Phone, '')
END
GO

-- Rows the program needs to start

INSERT INTO dbo.RX_Master ([Type], Code, Description, Status)
SELECT 'state', 'AL', 'Alabama', 1 UNION ALL
SELECT 'state', 'AK', 'Alaska', 1 UNION ALL
SELECT 'state', 'AZ', 'Arizona', 1 UNION ALL
SELECT 'state', 'AR', 'Arkansas', 1 UNION ALL
SELECT 'state', 'CA', 'California', 1 UNION ALL
SELECT 'state', 'CO', 'Colorado', 1 UNION ALL
SELECT 'state', 'CT', 'Connecticut', 1 UNION ALL
SELECT 'state', 'DE', 'Delaware', 1 UNION ALL
SELECT 'state', 'DC', 'District of Columbia', 1 UNION ALL
SELECT 'state', 'FL', 'Florida', 1 UNION ALL
SELECT 'state', 'GA', 'Georgia', 1 UNION ALL
SELECT 'state', 'HI', 'Hawaii', 1 UNION ALL
SELECT 'state', 'ID', 'Idaho', 1 UNION ALL
SELECT 'state', 'IL', 'Illinois', 1 UNION ALL
SELECT 'state', 'IN', 'Indiana', 1 UNION ALL
SELECT 'state', 'IA', 'Iowa', 1 UNION ALL
SELECT 'state', 'KS', 'Kansas', 1 UNION ALL
SELECT 'state', 'KY', 'Kentucky', 1 UNION ALL
SELECT 'state', 'LA', 'Louisiana', 1 UNION ALL
SELECT 'state', 'ME', 'Maine', 1 UNION ALL
SELECT 'state', 'MD', 'Maryland', 1 UNION ALL
SELECT 'state', 'MA', 'Massachusetts', 1 UNION ALL
SELECT 'state', 'MI', 'Michigan', 1 UNION ALL
SELECT 'state', 'MN', 'Minnesota', 1 UNION ALL
SELECT 'state', 'MS', 'Mississippi', 1 UNION ALL
SELECT 'state', 'MO', 'Missouri', 1 UNION ALL
SELECT 'state', 'MT', 'Montana', 1 UNION ALL
SELECT 'state', 'NE', 'Nebraska', 1 UNION ALL
SELECT 'state', 'NV', 'Nevada', 1 UNION ALL
SELECT 'state', 'NH', 'New Hampshire', 1 UNION ALL
SELECT 'state', 'NJ', 'New Jersey', 1 UNION ALL
SELECT 'state', 'NM', 'New Mexico', 1 UNION ALL
SELECT 'state', 'NY', 'New York', 1 UNION ALL
SELECT 'state', 'NC', 'North Carolina', 1 UNION ALL
SELECT 'state', 'ND', 'North Dakota', 1 UNION ALL
SELECT 'state', 'OH', 'Ohio', 1 UNION ALL
SELECT 'state', 'OK', 'Oklahoma', 1 UNION ALL
SELECT 'state', 'OR', 'Oregon', 1 UNION ALL
SELECT 'state', 'PA', 'Pennsylvania', 1 UNION ALL
SELECT 'state', 'RI', 'Rhode Island', 1 UNION ALL
SELECT 'state', 'SC', 'South Carolina', 1 UNION ALL
SELECT 'state', 'SD', 'South Dakota', 1 UNION ALL
SELECT 'state', 'TN', 'Tennessee', 1 UNION ALL
SELECT 'state', 'TX', 'Texas', 1 UNION ALL
SELECT 'state', 'UT', 'Utah', 1 UNION ALL
SELECT 'state', 'VT', 'Vermont', 1 UNION ALL
SELECT 'state', 'VA', 'Virginia', 1 UNION ALL
SELECT 'state', 'WA', 'Washington', 1 UNION ALL
SELECT 'state', 'WV', 'West Virginia', 1 UNION ALL
SELECT 'state', 'WI', 'Wisconsin', 1 UNION ALL
SELECT 'state', 'WY', 'Wyoming', 1
GO

INSERT INTO dbo.RX_Pharmacy (Name, Address, City, State, Zip, Phone, Fax, NCPDP, Email)
VALUES ('Sample Pharmacy', '1 Main Street', 'Albany', (SELECT RecordID FROM dbo.RX_Master WHERE [Type] = 'state' AND Code = 'NY'), '12207', '5185550100', '5185550101', '0000000', 'pharmacy@example.com')
GO

INSERT INTO dbo.RX_User (Userid, Username, FirstName, LastName, Rph_Initials, Pass, accesscode, status, AdminUser, PharmacyManager, usertype, PCChargeUserID)
VALUES ('admin', 'Admin', 'Admin', 'User', 'AU', '', '1234', 1, 1, 1, 0, 0)
GO

INSERT INTO dbo.RX_UserRights (UserID, RightsID, Rights)
SELECT 1, '44', 'FullAccess' UNION ALL
SELECT 1, '199', 'FullAccess' UNION ALL
SELECT 1, '200', 'FullAccess' UNION ALL
SELECT 1, '201', 'FullAccess' UNION ALL
SELECT 1, '202', 'FullAccess' UNION ALL
SELECT 1, '239', 'FullAccess' UNION ALL
SELECT 1, '568', 'FullAccess' UNION ALL
SELECT 1, '572', 'FullAccess' UNION ALL
SELECT 1, '573', 'FullAccess' UNION ALL
SELECT 1, '575', 'FullAccess' UNION ALL
SELECT 1, '578', 'FullAccess' UNION ALL
SELECT 1, '580', 'FullAccess' UNION ALL
SELECT 1, '581', 'FullAccess' UNION ALL
SELECT 1, '583', 'FullAccess' UNION ALL
SELECT 1, '587', 'FullAccess' UNION ALL
SELECT 1, '593', 'FullAccess' UNION ALL
SELECT 1, '594', 'FullAccess' UNION ALL
SELECT 1, '595', 'FullAccess'
GO

INSERT INTO dbo.RX_Miscellaneous (Apply_Verification_Queue, IsSigPadDisplay, EnableSSL, PaymentGatway, ConvenienceFee,
    MaxCashAmountAllowed, EsignBeforePayment, EsignPopup, IsManagePOSInventory, SelectPatient, RxStuckWorkFlowWarning,
    PatientCounsellingWarning, Apply_ProductVerification_Queue, SkipManagerPassword, DisplayPoleType, ScanPendingRx,
    RebatesOnOTC, SMSFacility, PollMessage, AutoLockTimeGapInSec)
VALUES (0, 0, 0, '0', 0, 0, '0', '0', 0, '0', '0', '0', '0', '0', '0', '14', '0', 0, '', 0)
GO

INSERT INTO dbo.pos_othersetting (IsConsiderDisc, DiscountAllowed) VALUES (0, 0)
GO

INSERT INTO dbo.RX_PhrmRxProsessing (ScanRxPath, BarCodeRxPath, DrugImagePath, EsignImagePath, DataBaseBackupPath, Status)
VALUES ('ScanRx', 'BarCodeRx', 'DrugImage', 'Esign', 'Backup', 1)
GO
