-- Mst_Sp_UserType: the kinds of user that content is shown to (class UserType).

-- @Action: SelectAllUserType
SELECT UserTypeID, UserTypeName, UserTypeNameURL, DisplayOrder, ActiveStatus, UpdatedBy, UpdatedOn FROM UserType
WHERE @UserTypeName = '' OR UserTypeName LIKE '%' || @UserTypeName || '%'
ORDER BY DisplayOrder, UserTypeID;

-- @Action: SelectAllUserTypeForDD
SELECT UserTypeID, UserTypeName FROM UserType ORDER BY UserTypeName;

-- @Action: SelectAllUserTypeForAdmin
SELECT * FROM UserType ORDER BY DisplayOrder, UserTypeID;

-- @Action: SelectAllActiveUserTypeForAdmin
SELECT * FROM UserType WHERE ActiveStatus = 1 ORDER BY DisplayOrder, UserTypeID;

-- @Action: SelectUserTypeByID
SELECT * FROM UserType WHERE UserTypeID = @UserTypeID;

-- @Action: SelectMaxDisplayOrder
SELECT COALESCE(MAX(DisplayOrder), 0) FROM UserType;

-- @Action: SaveNewUserType
INSERT INTO UserType (UserTypeName, DisplayOrder, ActiveStatus, UserTypeNameURL, UpdatedBy)
VALUES (@UserTypeName, @DisplayOrder, @ActiveStatus, @UserTypeNameURL, @UpdatedBy);

-- @Action: UpdateUserTypeByID
UPDATE UserType SET UserTypeName = @UserTypeName, UserTypeNameURL = @UserTypeNameURL, DisplayOrder = @DisplayOrder,
    ActiveStatus = @ActiveStatus, UpdatedBy = @UpdatedBy, UpdatedOn = @UpdatedOn
WHERE UserTypeID = @UserTypeID;

-- @Action: UpdateUserTypeDisplayOrder
UPDATE UserType SET DisplayOrder = @DisplayOrder WHERE UserTypeID = @UserTypeID;

-- @Action: UpdateStatusInBulkByAdmin
-- The selected IDs come comma-separated in UserTypeName, the new status in UpdatedBy.
UPDATE UserType SET ActiveStatus = CAST(@UpdatedBy AS int)
WHERE ',' || REPLACE(@UserTypeName, ' ', '') || ',' LIKE '%,' || UserTypeID || ',%';

-- @Action: DeletUserTypeByID
DELETE FROM UserType WHERE UserTypeID = @UserTypeID;
