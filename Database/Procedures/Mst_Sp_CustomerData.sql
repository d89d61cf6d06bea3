-- Mst_Sp_CustomerData: the site's customers, admin and site side (class CustomerData).

-- @Action: SelectAllCustomerData
SELECT CustomerID, CustomerName, CustomerEmailID, CustomerMobileNo, CustomerCompany, CustomerCity, ActiveStatus, RegistrationDate
FROM Customer ORDER BY RegistrationDate DESC, CustomerID DESC;

-- @Action: SelectTop5SelectAllCustomerData
SELECT CustomerID, CustomerName, CustomerEmailID, CustomerMobileNo, RegistrationDate
FROM Customer ORDER BY RegistrationDate DESC, CustomerID DESC LIMIT 5;

-- @Action: SelectAllDataCustomerDataBYAjax
-- Ten rows a page, page 1 first; an empty name does not filter.
SELECT CustomerID, CustomerName, CustomerEmailID, CustomerMobileNo, CustomerCompany, CustomerCity, ActiveStatus, RegistrationDate
FROM Customer
WHERE @CustomerName = '' OR CustomerName LIKE '%' || @CustomerName || '%'
ORDER BY CustomerName, CustomerID
LIMIT 10 OFFSET (MAX(@PageIndex, 1) - 1) * 10;

-- @Action: UpdateDataStatusByAjaxType
-- The selected IDs come comma-separated in WhereIDData.
UPDATE Customer SET ActiveStatus = CAST(@WhereActiveStatus AS int)
WHERE ',' || REPLACE(@WhereIDData, ' ', '') || ',' LIKE '%,' || CustomerID || ',%';

-- @Action: DeleteDataByAjaxType
DELETE FROM Customer WHERE ',' || REPLACE(@WhereIDData, ' ', '') || ',' LIKE '%,' || CustomerID || ',%';

-- @Action: SelectAllCustomerDataForDD
SELECT CustomerID, CustomerName FROM Customer ORDER BY CustomerName;

-- @Action: SelectCustomerByCustomerID
SELECT * FROM Customer WHERE CustomerID = @CustomerID;

-- @Action: UpdateCustomerDataByCustomerIDAdmin
UPDATE Customer SET CustomerName = @CustomerName, CustomerEmailID = @CustomerEmailID, CustomerCompany = @CustomerCompany,
    CustomerCity = @CustomerCity, CustomerModeOfCommunication = @CustomerModeOfCommunication,
    CustomerDesignation = @CustomerDesignation, CustomerMobileNo = @CustomerMobileNo, ActiveStatus = @ActiveStatus,
    CustomerPassword = @CustomerPassword, UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn
WHERE CustomerID = @CustomerID;

-- @Action: DeleteCustomerByCustomerID
-- The feedback and grade stay on record in CustomerDeleted.
INSERT INTO CustomerDeleted (CustomerID, CustomerName, CustomerEmailID, FeedBack, CustomerGrade)
SELECT CustomerID, CustomerName, CustomerEmailID, @FeedBack, @CustomerGrade FROM Customer WHERE CustomerID = @CustomerID;
DELETE FROM Customer WHERE CustomerID = @CustomerID;

-- @Action: SelectAllExportCustomerData
SELECT CustomerName, CustomerEmailID, CustomerMobileNo, CustomerCompany, CustomerDesignation, CustomerCity,
    CustomerModeOfCommunication, ActiveStatus, RegistrationDate
FROM Customer ORDER BY CustomerID;

-- @Action: SaveNewUserSignupData
INSERT INTO Customer (CustomerRegisterBy, CustomerName, CustomerMobileNo, CustomerEmailID, CustomerDesignation, CustomerCompany,
    CustomerPassword, CustomerCity, CustomerModeOfCommunication, ActiveStatus, RegistrationDate)
VALUES (@CustomerRegisterBy, @CustomerName, @CustomerMobileNo, @CustomerEmailID, @CustomerDesignation, @CustomerCompany,
    @CustomerPassword, @CustomerCity, @CustomerModeOfCommunication, @ActiveStatus, @RegistrationDate);

-- @Action: SelectCustomerDataByCustomerEmailIDAndCustomerPassword
SELECT CustomerID, CustomerName, CustomerEmailID, CustomerMobileNo, CustomerDP, ActiveStatus FROM Customer
WHERE CustomerEmailID = @CustomerEmailID AND CustomerPassword = @CustomerPassword;

-- @Action: SelectCustomerPasswordBCustomerEmailIDForForgetPasword
SELECT CustomerID, CustomerName, CustomerEmailID, CustomerPassword FROM Customer WHERE CustomerEmailID = @CustomerEmailID;

-- @Action: SelectCustomerDataByCustomerIDForFront
SELECT CustomerID, CustomerName, CustomerEmailID, CustomerMobileNo, CustomerCompany, CustomerDesignation, CustomerCity,
    CustomerModeOfCommunication, CustomerDP, RegistrationDate
FROM Customer WHERE CustomerID = @CustomerID;

-- @Action: UpdateCustomerDataByCustomerIDfromfrontend
UPDATE Customer SET CustomerName = @CustomerName, CustomerEmailID = @CustomerEmailID, CustomerCompany = @CustomerCompany,
    CustomerCity = @CustomerCity, CustomerDesignation = @CustomerDesignation,
    CustomerModeOfCommunication = @CustomerModeOfCommunication, CustomerMobileNo = @CustomerMobileNo,
    UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn
WHERE CustomerID = @CustomerID;

-- @Action: UpdateCustomerProfileImageByCustomerID
UPDATE Customer SET CustomerDP = @CustomerDP, UpdatedBy = @UpdatedBy WHERE CustomerID = @CustomerID;
