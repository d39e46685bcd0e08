-- Schema of the database as the LINQ to SQL mappings of this program use it: one table per
-- mapped entity, with the union of the columns that the entity namespaces map (same types and
-- nullability). Columns the database computes get a default so inserts can leave them out.
CREATE TABLE [dbo].[AccessCode] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Desc] NVARCHAR(150) NULL
);
CREATE TABLE [dbo].[AccountingTransaction] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[EntryDate] DATETIME NOT NULL,
	[EffectiveDate] DATETIME NOT NULL,
	[UserID] UNIQUEIDENTIFIER NOT NULL,
	[Cost] MONEY NOT NULL,
	[FromCostCenterID] UNIQUEIDENTIFIER NOT NULL,
	[ToCostCenterID] UNIQUEIDENTIFIER NOT NULL,
	[AccountingSystemTransactionID] NVARCHAR(MAX) NULL
);
CREATE TABLE [dbo].[ActualItem] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[AccountingTransactionID] UNIQUEIDENTIFIER NOT NULL,
	[DemandItemID] UNIQUEIDENTIFIER NOT NULL,
	[Quantity] INT NOT NULL,
	[CorrectionID] UNIQUEIDENTIFIER NOT NULL,
	[CorrectedQuantity] INT NULL,
	[CorrectedCost] MONEY NULL
);
CREATE TABLE [dbo].[ActualItemLocation] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[ItemLocationID] UNIQUEIDENTIFIER NOT NULL,
	[CostCenterID] UNIQUEIDENTIFIER NOT NULL,
	[EffectiveMinimum] INT NOT NULL,
	[EffectiveMaximum] INT NOT NULL,
	[OnHand] INT NOT NULL,
	[OnOrder] INT NOT NULL,
	[OnReserve] INT NOT NULL,
	[Available] INT NOT NULL DEFAULT 0,
	[Shortage] INT NOT NULL DEFAULT 0,
	[UnitCost] MONEY NULL,
	[TotalCost] MONEY NOT NULL
);
CREATE TABLE [dbo].[ActualLaborInside] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[AccountingTransactionID] UNIQUEIDENTIFIER NOT NULL,
	[DemandLaborInsideID] UNIQUEIDENTIFIER NOT NULL,
	[Quantity] DATETIME NOT NULL,
	[CorrectionID] UNIQUEIDENTIFIER NOT NULL,
	[CorrectedQuantity] DATETIME NULL,
	[CorrectedCost] MONEY NULL
);
CREATE TABLE [dbo].[ActualMiscellaneousWorkOrderCost] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[AccountingTransactionID] UNIQUEIDENTIFIER NOT NULL,
	[DemandMiscellaneousWorkOrderCostID] UNIQUEIDENTIFIER NOT NULL,
	[CorrectionID] UNIQUEIDENTIFIER NOT NULL,
	[CorrectedCost] MONEY NULL
);
CREATE TABLE [dbo].[ActualOtherWorkInside] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[AccountingTransactionID] UNIQUEIDENTIFIER NOT NULL,
	[DemandOtherWorkInsideID] UNIQUEIDENTIFIER NOT NULL,
	[Quantity] INT NOT NULL,
	[CorrectionID] UNIQUEIDENTIFIER NOT NULL,
	[CorrectedQuantity] INT NULL,
	[CorrectedCost] MONEY NULL
);
CREATE TABLE [dbo].[AssetCode] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[Attachment] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[UnitLocationID] UNIQUEIDENTIFIER NOT NULL,
	[Code] NVARCHAR(50) NOT NULL,
	[Path] NVARCHAR(MAX) NOT NULL
);
CREATE TABLE [dbo].[CloseCode] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Desc] NVARCHAR(150) NULL
);
CREATE TABLE [dbo].[Contact] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Hidden] DATETIME NULL,
	[Comment] NVARCHAR(MAX) NULL,
	[BusinessPhone] NVARCHAR(50) NULL,
	[FaxPhone] NVARCHAR(50) NULL,
	[HomePhone] NVARCHAR(50) NULL,
	[PagerPhone] NVARCHAR(50) NULL,
	[MobilePhone] NVARCHAR(50) NULL,
	[Email] NVARCHAR(128) NULL,
	[WebURL] NVARCHAR(MAX) NULL,
	[LocationID] UNIQUEIDENTIFIER NULL,
	[UserID] UNIQUEIDENTIFIER NULL,
	[CultureInfo] NVARCHAR(4) NULL
);
CREATE TABLE [dbo].[CostCenter] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[Demand] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[WorkOrderID] UNIQUEIDENTIFIER NOT NULL,
	[DemandActualCalculationInitValue] TINYINT NOT NULL,
	[WorkOrderExpenseCategoryID] UNIQUEIDENTIFIER NOT NULL,
	[EntryDate] DATETIME NOT NULL,
	[CostEstimate] MONEY NULL,
	[ActualCost] MONEY NOT NULL
);
CREATE TABLE [dbo].[DemandItem] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[DemandID] UNIQUEIDENTIFIER NOT NULL,
	[ItemLocationID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[DemandLaborInside] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[DemandID] UNIQUEIDENTIFIER NOT NULL,
	[LaborInsideID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[DemandLaborOutside] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[DemandMiscellaneousWorkOrderCost] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[DemandID] UNIQUEIDENTIFIER NOT NULL,
	[MiscellaneousWorkOrderCostID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[DemandOtherWorkInside] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[DemandID] UNIQUEIDENTIFIER NOT NULL,
	[OtherWorkInsideID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[DemandOtherWorkOutside] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
-- Each demand with the entry of its work order's expense model for the demand's expense category.
CREATE VIEW [dbo].[DemandWorkOrderExpenseModelEntry] AS
	SELECT [Demand].[Id] AS [Id], [Demand].[Id] AS [DerivedDemandID], [WorkOrderExpenseModelEntry].[Id] AS [WorkOrderExpenseModelEntryID]
	FROM [dbo].[Demand]
	JOIN [dbo].[WorkOrder] ON [WorkOrder].[Id] = [Demand].[WorkOrderID]
	LEFT JOIN [dbo].[WorkOrderExpenseModelEntry] ON [WorkOrderExpenseModelEntry].[WorkOrderExpenseModelID] = [WorkOrder].[WorkOrderExpenseModelID]
		AND [WorkOrderExpenseModelEntry].[WorkOrderExpenseCategoryID] = [Demand].[WorkOrderExpenseCategoryID];
CREATE TABLE [dbo].[Employee] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[ContactID] UNIQUEIDENTIFIER NOT NULL,
	[Hidden] DATETIME NULL,
	[Desc] NVARCHAR(150) NULL,
	[Comment] NVARCHAR(MAX) NULL
);
CREATE TABLE [dbo].[Item] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Hidden] DATETIME NULL,
	[Desc] NVARCHAR(150) NULL,
	[Comment] NVARCHAR(MAX) NULL,
	[ItemCategoryID] UNIQUEIDENTIFIER NULL,
	[UnitOfMeasureID] UNIQUEIDENTIFIER NULL,
	[OnHand] INT NOT NULL,
	[OnReserve] INT NOT NULL,
	[OnOrder] INT NOT NULL,
	[Available] INT NOT NULL,
	[TotalCost] MONEY NOT NULL,
	[UnitCost] MONEY NULL
);
CREATE TABLE [dbo].[ItemAdjustment] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[ItemCategory] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[ItemCountValue] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[ItemCountValueVoid] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[ItemIssue] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[ItemLocation] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(MAX) NULL,
	[Hidden] DATETIME NULL,
	[ItemID] UNIQUEIDENTIFIER NOT NULL,
	[LocationID] UNIQUEIDENTIFIER NOT NULL,
	[ItemPriceID] UNIQUEIDENTIFIER NULL
);
CREATE TABLE [dbo].[ItemPrice] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[ItemTransfer] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[LaborInside] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[EmployeeID] UNIQUEIDENTIFIER NULL,
	[TradeID] UNIQUEIDENTIFIER NULL,
	[Hidden] DATETIME NULL,
	[Desc] NVARCHAR(150) NULL,
	[Comment] NVARCHAR(MAX) NULL,
	[CostCenterID] UNIQUEIDENTIFIER NOT NULL,
	[Cost] MONEY NULL
);
CREATE TABLE [dbo].[Location] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(MAX) NULL,
	[Desc] NVARCHAR(150) NULL,
	[Comment] NVARCHAR(MAX) NULL,
	[GISLocation] VARBINARY(MAX) NULL,
	[GISZoom] TINYINT NULL
);
CREATE TABLE [dbo].[LocationContainment] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[ContainedLocationID] UNIQUEIDENTIFIER NOT NULL,
	[ContainingLocationID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[MiscellaneousWorkOrderCost] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Hidden] DATETIME NULL,
	[Desc] NVARCHAR(150) NULL,
	[Comment] NVARCHAR(MAX) NULL,
	[Cost] MONEY NULL,
	[CostCenterID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[OtherWorkInside] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[EmployeeID] UNIQUEIDENTIFIER NULL,
	[TradeID] UNIQUEIDENTIFIER NULL,
	[Hidden] DATETIME NULL,
	[Desc] NVARCHAR(150) NULL,
	[Comment] NVARCHAR(MAX) NULL,
	[CostCenterID] UNIQUEIDENTIFIER NOT NULL,
	[Cost] MONEY NULL
);
CREATE TABLE [dbo].[Ownership] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[PMGenerationBatch] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[POLineItem] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[PermanentItemLocation] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[ActualItemLocationID] UNIQUEIDENTIFIER NOT NULL,
	[ExternalTag] NVARCHAR(50) NULL,
	[Minimum] INT NOT NULL,
	[Maximum] INT NOT NULL,
	[CurrentItemCountValueID] UNIQUEIDENTIFIER NULL
);
CREATE TABLE [dbo].[PermanentStorage] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[RelativeLocationID] UNIQUEIDENTIFIER NOT NULL,
	[Rank] SMALLINT NULL
);
-- Permissions: a User's Principal (Principal.UserID) holds Roles through UserRole rows; each
-- Permission row grants its Role every right whose name matches PermissionPathPattern.
CREATE TABLE [dbo].[Permission] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[RoleID] UNIQUEIDENTIFIER NOT NULL,
	[PermissionPathPattern] NVARCHAR(MAX) NOT NULL
);
CREATE TABLE [dbo].[PlainRelativeLocation] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[RelativeLocationID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[PostalAddress] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Hidden] DATETIME NULL,
	[LocationID] UNIQUEIDENTIFIER NOT NULL,
	[Address1] NVARCHAR(30) NULL,
	[Address2] NVARCHAR(30) NULL,
	[City] NVARCHAR(30) NULL,
	[Territory] NVARCHAR(30) NULL,
	[Country] NVARCHAR(30) NULL,
	[PostalCode] NVARCHAR(10) NULL
);
CREATE TABLE [dbo].[Principal] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[UserID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[Project] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Desc] NVARCHAR(150) NULL
);
CREATE TABLE [dbo].[PurchaseOrder] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[PurchaseOrderAssignee] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[PurchaseOrderAssigneeStatistics] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[PurchaseOrderState] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[PurchaseOrderStateHistory] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[RationalizedInventoryActivityDeltas] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[AccountingTransactionID] UNIQUEIDENTIFIER NOT NULL,
	[ItemLocationID] UNIQUEIDENTIFIER NOT NULL,
	[EffectiveDate] DATETIME NOT NULL,
	[Quantity] INT NULL,
	[Cost] MONEY NULL
);
CREATE TABLE [dbo].[ReceiveItemNonPO] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[ReceiveItemPO] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[RelativeLocation] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Hidden] DATETIME NULL,
	[ExternalTag] NVARCHAR(50) NULL,
	[ContainingLocationID] UNIQUEIDENTIFIER NOT NULL,
	[LocationID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[Request] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Number] NVARCHAR(20) NOT NULL,
	[Subject] NVARCHAR(100) NOT NULL,
	[Description] NVARCHAR(MAX) NULL,
	[Comment] NVARCHAR(MAX) NULL,
	[RequestorID] UNIQUEIDENTIFIER NOT NULL,
	[RequestPriorityID] UNIQUEIDENTIFIER NULL,
	[UnitLocationID] UNIQUEIDENTIFIER NULL,
	[AccessCodeID] UNIQUEIDENTIFIER NULL,
	[CurrentRequestStateHistoryID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[RequestAssignee] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[ContactID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[RequestAssigneeStatistics] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[RequestPriority] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Desc] NVARCHAR(150) NULL
);
CREATE TABLE [dbo].[RequestState] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Desc] NVARCHAR(150) NULL,
	[FilterAsInProgress] BIT NULL,
	[FilterAsNew] BIT NULL,
	[FilterAsClosed] BIT NULL
);
CREATE TABLE [dbo].[RequestStateHistory] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[RequestID] UNIQUEIDENTIFIER NOT NULL,
	[EffectiveDate] DATETIME NOT NULL,
	[UserID] UNIQUEIDENTIFIER NULL,
	[RequestStateID] UNIQUEIDENTIFIER NOT NULL,
	[RequestStateHistoryStatusID] UNIQUEIDENTIFIER NULL,
	[Comment] NVARCHAR(MAX) NULL,
	[CommentToRequestor] NVARCHAR(MAX) NULL
);
CREATE TABLE [dbo].[RequestStateHistoryStatus] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Desc] NVARCHAR(150) NULL
);
CREATE TABLE [dbo].[RequestedWorkOrder] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[Requestor] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[ContactID] UNIQUEIDENTIFIER NOT NULL,
	[Hidden] DATETIME NULL
);
CREATE TABLE [dbo].[Role] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[Specification] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Desc] NVARCHAR(150) NULL,
	[Comment] NVARCHAR(MAX) NULL,
	[UnitLocationID] UNIQUEIDENTIFIER NOT NULL,
	[SpecificationFormID] UNIQUEIDENTIFIER NOT NULL,
	[ReportText] NVARCHAR(MAX) NULL
);
CREATE TABLE [dbo].[SpecificationData] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[SpecificationForm] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[SpecificationFormField] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[SystemCode] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Desc] NVARCHAR(150) NULL
);
CREATE TABLE [dbo].[TemplateItemLocation] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[TemplateTemporaryStorage] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[TemporaryItemLocation] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[ActualItemLocationID] UNIQUEIDENTIFIER NOT NULL,
	[WorkOrderID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[TemporaryStorage] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[LocationID] UNIQUEIDENTIFIER NOT NULL,
	[ContainingLocationID] UNIQUEIDENTIFIER NOT NULL,
	[WorkOrderID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[Trade] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Hidden] DATETIME NULL,
	[Desc] NVARCHAR(150) NULL,
	[Comment] NVARCHAR(MAX) NULL
);
CREATE TABLE [dbo].[Unit] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[RelativeLocationID] UNIQUEIDENTIFIER NOT NULL,
	[Make] NVARCHAR(50) NULL,
	[Model] NVARCHAR(50) NULL,
	[Serial] NVARCHAR(50) NULL,
	[Drawing] NVARCHAR(50) NULL,
	[UnitUsageID] UNIQUEIDENTIFIER NULL,
	[UnitCategoryID] UNIQUEIDENTIFIER NULL,
	[SystemCodeID] UNIQUEIDENTIFIER NULL
);
CREATE TABLE [dbo].[UnitCategory] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Desc] NVARCHAR(150) NULL
);
CREATE TABLE [dbo].[UnitOfMeasure] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[UnitUsage] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Desc] NVARCHAR(150) NULL
);
CREATE TABLE [dbo].[User] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[UserName] NVARCHAR(50) NOT NULL,
	[ScopeName] NVARCHAR(50) NULL,
	[Hidden] DATETIME NULL
);
CREATE TABLE [dbo].[UserRole] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[PrincipalID] UNIQUEIDENTIFIER NOT NULL,
	[RoleID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[Vendor] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[WorkCategory] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Desc] NVARCHAR(150) NULL
);
CREATE TABLE [dbo].[WorkOrder] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Number] NVARCHAR(20) NOT NULL,
	[UnitLocationID] UNIQUEIDENTIFIER NOT NULL,
	[PMGenerationBatchID] UNIQUEIDENTIFIER NULL,
	[CurrentWorkOrderStateHistoryID] UNIQUEIDENTIFIER NOT NULL,
	[Subject] NVARCHAR(100) NOT NULL,
	[Description] NVARCHAR(MAX) NULL,
	[ClosingComment] NVARCHAR(MAX) NULL,
	[RequestorID] UNIQUEIDENTIFIER NULL,
	[WorkCategoryID] UNIQUEIDENTIFIER NULL,
	[WorkOrderExpenseModelID] UNIQUEIDENTIFIER NOT NULL,
	[AccessCodeID] UNIQUEIDENTIFIER NULL,
	[ProjectID] UNIQUEIDENTIFIER NULL,
	[WorkOrderPriorityID] UNIQUEIDENTIFIER NULL,
	[CloseCodeID] UNIQUEIDENTIFIER NULL,
	[Downtime] DATETIME NULL,
	[StartDateEstimate] DATETIME NOT NULL,
	[EndDateEstimate] DATETIME NOT NULL,
	[SelectPrintFlag] BIT NOT NULL,
	[TotalDemand] MONEY NOT NULL,
	[TotalActual] MONEY NOT NULL,
	[TemporaryStorageEmpty] BIT NOT NULL
);
CREATE TABLE [dbo].[WorkOrderAssignee] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[WorkOrderAssigneeStatisticsID] UNIQUEIDENTIFIER NULL,
	[ContactID] UNIQUEIDENTIFIER NOT NULL,
	[ReceiveNotification] BIT NOT NULL,
	[Comment] NVARCHAR(MAX) NULL
);
CREATE TABLE [dbo].[WorkOrderAssigneeStatistics] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[WorkOrderAssignment] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[WorkOrderAssignmentAll] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[WorkOrderAssignmentID] UNIQUEIDENTIFIER NULL,
	[WorkOrderAssigneeID] UNIQUEIDENTIFIER NOT NULL,
	[WorkOrderID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[WorkOrderExpenseCategory] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[WorkOrderExpenseModel] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
CREATE TABLE [dbo].[WorkOrderExpenseModelEntry] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[WorkOrderExpenseModelID] UNIQUEIDENTIFIER NOT NULL,
	[WorkOrderExpenseCategoryID] UNIQUEIDENTIFIER NOT NULL,
	[CostCenterID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[WorkOrderPriority] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Desc] NVARCHAR(150) NULL
);
CREATE TABLE [dbo].[WorkOrderState] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Hidden] DATETIME NULL,
	[Desc] NVARCHAR(150) NULL,
	[Comment] NVARCHAR(MAX) NULL,
	[DemandCountsActive] BIT NOT NULL,
	[TemporaryStorageActive] BIT NOT NULL,
	[CanModifyDemands] BIT NOT NULL,
	[CanModifyActuals] BIT NOT NULL,
	[CanModifyPOLines] BIT NOT NULL,
	[CanModifyChargebacks] BIT NOT NULL,
	[CanModifyChargebackLines] BIT NOT NULL,
	[CanModifyDefinitionFields] BIT NOT NULL,
	[CanModifyOperationalFields] BIT NOT NULL,
	[AffectsFuturePMGeneration] BIT NOT NULL,
	[FilterAsOpen] BIT NULL,
	[FilterAsClosed] BIT NULL,
	[FilterAsVoid] BIT NULL,
	[FilterAsDraft] BIT NULL
);
CREATE TABLE [dbo].[WorkOrderStateHistory] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[EntryDate] DATETIME NOT NULL,
	[EffectiveDate] DATETIME NOT NULL,
	[UserID] UNIQUEIDENTIFIER NULL,
	[EffectiveDateReadonly] BIT NOT NULL,
	[WorkOrderID] UNIQUEIDENTIFIER NOT NULL,
	[WorkOrderStateID] UNIQUEIDENTIFIER NOT NULL,
	[WorkOrderStateHistoryStatusID] UNIQUEIDENTIFIER NULL,
	[Comment] NVARCHAR(MAX) NULL
);
CREATE TABLE [dbo].[WorkOrderStateHistoryStatus] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Code] NVARCHAR(50) NOT NULL,
	[Desc] NVARCHAR(150) NULL
);
CREATE TABLE [dbo].[WorkOrderStateTransition] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Operation] NVARCHAR(150) NULL,
	[OperationHint] NVARCHAR(150) NULL,
	[CanTransitionWithoutUI] BIT NOT NULL,
	[FromStateID] UNIQUEIDENTIFIER NULL,
	[ToStateID] UNIQUEIDENTIFIER NULL,
	[Rank] SMALLINT NOT NULL,
	[RightName] NVARCHAR(100) NULL
);
CREATE TABLE [dbo].[WorkOrderTemplate] ([Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY);
-- The database's variables (its version, the oldest application version it accepts), one row each.
CREATE TABLE [dbo].[__Variables] (
	[Name] NVARCHAR(100) NOT NULL PRIMARY KEY,
	[Value] NVARCHAR(MAX) NULL
);
-- The licences the database holds, as entered.
CREATE TABLE [dbo].[License] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[License] NVARCHAR(MAX) NOT NULL
);
INSERT INTO [dbo].[__Variables] ([Name], [Value]) VALUES (N'DBVersion', N'1.0.9.11');
INSERT INTO [dbo].[__Variables] ([Name], [Value]) VALUES (N'MinMBRemoteAppVersion', N'3.4.0.16');
-- Work orders: the quantities demanded, the states, and the transition that closes an open work order.
ALTER TABLE [dbo].[DemandItem] ADD [Quantity] INT NOT NULL DEFAULT 0;
ALTER TABLE [dbo].[DemandLaborInside] ADD [Quantity] DATETIME NOT NULL DEFAULT '1900-01-01';
ALTER TABLE [dbo].[DemandOtherWorkInside] ADD [Quantity] INT NOT NULL DEFAULT 0;
INSERT INTO [dbo].[WorkOrderState] ([Id], [Code], [Desc], [DemandCountsActive], [TemporaryStorageActive], [CanModifyDemands], [CanModifyActuals], [CanModifyPOLines], [CanModifyChargebacks], [CanModifyChargebackLines], [CanModifyDefinitionFields], [CanModifyOperationalFields], [AffectsFuturePMGeneration], [FilterAsOpen], [FilterAsClosed], [FilterAsVoid], [FilterAsDraft])
	VALUES ('EAF985D5-5331-4154-AC71-B7C8A6F9019A', N'Open', N'Work in progress', 1, 1, 1, 1, 1, 1, 1, 0, 1, 1, 1, 0, 0, 0);
INSERT INTO [dbo].[WorkOrderState] ([Id], [Code], [Desc], [DemandCountsActive], [TemporaryStorageActive], [CanModifyDemands], [CanModifyActuals], [CanModifyPOLines], [CanModifyChargebacks], [CanModifyChargebackLines], [CanModifyDefinitionFields], [CanModifyOperationalFields], [AffectsFuturePMGeneration], [FilterAsOpen], [FilterAsClosed], [FilterAsVoid], [FilterAsDraft])
	VALUES ('8C4B26B4-36D9-42F6-B180-333A9EFF4B0F', N'Closed', N'Work completed', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0, 0);
INSERT INTO [dbo].[WorkOrderStateTransition] ([Id], [Operation], [CanTransitionWithoutUI], [FromStateID], [ToStateID], [Rank])
	VALUES ('2A35A98E-3816-4BEF-806C-312D8771644D', N'Close', 0, 'EAF985D5-5331-4154-AC71-B7C8A6F9019A', '8C4B26B4-36D9-42F6-B180-333A9EFF4B0F', 1);
-- Requests: who is assigned to them, the numbers given back by the request counter, the counter's
-- variables (the next number and its format) and the states a request goes through.
CREATE TABLE [dbo].[RequestAssignment] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[RequestAssigneeID] UNIQUEIDENTIFIER NOT NULL,
	[RequestID] UNIQUEIDENTIFIER NOT NULL
);
CREATE TABLE [dbo].[SpoiledRequestSequence] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[Sequence] INT NOT NULL
);
INSERT INTO [dbo].[__Variables] ([Name], [Value]) VALUES (N'RequestSequence', N'1');
INSERT INTO [dbo].[__Variables] ([Name], [Value]) VALUES (N'RequestSequenceFormat', N'R{0:D6}');
INSERT INTO [dbo].[RequestState] ([Id], [Code], [Desc], [FilterAsNew], [FilterAsInProgress], [FilterAsClosed]) VALUES ('2E8A2A10-4A4E-4F0B-9A35-2C1D1D6A0001', N'New', N'New request', 1, 0, 0);
INSERT INTO [dbo].[RequestState] ([Id], [Code], [Desc], [FilterAsNew], [FilterAsInProgress], [FilterAsClosed]) VALUES ('2E8A2A10-4A4E-4F0B-9A35-2C1D1D6A0002', N'InProgress', N'Request in progress', 0, 1, 0);
INSERT INTO [dbo].[RequestState] ([Id], [Code], [Desc], [FilterAsNew], [FilterAsInProgress], [FilterAsClosed]) VALUES ('2E8A2A10-4A4E-4F0B-9A35-2C1D1D6A0003', N'Closed', N'Closed request', 0, 0, 1);
GO
-- What awaits each user (the Assignment page): the requests and work orders assigned to the user's
-- contact, counted by the flags of their current state. No purchase order has an assignee here.
CREATE VIEW [dbo].[AttentionStatus] AS
SELECT [U].[Id] AS [Id], [U].[Id] AS [UserID],
	COALESCE([R].[New], 0) AS [NumNewRequests], COALESCE([R].[InProgress], 0) AS [NumInProgressRequests],
	COALESCE([W].[New], 0) AS [NumNewWorkOrders], COALESCE([W].[InProgress], 0) AS [NumInProgressWorkOrders],
	0 AS [NumNewPurchaseOrders], 0 AS [NumInProgressPurchaseOrders]
FROM [dbo].[User] AS [U]
LEFT JOIN (SELECT [C].[UserID] AS [UserID],
		SUM(CASE WHEN [S].[FilterAsNew] = 1 THEN 1 ELSE 0 END) AS [New],
		SUM(CASE WHEN [S].[FilterAsInProgress] = 1 THEN 1 ELSE 0 END) AS [InProgress]
	FROM [dbo].[Contact] AS [C]
	JOIN [dbo].[RequestAssignee] AS [E] ON [E].[ContactID] = [C].[Id]
	JOIN [dbo].[RequestAssignment] AS [A] ON [A].[RequestAssigneeID] = [E].[Id]
	JOIN [dbo].[Request] AS [Q] ON [Q].[Id] = [A].[RequestID]
	JOIN [dbo].[RequestStateHistory] AS [H] ON [H].[Id] = [Q].[CurrentRequestStateHistoryID]
	JOIN [dbo].[RequestState] AS [S] ON [S].[Id] = [H].[RequestStateID]
	GROUP BY [C].[UserID]) AS [R] ON [R].[UserID] = [U].[Id]
LEFT JOIN (SELECT [C].[UserID] AS [UserID],
		SUM(CASE WHEN [S].[FilterAsDraft] = 1 THEN 1 ELSE 0 END) AS [New],
		SUM(CASE WHEN [S].[FilterAsOpen] = 1 THEN 1 ELSE 0 END) AS [InProgress]
	FROM [dbo].[Contact] AS [C]
	JOIN [dbo].[WorkOrderAssignee] AS [E] ON [E].[ContactID] = [C].[Id]
	JOIN [dbo].[WorkOrderAssignmentAll] AS [A] ON [A].[WorkOrderAssigneeID] = [E].[Id]
	JOIN [dbo].[WorkOrder] AS [O] ON [O].[Id] = [A].[WorkOrderID]
	JOIN [dbo].[WorkOrderStateHistory] AS [H] ON [H].[Id] = [O].[CurrentWorkOrderStateHistoryID]
	JOIN [dbo].[WorkOrderState] AS [S] ON [S].[Id] = [H].[WorkOrderStateID]
	GROUP BY [C].[UserID]) AS [W] ON [W].[UserID] = [U].[Id];
GO
