/*
 * Wraps one SQL Server stored procedure, Mst_Sp_ConclusionPaperData, for listing, reading,
 * inserting, updating and deleting conclusion paper records. Each public method picks a branch of
 * that procedure by the string it puts in the @Action parameter. A caller first fills the
 * properties on an instance, then calls one method, which copies only the properties it needs into
 * a new SqlParameter array and runs it through the shared ObjSql helper. Every method calls
 * ObjSql.Disconnect in a finally block. Exceptions are not rethrown: they go to
 * ObjEx.PublishError, and the method then returns 0, null or nothing, so callers must treat those
 * results as a possible failure.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
namespace Component
{
    /// <summary>
    /// One instance is both the record's property bag and its data-access object, so it carries the
    /// inputs for whichever method is called next. Properties the caller never sets go to the
    /// procedure with the field defaults declared below.
    /// </summary>
    public class ConclusionPaperData
    {
        /// <summary>
        /// One helper serves every method on this instance. Each method calls its Disconnect in
        /// finally, whether the procedure call succeeded or threw.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        /// <summary>
        /// Receives every exception caught in this class, along with a message text. After it
        /// returns, the method falls through to its default result instead of propagating the
        /// error.
        /// </summary>
        Utility.ManageException ObjEx = new Utility.ManageException();
        /// <summary>
        /// Stays 0 unless the caller sets it. The read, update, delete and front-end methods send
        /// this value as is, so a forgotten assignment sends 0 as the record key.
        /// </summary>
        private int _ConclusionPaperID = 0;
        private int _ConclusionPaperContentID = 0;
        private string _ConclusionPaperTitle = string.Empty;
        private int _ConclusionPaperCategoryID = 0;
        private string _smallImg = string.Empty;
        private string _largeImg = string.Empty;
        private string _smallDescription = string.Empty;
        private string _descriptions = string.Empty;
        private int _activeStatus = 0;
        private string _ConclusionPaperTitleURL = string.Empty;
        /// <summary>
        /// Set when the object is constructed, not when it is saved. A caller that never assigns
        /// PostedDate sends the instance's creation time in UTC; an object built at 10:00 and saved
        /// at 10:10 stores 10:00.
        /// </summary>
        private DateTime _postedDate = DateTime.UtcNow;
        private string _updatedBy = string.Empty;
        /// <summary>
        /// Also fixed at construction time in UTC, and only
        /// UpdateConclusionPaperDataByConclusionPaperID sends it. A long-lived instance that is
        /// updated twice without resetting it sends the same timestamp both times.
        /// </summary>
        private DateTime _updatedOn = DateTime.UtcNow;
        private string _metaTitle = string.Empty;
        private string _metaKeywords = string.Empty;
        private string _metaDescriptions = string.Empty;
        private string _MetaSchema = string.Empty;
        /// <summary>
        /// Sent by the save, update and API save methods and by all three front-end lookups. How
        /// its integer values filter or mark records is decided inside the stored procedure.
        /// </summary>
        private int _DisplayForUserOrPublic = 0;
        public ConclusionPaperData()
        {
        }
        /// <summary>
        /// Read only by SaveNewConclusionPaperDataByAPI; every other method ignores it.
        /// </summary>
        public int ConclusionPaperContentID { get { return _ConclusionPaperContentID; } set { _ConclusionPaperContentID = value; } }
        public string MetaSchema { get { return _MetaSchema; } set { _MetaSchema = value; } }
        public int ConclusionPaperID { get { return _ConclusionPaperID; } set { _ConclusionPaperID = value; } }
        public string ConclusionPaperTitle { get { return _ConclusionPaperTitle; } set { _ConclusionPaperTitle = value; } }
        public int ConclusionPaperCategoryID { get { return _ConclusionPaperCategoryID; } set { _ConclusionPaperCategoryID = value; } }
        public string SmallImg { get { return _smallImg; } set { _smallImg = value; } }
        public string LargeImg { get { return _largeImg; } set { _largeImg = value; } }
        public string SmallDescription { get { return _smallDescription; } set { _smallDescription = value; } }
        public string Descriptions { get { return _descriptions; } set { _descriptions = value; } }
        public int ActiveStatus { get { return _activeStatus; } set { _activeStatus = value; } }
        public string ConclusionPaperTitleURL { get { return _ConclusionPaperTitleURL; } set { _ConclusionPaperTitleURL = value; } }
        public DateTime PostedDate { get { return _postedDate; } set { _postedDate = value; } }
        public string UpdatedBy { get { return _updatedBy; } set { _updatedBy = value; } }
        public DateTime UpdatedOn { get { return _updatedOn; } set { _updatedOn = value; } }
        public string MetaTitle { get { return _metaTitle; } set { _metaTitle = value; } }
        public string MetaKeywords { get { return _metaKeywords; } set { _metaKeywords = value; } }
        public string MetaDescriptions { get { return _metaDescriptions; } set { _metaDescriptions = value; } }
        public int DisplayForUserOrPublic { get { return _DisplayForUserOrPublic; } set { _DisplayForUserOrPublic = value; } }
        /// <summary>
        /// This method will call select all the  ConclusionPaper
        /// </summary>
        public void SelectAllConclusionPaperByConclusionPaperCategoryIDorNot(GridView ConclusionPaperGrid)
        {
            // The array is sized to exactly the four entries filled below. The title, UpdatedBy
            // and category values are sent whatever they hold, including empty strings and 0, and
            // the procedure's branch decides how they narrow the list.
            System.Data.SqlClient.SqlParameter[] Param = new System.Data.SqlClient.SqlParameter[4];
            try
            {
                Param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectAllConclusionPaperByConclusionPaperCategoryIDorNot");
                Param[1] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperTitle", this.ConclusionPaperTitle);
                Param[2] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", this.UpdatedBy);
                Param[3] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperCategoryID", this.ConclusionPaperCategoryID);
                // GdBind_SNO binds the results straight into the grid passed in. Because the
                // method returns nothing, a failure shows only as a grid left unbound and a
                // published error.
                ObjSql.GdBind_SNO(ConclusionPaperGrid, "Mst_Sp_ConclusionPaperData", Param);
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
        /// This method will call procedure for get the ConclusionPaper by its ID
        /// </summary>
        public System.Data.SqlClient.SqlDataReader SelectConclusionPaperDataByConclusionPaperID()
        {
            // Only the action and ConclusionPaperID are sent, so the ID must be set on the
            // instance before the call.
            System.Data.SqlClient.SqlParameter[] Param = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                Param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectConclusionPaperDataByConclusionPaperID");
                Param[1] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperID", this.ConclusionPaperID);
                return ObjSql.GetDatareaderProc("Mst_Sp_ConclusionPaperData", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure GetConclusionPaperData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only when the try block threw, since the try otherwise returns. Callers must
            // check for null before reading.
            return null;
        }
        /// <summary>
        /// Inserts a record from the current property values. ConclusionPaperID,
        /// ConclusionPaperContentID and UpdatedOn are not sent, so whatever they hold has no effect
        /// on this path.
        /// </summary>
        public int SaveNewConclusionPaperData()
        {
            System.Data.SqlClient.SqlParameter[] Param = new System.Data.SqlClient.SqlParameter[16];
            try
            {
                Param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SaveNewConclusionPaperData");
                Param[1] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperCategoryID", this.ConclusionPaperCategoryID);
                Param[2] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperTitle", this.ConclusionPaperTitle);
                Param[3] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperTitleURL", this.ConclusionPaperTitleURL);
                Param[4] = new System.Data.SqlClient.SqlParameter("@SmallImg", this.SmallImg);
                Param[5] = new System.Data.SqlClient.SqlParameter("@SmallDescription", this.SmallDescription);
                Param[6] = new System.Data.SqlClient.SqlParameter("@Descriptions", this.Descriptions);
                Param[7] = new System.Data.SqlClient.SqlParameter("@ActiveStatus", this.ActiveStatus);
                Param[8] = new System.Data.SqlClient.SqlParameter("@PostedDate", this.PostedDate);
                Param[9] = new System.Data.SqlClient.SqlParameter("@MetaTitle", this.MetaTitle);
                Param[10] = new System.Data.SqlClient.SqlParameter("@MetaKeywords", this.MetaKeywords);
                Param[11] = new System.Data.SqlClient.SqlParameter("@MetaDescriptions", this.MetaDescriptions);
                Param[12] = new System.Data.SqlClient.SqlParameter("@LargeImg", this.LargeImg);
                Param[13] = new System.Data.SqlClient.SqlParameter("@MetaSchema", this.MetaSchema);
                Param[14] = new System.Data.SqlClient.SqlParameter("@DisplayForUserOrPublic", this.DisplayForUserOrPublic);
                Param[15] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", this.UpdatedBy);
                // Hands back whatever ExcuteProce returns. The 0 below after an exception cannot
                // be told apart from a 0 that ExcuteProce itself reports.
                return ObjSql.ExcuteProce("Mst_Sp_ConclusionPaperData", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveNewConclusionPaperData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Sends every property except ConclusionPaperContentID, with ConclusionPaperID selecting
        /// the row. Properties the caller did not load before the call go out as their defaults,
        /// such as empty strings, 0 and the construction-time dates.
        /// </summary>
        public int UpdateConclusionPaperDataByConclusionPaperID()
        {
            System.Data.SqlClient.SqlParameter[] Param = new System.Data.SqlClient.SqlParameter[18];
            try
            {
                Param[0] = new System.Data.SqlClient.SqlParameter("@Action", "UpdateConclusionPaperDataByConclusionPaperID");
                Param[1] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperID", this.ConclusionPaperID);
                Param[2] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperCategoryID", this.ConclusionPaperCategoryID);
                Param[3] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperTitle", this.ConclusionPaperTitle);
                Param[4] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperTitleURL", this.ConclusionPaperTitleURL);
                Param[5] = new System.Data.SqlClient.SqlParameter("@SmallImg", this.SmallImg);
                Param[6] = new System.Data.SqlClient.SqlParameter("@SmallDescription", this.SmallDescription);
                Param[7] = new System.Data.SqlClient.SqlParameter("@Descriptions", this.Descriptions);
                Param[8] = new System.Data.SqlClient.SqlParameter("@ActiveStatus", this.ActiveStatus);
                Param[9] = new System.Data.SqlClient.SqlParameter("@PostedDate", this.PostedDate);
                Param[10] = new System.Data.SqlClient.SqlParameter("@Updatedby", this.UpdatedBy);
                Param[11] = new System.Data.SqlClient.SqlParameter("@Updatedon", this.UpdatedOn);
                Param[12] = new System.Data.SqlClient.SqlParameter("@MetaTitle", this.MetaTitle);
                Param[13] = new System.Data.SqlClient.SqlParameter("@MetaKeywords", this.MetaKeywords);
                Param[14] = new System.Data.SqlClient.SqlParameter("@MetaDescriptions", this.MetaDescriptions);
                Param[15] = new System.Data.SqlClient.SqlParameter("@LargeImg", this.LargeImg);
                Param[16] = new System.Data.SqlClient.SqlParameter("@MetaSchema", this.MetaSchema);
                Param[17] = new System.Data.SqlClient.SqlParameter("@DisplayForUserOrPublic", this.DisplayForUserOrPublic);
                // The result comes from ExcuteProce when the call succeeds. The 0 returned after
                // an exception is indistinguishable from a 0 reported by the procedure.
                return ObjSql.ExcuteProce("Mst_Sp_ConclusionPaperData", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateConclusionPaperDataByConclusionPaperID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Sends only ConclusionPaperID. With the default of 0 still in place, the procedure
        /// receives 0 as the key.
        /// </summary>
        public int DeleteConclusionPaperByConclusionPaperID()
        {
            System.Data.SqlClient.SqlParameter[] Param = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                Param[0] = new System.Data.SqlClient.SqlParameter("@Action", "DeleteConclusionPaperByConclusionPaperID");
                Param[1] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperID", this.ConclusionPaperID);
                return ObjSql.ExcuteProce("Mst_Sp_ConclusionPaperData", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeleteConclusionPaperByConclusionPaperID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Returned only after an exception, because the try block returns on success.
            return 0;
        }
        /// <summary>
        /// This method will call procedure for UpdateStatusInBulkByAdmin the  ConclusionPaper
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            // Only the title and UpdatedBy reach the procedure. No record ID or status value is
            // sent, so which rows change, and to what, is decided entirely inside the procedure's
            // UpdateStatusInBulkByAdmin branch.
            System.Data.SqlClient.SqlParameter[] Param = new System.Data.SqlClient.SqlParameter[3];
            try
            {
                Param[0] = new System.Data.SqlClient.SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                Param[1] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperTitle", this.ConclusionPaperTitle);
                Param[2] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", this.UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_ConclusionPaperData", Param);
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
        /// This method will call procedure for add the  ConclusionPaperByAPI
        /// </summary>
        public int SaveNewConclusionPaperDataByAPI()
        {
            // This insert path uses ConclusionPaperContentID instead of ConclusionPaperCategoryID.
            // It also leaves out MetaKeywords, MetaSchema and UpdatedOn, so those properties are
            // ignored here even when set.
            System.Data.SqlClient.SqlParameter[] Param = new System.Data.SqlClient.SqlParameter[14];
            try
            {
                Param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SaveNewConclusionPaperDataByAPI");
                Param[1] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperContentID", this.ConclusionPaperContentID);
                Param[2] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperTitle", this.ConclusionPaperTitle);
                Param[3] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperTitleURL", this.ConclusionPaperTitleURL);
                Param[4] = new System.Data.SqlClient.SqlParameter("@SmallImg", this.SmallImg);
                Param[5] = new System.Data.SqlClient.SqlParameter("@LargeImg", this.LargeImg);
                Param[6] = new System.Data.SqlClient.SqlParameter("@SmallDescription", this.SmallDescription);
                Param[7] = new System.Data.SqlClient.SqlParameter("@Descriptions", this.Descriptions);
                Param[8] = new System.Data.SqlClient.SqlParameter("@ActiveStatus", this.ActiveStatus);
                Param[9] = new System.Data.SqlClient.SqlParameter("@DisplayForUserOrPublic", this.DisplayForUserOrPublic);
                Param[10] = new System.Data.SqlClient.SqlParameter("@PostedDate", this.PostedDate);
                Param[11] = new System.Data.SqlClient.SqlParameter("@Updatedby", this.UpdatedBy);
                Param[12] = new System.Data.SqlClient.SqlParameter("@MetaDescriptions", this.MetaDescriptions);
                Param[13] = new System.Data.SqlClient.SqlParameter("@MetaTitle", this.MetaTitle);
                // Same result handling as the other writes: ExcuteProce's value on success, 0
                // after a caught exception.
                return ObjSql.ExcuteProce("Mst_Sp_ConclusionPaperData", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveNewConclusionPaperDataByAPI()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        public System.Data.DataSet SelectAllActiveConclusionPaperDataForFrontEndListing()
        {
            // Filters the front-end list by DisplayForUserOrPublic and category, and also sends
            // UpdatedBy. All three are passed even at their defaults of 0 and an empty string.
            System.Data.SqlClient.SqlParameter[] Param = new System.Data.SqlClient.SqlParameter[4];
            try
            {
                Param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectAllActiveConclusionPaperDataForFrontEndListing");
                Param[1] = new System.Data.SqlClient.SqlParameter("@DisplayForUserOrPublic", this.DisplayForUserOrPublic);
                Param[2] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperCategoryID", this.ConclusionPaperCategoryID);
                Param[3] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", this.UpdatedBy);
                // A DataSet with empty tables means the procedure found nothing. Null, returned
                // further down, means an exception was caught and published, so callers should
                // handle the two cases separately.
                return ObjSql.GetDsetProc("Mst_Sp_ConclusionPaperData", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveConclusionPaperDataForFrontEndListing()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        /// <summary>
        /// The URL comes from the argument, which hides the ConclusionPaperTitleURL property inside
        /// this method. Setting the property before the call does not change what is sent.
        /// </summary>
        public int SelectConclusionPaperIDbyCategoryIDAndNameURL(string ConclusionPaperTitleURL)
        {
            System.Data.SqlClient.SqlParameter[] Param = new System.Data.SqlClient.SqlParameter[4];
            try
            {
                Param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectConclusionPaperIDbyCategoryIDAndNameURL");
                Param[1] = new System.Data.SqlClient.SqlParameter("@DisplayForUserOrPublic", this.DisplayForUserOrPublic);
                Param[2] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperCategoryID", this.ConclusionPaperCategoryID);
                Param[3] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperTitleURL", ConclusionPaperTitleURL);
                // If GetScalarProc returns null, Convert.ToInt32 turns it into 0. A DBNull result
                // instead throws InvalidCastException, which the catch below turns into 0 as well.
                // So an unknown URL yields 0 either way, and a result of 0 means no match or a
                // failure.
                return Convert.ToInt32(ObjSql.GetScalarProc("Mst_Sp_ConclusionPaperData", Param));
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectConclusionPaperIDbyCategoryIDAndNameURL()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        #region "Front End"
        /// <summary>
        /// Works like SelectConclusionPaperDataByConclusionPaperID but also sends
        /// DisplayForUserOrPublic, so the front-end branch of the procedure can take it into
        /// account for the same ID.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader SelectConclusionPaperDataForFrontEndByConclusionPaperID()
        {
            System.Data.SqlClient.SqlParameter[] Param = new System.Data.SqlClient.SqlParameter[3];
            try
            {
                Param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectConclusionPaperDataForFrontEndByConclusionPaperID");
                Param[1] = new System.Data.SqlClient.SqlParameter("@ConclusionPaperID", this.ConclusionPaperID);
                Param[2] = new System.Data.SqlClient.SqlParameter("@DisplayForUserOrPublic", this.DisplayForUserOrPublic);
                return ObjSql.GetDatareaderProc("Mst_Sp_ConclusionPaperData", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectConclusionPaperDataForFrontEndByConclusionPaperID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Returned only when the try block threw. Page code using this reader must check for
            // null before reading.
            return null;
        }
        #endregion
    }
}
