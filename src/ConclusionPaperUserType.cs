/*
 * Saves, reads and deletes the pairings between a conclusion paper and user types through the
 * stored procedure Mst_Sp_ConclusionPaperUserType, keyed by ConclusionPaperID. Callers set
 * ConclusionPaperID, plus UserTypeID for a save, then call a method. Each method builds an
 * @Action-headed SqlParameter array, passes it to the shared Connect object, publishes any
 * exception to ManageException rather than rethrowing, and calls Disconnect in finally. A save
 * carries a single UserTypeID, so storing several user types for one paper takes one save call per
 * type.
 */
using System;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
namespace Component
{
    public class ConclusionPaperUserType
    {
        /// <summary>
        /// Shared by the three methods of this instance; each calls Disconnect on it in finally.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        Utility.ManageException ObjEx = new Utility.ManageException();

        int _ConclusionPaperUserTypeID = 0;
        int _ConclusionPaperID = 0;
        int _UserTypeID = 0;
        int _activeStatus = 0;

        string _updatedBy = string.Empty;
        DateTime _updatedOn = DateTime.UtcNow;
        public ConclusionPaperUserType()
        { }
        #region Public Properties
        public int ConclusionPaperUserTypeID {
            get {
                return _ConclusionPaperUserTypeID;
            }
            set {
                _ConclusionPaperUserTypeID = value;
            }
        }
        public int ConclusionPaperID {
            get {
                return _ConclusionPaperID;
            }
            set {
                _ConclusionPaperID = value;
            }
        }
        public int UserTypeID {
            get {
                return _UserTypeID;
            }
            set {
                _UserTypeID = value;
            }
        }
        public int ActiveStatus {
            get {
                return _activeStatus;
            }
            set {
                _activeStatus = value;
            }
        }
        public string UpdatedBy {
            get {
                return _updatedBy;
            }
            set {
                _updatedBy = value;
            }
        }
        public DateTime UpdatedOn {
            get {
                return _updatedOn;
            }
            set {
                _updatedOn = value;
            }
        }
        #endregion
        #region  Public Methods
        /// <summary>
        /// Sends one UserTypeID and ConclusionPaperID pair; both default to 0, so set both first.
        /// Returns ExcuteProce's int, or 0 after a caught exception.
        /// </summary>
        public int SaveConclusionPaperUserType()
        {
            SqlParameter[] Param = new SqlParameter[3];
            try
            {
                Param[0] = new SqlParameter("@Action", "SaveConclusionPaperUserType");
                Param[1] = new SqlParameter("@UserTypeID", UserTypeID);
                Param[2] = new SqlParameter("@ConclusionPaperID", ConclusionPaperID);
                return ObjSql.ExcuteProce("Mst_Sp_ConclusionPaperUserType", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveConclusionPaperUserType()", ex);

            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Returns the reader for the rows of the current ConclusionPaperID, or null when
        /// GetDatareaderProc threw; check for null before reading.
        /// </summary>
        public SqlDataReader SelectConclusionPaperUserTypeDataByConclusionPaperID()
        {
            SqlParameter[] Param = new SqlParameter[2];
            try
            {
                Param[0] = new SqlParameter("@Action", "SelectConclusionPaperUserTypeDataByConclusionPaperID");
                Param[1] = new SqlParameter("@ConclusionPaperID", ConclusionPaperID);
                return ObjSql.GetDatareaderProc("Mst_Sp_ConclusionPaperUserType", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectConclusionPaperUserTypeDataByConclusionPaperID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();

            }
            return null;
        }
        /// <summary>
        /// No UserTypeID is sent, so which rows are removed can depend only on the paper ID; with
        /// ConclusionPaperID unset, 0 is sent, and 0 is also the result after a caught exception.
        /// </summary>
        public int DeleteConclusionPaperUserTypeDataByConclusionPaperID()
        {
            SqlParameter[] Param = new SqlParameter[2];
            try
            {
                Param[0] = new SqlParameter("@Action", "DeleteConclusionPaperUserTypeDataByConclusionPaperID");
                Param[1] = new SqlParameter("@ConclusionPaperID", ConclusionPaperID);
                return ObjSql.ExcuteProce("Mst_Sp_ConclusionPaperUserType", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeleteConclusionPaperUserTypeDataByConclusionPaperID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;

        }
        #endregion
    }
}
