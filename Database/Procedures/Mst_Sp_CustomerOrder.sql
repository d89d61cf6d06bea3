-- Mst_Sp_CustomerOrder: customers' orders of reports and their payment (class CustomerOrder).
-- An OrderNo of 0, or an empty TransactionStatus or UpdatedBy, does not filter the lists.

-- @Action: SaveNewOrderNo
-- Gives out the next order number.
INSERT INTO CustomerOrderNo DEFAULT VALUES;
SELECT MAX(OrderNo) FROM CustomerOrderNo;

-- @Action: SaveNewOrderOfCustomer
INSERT INTO CustomerOrder (OrderNo, OrderDate, CustomerID, CustomerName, CustomerMobileNo, CustomerEmailID, CustomerCompanyName,
    CustomerAddress, CustomerState, CustomerGSTNo, BestSellingReportID, BestSellingReportTitle, BestSellingReportCategoryName,
    OrderTotalMRP, OrderTotalGST, OrderTotalPayable, PaymentOption)
VALUES (@OrderNo, @OrderDate, @CustomerID, @CustomerName, @CustomerMobileNo, @CustomerEmailID, @CustomerCompanyName,
    @CustomerAddress, @CustomerState, @CustomerGSTNo, @BestSellingReportID, @BestSellingReportTitle, @BestSellingReportCategoryName,
    @OrderTotalMRP, @OrderTotalGST, @OrderTotalPayable, @PaymentOption);

-- @Action: UpdateCustomerOnlinePaymentStatus
UPDATE CustomerOrder SET TransactionID = @TransactionID, TransactionStatus = @TransactionStatus, InvoiceNo = @InvoiceNo,
    UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn
WHERE OrderNo = @OrderNo;

-- @Action: SelectOrderDetailsByOrderNo
SELECT * FROM CustomerOrder WHERE OrderNo = @OrderNo;

-- @Action: SelectCustomerAndBillingMobileNoOrEmailByOrderNo
-- The customer's own contact, and the billing contact given with the order.
SELECT o.OrderNo, o.CustomerID, c.CustomerName, c.CustomerMobileNo, c.CustomerEmailID,
    o.CustomerName AS BillingName, o.CustomerMobileNo AS BillingMobileNo, o.CustomerEmailID AS BillingEmailID
FROM CustomerOrder o LEFT JOIN Customer c ON c.CustomerID = o.CustomerID
WHERE o.OrderNo = @OrderNo;

-- @Action: SelectAllCustomerOrderDetails
SELECT * FROM CustomerOrder
WHERE (@OrderNo = 0 OR OrderNo = @OrderNo) AND (@TransactionStatus = '' OR TransactionStatus = @TransactionStatus)
  AND (@UpdatedBy = '' OR UpdatedBy = @UpdatedBy)
ORDER BY OrderDate DESC, CustomerOrderID DESC;

-- @Action: ExportEmailIDsintoExcel
SELECT OrderNo, OrderDate, CustomerName, CustomerEmailID, CustomerMobileNo, BestSellingReportTitle, OrderTotalPayable,
    TransactionStatus, InvoiceNo
FROM CustomerOrder
WHERE (@OrderNo = 0 OR OrderNo = @OrderNo) AND (@TransactionStatus = '' OR TransactionStatus = @TransactionStatus)
  AND (@UpdatedBy = '' OR UpdatedBy = @UpdatedBy)
ORDER BY CustomerOrderID;
