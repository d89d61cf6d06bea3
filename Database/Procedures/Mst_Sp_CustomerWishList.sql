-- Mst_Sp_CustomerWishList: the items that customers keep for later (class CustomerWishlist). An
-- item is named by its type and its ID; the same item is not added twice.

-- @Action: SaveNewProductOfWishlistCustomerIDWise
INSERT INTO CustomerWishList (CustomerID, WishListType, WishListID)
SELECT @CustomerID, @WishListType, @WishListID
WHERE NOT EXISTS (SELECT 1 FROM CustomerWishList
                  WHERE CustomerID = @CustomerID AND WishListType = @WishListType AND WishListID = @WishListID);

-- @Action: SelectAllWishlistDataByCustomerID
SELECT * FROM CustomerWishList WHERE CustomerID = @CustomerID ORDER BY PostedDate DESC, CustomerWishListID DESC;

-- @Action: SelectCustomerWishlistByCustomerIDAndWishListID
SELECT * FROM CustomerWishList WHERE CustomerID = @CustomerID AND WishListType = @WishListType AND WishListID = @WishListID;

-- @Action: DeleteCustomerWishlistByWishListIDAndCustomerID
DELETE FROM CustomerWishList WHERE CustomerID = @CustomerID AND WishListType = @WishListType AND WishListID = @WishListID;

-- @Action: DeleteCustomerWishlistByCustomerWishListIDForFrontEnd
DELETE FROM CustomerWishList WHERE CustomerWishListID = @CustomerWishListID;
