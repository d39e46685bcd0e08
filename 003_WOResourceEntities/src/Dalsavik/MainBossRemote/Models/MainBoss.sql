CREATE TABLE [dbo].[User] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[UserName] NVARCHAR(50) NOT NULL,
	[ScopeName] NVARCHAR(50) NULL,
	[Hidden] DATETIME NULL
);

CREATE TABLE [dbo].[AttentionStatus] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
	[UserID] UNIQUEIDENTIFIER NOT NULL,
	[NumNewRequests] INT NULL,
	[NumInProgressRequests] INT NULL,
	[NumNewWorkOrders] INT NULL,
	[NumInProgressWorkOrders] INT NULL,
	[NumNewPurchaseOrders] INT NULL,
	[NumInProgressPurchaseOrders] INT NULL
);
