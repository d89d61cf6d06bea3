/*
 * Keeps one wishlist entry's keys on an instance and passes them to the Mst_Sp_CustomerWishList
 * stored procedure, with each method sending its own @Action value. Adding, selecting and deleting
 * by pair all send the same trio of CustomerID, WishListType and WishListID. Listing takes only
 * CustomerID, and the front-end delete takes only CustomerWishListID. Each method publishes any
 * exception through ObjEx and returns 0 or null, and ObjSql.Disconnect runs in finally on both
 * paths.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Utility;
using System.Security.Cryptography;

namespace Component
{
    public class CustomerWishlist
    {
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        Utility.ManageException ObjEx = new Utility.ManageException();

        private int _customerWishListID = 0;
        private int _customerID = 0;
        /// <summary>
        /// WishListType is a free string sent unchanged by the add, select and delete-by-pair
        /// methods, so callers should pass identical text to each of them for the same entry.
        /// </summary>
        private string _wishListType = string.Empty;
        private int _wishListID = 0;
        private DateTime _postedDate = DateTime.UtcNow;
        private DateTime _updatedOn = DateTime.UtcNow;
        private string _updatedBy = string.Empty;

        public int CustomerWishListID
        {
            set { _customerWishListID = value; }
            get { return _customerWishListID; }
        }
        public int CustomerID
        {
            set { _customerID = value; }
            get { return _customerID; }
        }
        public string WishListType
        {
            set { _wishListType = value; }
            get { return _wishListType; }
        }
        public int WishListID
        {
            set { _wishListID = value; }
            get { return _wishListID; }
        }
        public DateTime PostedDate
        {
            set { _postedDate = value; }
            get { return _postedDate; }
        }
        public string UpdatedBy
        {
            set { _updatedBy = value; }
            get { return _updatedBy; }
        }
        public DateTime UpdatedOn
        {
            set { _updatedOn = value; }
            get { return _updatedOn; }
        }

        /// <summary>
        /// Sends the three keys and returns the int from ExcuteProce; 0 is also what an exception
        /// produces, so a 0 result alone does not show success.
        /// </summary>
        public int SaveNewProductOfWishlistCustomerIDWise()
        {
            SqlParameter[] objParam = new SqlParameter[4];
            try
            {
                objParam[0] = new SqlParameter("@Action", "SaveNewProductOfWishlistCustomerIDWise");                
                objParam[1] = new SqlParameter("@CustomerID", CustomerID);
                objParam[2] = new SqlParameter("@WishListType", WishListType);
                objParam[3] = new SqlParameter("@WishListID", WishListID);                

                return ObjSql.ExcuteProce("Mst_Sp_CustomerWishList", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveNewCustomerData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Sends the same three keys as the save under a delete action, so an entry is addressed
        /// here exactly as it was when added.
        /// </summary>
        public int DeleteCustomerWishlistByWishListIDAndCustomerID()
        {
            SqlParameter[] objParam = new SqlParameter[4];
            try
            {
                objParam[0] = new SqlParameter("@Action", "DeleteCustomerWishlistByWishListIDAndCustomerID");
                objParam[1] = new SqlParameter("@CustomerID", CustomerID);
                objParam[2] = new SqlParameter("@WishListType", WishListType);
                objParam[3] = new SqlParameter("@WishListID", WishListID);
                                
                return ObjSql.ExcuteProce("Mst_Sp_CustomerWishList", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeleteCustomerWishlistByWishListIDAndCustomerID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Returns the DataSet for the current CustomerID, WishListType and WishListID, or null
        /// after a published error. An empty result and a failure differ only in that the failure
        /// is null.
        /// </summary>
        public DataSet SelectCustomerWishlistByCustomerIDAndWishListID()
        {
            SqlParameter[] objParam = new SqlParameter[4];
            try
            {
                objParam[0] = new SqlParameter("@Action", "SelectCustomerWishlistByCustomerIDAndWishListID");
                objParam[1] = new SqlParameter("@CustomerID", CustomerID);
                objParam[2] = new SqlParameter("@WishListType", WishListType);
                objParam[3] = new SqlParameter("@WishListID", WishListID);

                return ObjSql.GetDsetProc("Mst_Sp_CustomerWishList", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectCustomerWishlistByCustomerIDAndWishListID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        /// <summary>
        /// Only CustomerID is sent, so WishListType and WishListID left on the instance from
        /// earlier calls have no effect here.
        /// </summary>
        public DataSet SelectAllWishlistDataByCustomerID()
        {
            SqlParameter[] objParam = new SqlParameter[2];
            try
            {
                objParam[0] = new SqlParameter("@Action", "SelectAllWishlistDataByCustomerID");
                objParam[1] = new SqlParameter("@CustomerID", CustomerID);

                return ObjSql.GetDsetProc("Mst_Sp_CustomerWishList", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllWishlistDataByCustomerID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        /// <summary>
        /// Uses CustomerWishListID alone, and CustomerID is not among the parameters sent; a
        /// default instance sends 0.
        /// </summary>
        public int DeleteCustomerWishlistByCustomerWishListIDForFrontEnd()
        {
            SqlParameter[] objParam = new SqlParameter[2];
            try
            {
                objParam[0] = new SqlParameter("@Action", "DeleteCustomerWishlistByCustomerWishListIDForFrontEnd");
                objParam[1] = new SqlParameter("@CustomerWishListID", CustomerWishListID);

                return ObjSql.ExcuteProce("Mst_Sp_CustomerWishList", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeleteCustomerWishlistByCustomerWishListIDForFrontEnd()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
    }
}
