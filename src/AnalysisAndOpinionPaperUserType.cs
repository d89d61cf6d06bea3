/*
 * Holds a paper ID and a user type ID and sends them through the stored procedure
 * Mst_Sp_AnalysisAndOpinionPaperUserType, choosing the branch by the @Action string. One method
 * saves a single paper and user-type pair, and the other two read or delete by paper ID alone.
 * Each method catches exceptions into ManageException.PublishError, returns 0 or null instead of
 * throwing, and calls Disconnect in finally.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace Component
{
    public class AnalysisAndOpinionPaperUserType
    {
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        Utility.ManageException ObjEx = new Utility.ManageException();
       
        #region Variable Declaration

        /// <summary>
        /// The methods below send only the paper ID and UserTypeID; the other fields are held on
        /// the object but are never passed to the procedure.
        /// </summary>
        int _AnalysisAndOpinionPaperUserTypeID = 0;
        int _AnalysisAndOpinionPaperID = 0;
        int _UserTypeID = 0;
        int _activeStatus = 0;
        string _updatedBy = string.Empty;
        DateTime _updatedOn = DateTime.UtcNow;

        #endregion

        #region Constructors

        public AnalysisAndOpinionPaperUserType()
        {
        }

        #endregion

        #region Properties

        public int AnalysisAndOpinionPaperUserTypeID
        {
            get { return _AnalysisAndOpinionPaperUserTypeID; }
            set { _AnalysisAndOpinionPaperUserTypeID = value; }
        }

        public int AnalysisAndOpinionPaperID
        {
            get { return _AnalysisAndOpinionPaperID; }
            set { _AnalysisAndOpinionPaperID = value; }
        }

        public int UserTypeID
        {
            get { return _UserTypeID; }
            set { _UserTypeID = value; }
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
        #endregion

        #region Methods

        /// <summary>
        /// Saves one pair per call, so giving a paper several user types takes one call per
        /// UserTypeID, with that property changed between calls. It returns the int from
        /// ExcuteProce, or 0 after a caught exception.
        /// </summary>
        public int SaveAnalysisAndOpinionPaperUserType()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "SaveAnalysisAndOpinionPaperUserType");

                param[1] = new SqlParameter("@UserTypeID", UserTypeID);
                param[2] = new SqlParameter("@AnalysisAndOpinionPaperID", AnalysisAndOpinionPaperID);
               
                return ObjSql.ExcuteProce("Mst_Sp_AnalysisAndOpinionPaperUserType", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveAnalysisAndOpinionPaperUserType()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Sends only the paper ID and returns the reader, or null when an exception was caught.
        /// </summary>
        public SqlDataReader SelectAnalysisAndOpinionPaperUserTypeDataByAnalysisAndOpinionPaperID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAnalysisAndOpinionPaperUserTypeDataByAnalysisAndOpinionPaperID");
                param[1] = new SqlParameter("@AnalysisAndOpinionPaperID", AnalysisAndOpinionPaperID);
               
                return ObjSql.GetDatareaderProc("Mst_Sp_AnalysisAndOpinionPaperUserType", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAnalysisAndOpinionPaperUserTypeDataByAnalysisAndOpinionPaperID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// Sends only the paper ID and no user type, so the procedure decides what to remove from
        /// the paper ID alone; if the ID is left at its default, it receives 0.
        /// </summary>
        public int DeleteAnalysisAndOpinionPaperUserTypeDataByAnalysisAndOpinionPaperID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "DeleteAnalysisAndOpinionPaperUserTypeDataByAnalysisAndOpinionPaperID");
                param[1] = new SqlParameter("@AnalysisAndOpinionPaperID", AnalysisAndOpinionPaperID);

                return ObjSql.ExcuteProce("Mst_Sp_AnalysisAndOpinionPaperUserType", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeleteAnalysisAndOpinionPaperUserTypeDataByAnalysisAndOpinionPaperID()", ex);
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
