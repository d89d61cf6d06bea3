-- Mst_Sp_Subscribe: newsletter subscribers (class Subscribe).

-- @Action: SaveNewSubscribeData
INSERT INTO Subscribe (EmailID, PostedDate) VALUES (@EmailID, @PostedDate);

-- @Action: SelectAllSubscriptiondata
SELECT SubscribeID, Name, EmailID, PostedDate FROM Subscribe ORDER BY PostedDate DESC, SubscribeID DESC;

-- @Action: SelectRecent5Subscriptiondata
SELECT SubscribeID, Name, EmailID, PostedDate FROM Subscribe ORDER BY PostedDate DESC, SubscribeID DESC LIMIT 5;

-- @Action: SelectAllSubscribeUserDataFormail
SELECT SubscribeID, EmailID FROM Subscribe ORDER BY EmailID;

-- @Action: ExportEmailIDsintoExcel
SELECT EmailID, PostedDate FROM Subscribe ORDER BY SubscribeID;

-- @Action: DeleteSubscriptionDataBySubscriptionID
DELETE FROM Subscribe WHERE SubscribeID = @SubscribeID;
