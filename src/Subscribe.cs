/*
 * Holds one subscription entry (name, email and two UTC timestamps) and sends list, delete,
 * export, list-box and insert requests to the stored procedure Mst_Sp_Subscribe, each chosen by an
 * @Action string. Callers set SubscribeID or EmailID before the call that reads it. Errors are
 * published through ObjEx and come back as 0, null or no result. ExportEmailIDsintoExcel clears
 * ObjSql and ObjEx when it finishes, so it must be the last call made on an instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using Utility;
using System.Web.UI.WebControls;



namespace Component
{
    public class Subscribe
    {
        Connect ObjSql = new Connect();
        CommanFunction ObjComm = new CommanFunction();
        ManageException ObjEx = new ManageException();

        #region Private Variables

        private int _subscribeID = 0;
        private string _name = string.Empty;
        private string _emailID = string.Empty;
        /// <summary>
        /// Both timestamps are taken in UTC when the object is created, not when it is saved, and
        /// SaveNewSubscribeData sends _postedDate as it stands.
        /// </summary>
        private DateTime _postedDate = DateTime.UtcNow;
        private string _updatedBy = string.Empty;
        private DateTime _updatedOn = DateTime.UtcNow;

        #endregion
        #region------------------Constructor------------------
        public Subscribe()
        {

        }
        #endregion

        #region------------------Methods------------------


        #region------------------Property------------------

        public int SubscribeID
        {
            get { return _subscribeID; }
            set { _subscribeID = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string EmailID
        {
            get { return _emailID; }
            set { _emailID = value; }
        }
        public DateTime PostedDate
        {
            get { return _postedDate; }
            set { _postedDate = value; }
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

        /// <summary>
        /// Only the action is sent; the grid and parameters go to GdBind_SNO, and any exception is
        /// published while the method returns normally.
        /// </summary>
        public void SelectAllSubscriptiondata(GridView SubscribeGrid)
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllSubscriptiondata");
                ObjSql.GdBind_SNO(SubscribeGrid, "Mst_Sp_Subscribe", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectAll()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// Deletes by SubscribeID, which stays 0 unless set, and returns ExcuteProce's int, or 0
        /// after an exception.
        /// </summary>
        public int DeleteSubscriptionDataBySubscriptionID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "DeleteSubscriptionDataBySubscriptionID");
                param[1] = new SqlParameter("@SubscribeID", SubscribeID);
                return ObjSql.ExcuteProce("Mst_Sp_Subscribe", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure DeleteRecord()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Uses GetDsetProc1 rather than GetDsetProc. Its finally block sets ObjSql and ObjEx to
        /// null instead of calling Disconnect. After that, any later method on this instance throws
        /// NullReferenceException in its try, throws again in its catch at ObjEx.PublishError, and
        /// the exception escapes to the caller. Use a fresh Subscribe for any further work.
        /// </summary>
        public DataSet ExportEmailIDsintoExcel()
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {

                param[0] = new SqlParameter("@Action", "ExportEmailIDsintoExcel");

                return ObjSql.GetDsetProc1("Mst_Sp_Subscribe", param);
            }
            catch (Exception Ex)
            {

                ObjEx.PublishError("Error in procedure BindEmailIDsintoExcel()", Ex);
            }
            finally
            {
                param = null;
                ObjSql = null;
                ObjEx = null;
            }

            return null;
        }

        /// <summary>
        /// Fills the list box through LsBing from the SelectAllSubscribeUserDataFormail branch,
        /// passing it the fixed literals "EmailID" and "SubscribeID".
        /// </summary>
        public void SelectAllSubscribeUserDataFormail(ListBox lstCombo, string EmailID, string SubscribeID)
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllSubscribeUserDataFormail");

                ObjSql.LsBing(lstCombo, "Mst_Sp_Subscribe", "EmailID", "SubscribeID", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllSubscribeUserDataFormail()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        /// <summary>
        /// Follows the same pattern as SelectAllSubscriptiondata with a different action; the
        /// procedure decides which rows come back.
        /// </summary>
        public void SelectRecent5Subscriptiondata(GridView SubscribeGrid)
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectRecent5Subscriptiondata");
                ObjSql.GdBind_SNO(SubscribeGrid, "Mst_Sp_Subscribe", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectRecent5Subscriptiondata()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// Inserts using only EmailID and PostedDate; Name, UpdatedBy and UpdatedOn are not sent.
        /// An empty EmailID goes through as an empty string, since nothing checks it here.
        /// </summary>
        public int SaveNewSubscribeData()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "SaveNewSubscribeData");
                param[1] = new SqlParameter("@EmailID", EmailID);

                param[2] = new SqlParameter("@PostedDate", PostedDate);
                return ObjSql.ExcuteProce("Mst_Sp_Subscribe", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SaveSubscribe()", Ex);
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
