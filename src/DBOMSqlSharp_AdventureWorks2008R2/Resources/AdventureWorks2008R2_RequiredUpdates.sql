-- Creates, on an AdventureWorks2008R2 database, the sample-only tables that
-- src/MIRAVEL/AdventureWorks2008R2/dbo and HumanResources.NewEmployee/NewEmployee2 map.
USE AdventureWorks2008R2;
GO
CREATE TABLE dbo.Gloves (
    ProductModelID int IDENTITY NOT NULL,
    Name dbo.Name NOT NULL);
CREATE TABLE dbo.EmployeeOne (
    LastName nvarchar(50) NOT NULL,
    FirstName nvarchar(50) NOT NULL,
    JobTitle nvarchar(50) NOT NULL);
CREATE TABLE dbo.EmployeeTwo (
    LastName nvarchar(50) NOT NULL,
    FirstName nvarchar(50) NOT NULL,
    JobTitle nvarchar(50) NOT NULL);
CREATE TABLE dbo.EmployeeThree (
    LastName nvarchar(50) NOT NULL,
    FirstName nvarchar(50) NOT NULL,
    JobTitle nvarchar(50) NOT NULL);
CREATE TABLE dbo.MyEmployees (
    EmployeeID smallint NOT NULL PRIMARY KEY,
    FirstName nvarchar(30) NOT NULL,
    LastName nvarchar(40) NOT NULL,
    Title nvarchar(50) NOT NULL,
    DeptID smallint NOT NULL,
    ManagerID int NULL);
CREATE TABLE dbo.Person (
    ID int NULL,
    Name varchar(30) NULL,
    Mother int NULL,
    Father int NULL);
CREATE TABLE dbo.MyTableVar (
    EmpID int NOT NULL,
    NewVacationHours int NULL,
    ModifiedDate datetime NULL);
CREATE TABLE dbo.NewProducts (
    ProductID int IDENTITY NOT NULL,
    Name dbo.Name NOT NULL,
    ProductNumber nvarchar(25) NOT NULL,
    MakeFlag dbo.Flag NOT NULL,
    FinishedGoodsFlag dbo.Flag NOT NULL,
    Color nvarchar(15) NULL,
    SafetyStockLevel smallint NOT NULL,
    ReorderPoint smallint NOT NULL,
    StandardCost money NOT NULL,
    ListPrice money NOT NULL,
    Size nvarchar(5) NULL,
    SizeUnitMeasureCode nchar(3) NULL,
    WeightUnitMeasureCode nchar(3) NULL,
    Weight decimal(8, 2) NULL,
    DaysToManufacture int NOT NULL,
    ProductLine nchar(2) NULL,
    Class nchar(2) NULL,
    Style nchar(2) NULL,
    ProductSubcategoryID int NULL,
    ProductModelID int NULL,
    SellStartDate datetime NOT NULL,
    SellEndDate datetime NULL,
    DiscontinuedDate datetime NULL,
    rowguid uniqueidentifier NOT NULL,
    ModifiedDate datetime NOT NULL);
CREATE TABLE dbo.Table1 (
    ColA int NOT NULL,
    ColB decimal(10, 3) NOT NULL);
CREATE TABLE dbo.Table2 (
    ColA int NOT NULL PRIMARY KEY,
    ColB decimal(10, 3) NOT NULL);
CREATE TABLE dbo.T1 (
    column_1 AS CAST(column_2 AS varchar(46)),
    column_2 varchar(30) NULL,
    column_3 rowversion,
    column_4 varchar(40) NULL);
CREATE TABLE dbo.T2 (
    column_1 int IDENTITY NOT NULL,
    column_2 varchar(30) NULL);
CREATE TABLE dbo.T3 (
    column_1 int IDENTITY NOT NULL,
    column_2 uniqueidentifier NULL);
CREATE TABLE dbo.Personnel (
    CompanyName varchar(20) NOT NULL,
    Department varchar(15) NOT NULL,
    NumEmployees int NOT NULL);
CREATE TABLE dbo.SimpleTree (
    Id int IDENTITY NOT NULL PRIMARY KEY,
    ParentId int NULL REFERENCES dbo.SimpleTree (Id),
    Name nvarchar(50) NOT NULL);
CREATE TABLE dbo.CubeExample (
    ProductName varchar(30) NULL,
    CustomerName varchar(30) NULL,
    Orders int NULL);
CREATE TABLE dbo.Temp_GroupingNULLS (
    Store nvarchar(19) NULL,
    SaleYear nvarchar(4) NULL,
    SaleMonth nvarchar(7) NULL);
CREATE TABLE HumanResources.NewEmployee (
    EmployeeID int NOT NULL,
    LastName nvarchar(50) NOT NULL,
    FirstName nvarchar(50) NOT NULL,
    PhoneNumber dbo.Phone NULL,
    AddressLine1 nvarchar(60) NOT NULL,
    City nvarchar(30) NOT NULL,
    State nchar(3) NOT NULL,
    PostalCode nvarchar(15) NOT NULL,
    CurrentFlag dbo.Flag NOT NULL);
CREATE TABLE HumanResources.NewEmployee2 (
    BusinessEntityID int NOT NULL,
    LastName nvarchar(50) NOT NULL,
    FirstName nvarchar(50) NOT NULL,
    PhoneNumber dbo.Phone NULL,
    AddressLine1 nvarchar(60) NOT NULL,
    City nvarchar(30) NOT NULL,
    State nchar(3) NOT NULL,
    PostalCode nvarchar(15) NOT NULL,
    CurrentFlag dbo.Flag NOT NULL);
GO
