CREATE TABLE [dbo].[User] (
	[Id] UNIQUEIDENTIFIER NOT NULL PRIMARY KEY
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
