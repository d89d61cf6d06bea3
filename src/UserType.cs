/*
 * Reads and writes user-type records through the stored procedure Mst_Sp_UserType, using the
 * Connect helper. Callers set properties such as UserTypeID, UserTypeName, DisplayOrder or
 * UpdatedBy, then call one method. That method builds SqlParameters from those properties plus an
 * @Action string and passes them to a Connect routine: a grid or drop-down binder, a data reader,
 * a DataSet, or an int-returning execute. Exceptions are handed to ManageException.PublishError
 * and swallowed, and the method then returns 0, null or nothing. Disconnect runs in every finally
 * block.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Utility;
namespace Component
{
    public class UserType
    {
        /// <summary>
        /// Shared by every method of the instance and disconnected at the end of each call.
        /// </summary>
        Connect ObjSql = new Connect();
        CommanFunction ObjComm = new CommanFunction();
        ManageException ObjEx = new ManageException();

        public UserType()
        {
        }
        /// <summary>
        /// Defaults are 0 and string.Empty, which are sent as those values when a property is never
        /// set.
        /// </summary>
        private int _UserTypeID = 0;
        private string _UserTypeName = string.Empty;
        private string _UserTypeNameURL = string.Empty;
        private int _displayOrder = 0;
        private int _activeStatus = 0;
        private string _updatedBy = string.Empty;
        private DateTime _updatedOn = DateTime.UtcNow;
        private string _metaTitle = string.Empty;
        private string _metaKeywords = string.Empty;
        private string _metaDescriptions = string.Empty;
        private string _MetaSchema = string.Empty;
        /// <summary>
        /// Must be set before the by-ID select, update, display-order and delete calls; otherwise
        /// they send 0.
        /// </summary>
        public int UserTypeID
        {
            get { return _UserTypeID; }
            set { _UserTypeID = value; }
        }
        public string UserTypeName
        {
            get { return _UserTypeName; }
            set { _UserTypeName = value; }
        }
        public string UserTypeNameURL
        {
            get { return _UserTypeNameURL; }
            set { _UserTypeNameURL = value; }
        }
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set { _displayOrder = value; }
        }
        public int ActiveStatus
        {
            get { return _activeStatus; }
            set { _activeStatus = value; }
        }
        public string UpdatedBy
        {
            get { return _updatedBy; }
            set { _updatedBy = value; }
        }
        public DateTime UpdatedOn
        {
            get { return _updatedOn; }
            set { _updatedOn = value; }
        }
        public string MetaTitle
        {
            get { return _metaTitle; }
            set { _metaTitle = value; }
        }
        public string MetaKeywords
        {
            get { return _metaKeywords; }
            set { _metaKeywords = value; }
        }
        public string MetaDescriptions
        {
            get { return _metaDescriptions; }
            set { _metaDescriptions = value; }
        }
        public string MetaSchema
        {
            get { return _MetaSchema; }
            set { _MetaSchema = value; }
        }

        /// <summary>
        /// Passes UserTypeName and UpdatedBy with the action, and lets GdBind_SNO bind the given
        /// grid. The method has no return value, and a failure is visible only through
        /// PublishError.
        /// </summary>
        public void SelectAllUserType(GridView UserTypeGrid)
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllUserType");
                param[1] = new SqlParameter("@UserTypeName", UserTypeName);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.GdBind_SNO(UserTypeGrid, "Mst_Sp_UserType", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAll()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// Sends only the action. DdBing gets the literal column names "UserTypeName" and
        /// "UserTypeID" for the list; the string arguments of the same names are not sent.
        /// </summary>
        public void SelectAllUserTypeForDD(DropDownList DdUserType, string UserTypeName, string UserTypeID)
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllUserTypeForDD");
                ObjSql.DdBing(DdUserType, "Mst_Sp_UserType", "UserTypeName", "UserTypeID", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure BindDdUserType()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        /// <summary>
        /// Returns the reader from GetDatareaderProc, with Disconnect running in finally before the
        /// caller gets the reader. It returns null if an exception was caught.
        /// </summary>
        public SqlDataReader SelectUserTypeByID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectUserTypeByID");
                param[1] = new SqlParameter("@UserTypeID", UserTypeID);
                return ObjSql.GetDatareaderProc("Mst_Sp_UserType", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure GetUserTypeData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        /// <summary>
        /// Sends UserTypeName, DisplayOrder, ActiveStatus, UserTypeNameURL and UpdatedBy.
        /// Parameters bind by name, so their order in the array does not matter. The method returns
        /// ExcuteProce's int, or 0 on failure.
        /// </summary>
        public int SaveNewUserType()
        {
            SqlParameter[] param = new SqlParameter[6];
            try
            {
                param[0] = new SqlParameter("@Action", "SaveNewUserType");
                param[1] = new SqlParameter("@UserTypeName", UserTypeName);
                param[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                param[3] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[4] = new SqlParameter("@UserTypeNameURL", UserTypeNameURL);
                param[5] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_UserType", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveUserType()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Sends the ID, name, URL, order, status, UpdatedBy and UpdatedOn. Because UpdatedOn
        /// defaults to construction time, an instance created at 09:00 UTC and saved at 09:30 sends
        /// 09:00 unless UpdatedOn is reassigned.
        /// </summary>
        public int UpdateUserTypeByID()
        {
            SqlParameter[] param = new SqlParameter[8];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateUserTypeByID");
                param[1] = new SqlParameter("@UserTypeID", UserTypeID);
                param[2] = new SqlParameter("@UserTypeName", UserTypeName);
                param[3] = new SqlParameter("@UserTypeNameURL", UserTypeNameURL);
                param[4] = new SqlParameter("@DisplayOrder", DisplayOrder);
                param[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[6] = new SqlParameter("@Updatedby", UpdatedBy);
                param[7] = new SqlParameter("@Updatedon", UpdatedOn);
                return ObjSql.ExcuteProce("Mst_Sp_UserType", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateUserTypeByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Reads only UserTypeID and DisplayOrder. Returns ExcuteProce's int, or 0 on failure.
        /// </summary>
        public int UpdateUserTypeDisplayOrder()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateUserTypeDisplayOrder");
                param[1] = new SqlParameter("@UserTypeID", UserTypeID);
                param[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                return ObjSql.ExcuteProce("Mst_Sp_UserType", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateMainMenuDisplayOrder()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Sends only UserTypeID, so set it before calling. Returns 0 if an exception was caught.
        /// </summary>
        public int DeletUserTypeByID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "DeletUserTypeByID");
                param[1] = new SqlParameter("@UserTypeID", UserTypeID);
                return ObjSql.ExcuteProce("Mst_Sp_UserType", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeletUserTypeByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Sends UserTypeName and UpdatedBy, the pair SelectAllUserType also sends, and returns
        /// ExcuteProce's int, or 0 on failure.
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                param[1] = new SqlParameter("@UserTypeName", UserTypeName);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_UserType", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateStatusInBulkByAdmin()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Uses ExcuteProce like the write methods and returns its int. A caught exception also
        /// gives 0, so a result of 0 may mean failure.
        /// </summary>
        public int SelectMaxDisplayOrder()
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectMaxDisplayOrder");
                return ObjSql.ExcuteProce("Mst_Sp_UserType", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectMaxDisplayOrder()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Returns GetDsetProc's DataSet, or null after a caught exception, so check for null
        /// before use.
        /// </summary>
        public DataSet SelectAllUserTypeForAdmin()
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllUserTypeForAdmin");
                return ObjSql.GetDsetProc("Mst_Sp_UserType", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllUserTypeForAdmin()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        /// <summary>
        /// Same pattern with a different action string: a DataSet on success, or null on error.
        /// </summary>
        public DataSet SelectAllActiveUserTypeForAdmin()
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllActiveUserTypeForAdmin");
                return ObjSql.GetDsetProc("Mst_Sp_UserType", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveUserTypeForAdmin()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
    }
}
