-- MIS database schema (the two tables the tool uses), loaded by the small stand-in for SQL Server (stubs/SqlServer) used to run the tool's MIS database jobs here.
CREATE TABLE tbl_OMSConfiguration (
    OMSId int,
    OMSServerIP varchar(50),
    PortNumber int,
    TransactionResponseQPath varchar(255),
    Attempts int,
    ReConnectOnDisconnect int,
    KeepAliveTicks int,
    PrimaryRMSId int,
    PrimaryRecoveryInstanceId int
)
CREATE TABLE tbl_ConfigurationParameters (
    nParameterID int,
    sParameterName varchar(100),
    nParameterDataType int,
    sParameterValue varchar(255)
)
