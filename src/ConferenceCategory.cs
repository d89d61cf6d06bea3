/*
 * Maps one conference category record onto properties and runs each database operation through the
 * single stored procedure Mst_Sp_ConferenceCategory. Every method builds an SqlParameter array
 * whose @Action string names the operation, adds the properties that operation needs, and passes
 * the array to the shared Utility.Connect object. Callers must set the relevant properties before
 * calling. Exceptions are published through ManageException instead of being rethrown, and
 * Disconnect runs in finally. Failure therefore shows up as 0 from int methods, null from the
 * reader method, and nothing at all from the grid and drop-down binders.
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
    /// <summary>
    /// The properties are filled only by callers; no method here reads database values back into
    /// them.
    /// </summary>
    public class ConferenceCategory
    {
        /// <summary>
        /// One Connect shared by every method of this instance; each method calls its Disconnect in
        /// finally, whether the call returned or threw.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        /// <summary>
        /// Every caught exception goes here and stops; callers see only a 0, a null, or a normal
        /// return.
        /// </summary>
        Utility.ManageException ObjEx = new Utility.ManageException();

        /// <summary>
        /// The default 0 is sent by the ID-based methods whenever ConferenceCategoryID is left
        /// unset.
        /// </summary>
        int _ConferenceCategoryID = 0;
        string _ConferenceCategoryName = string.Empty;
        string _ConferenceCategoryNameURL = string.Empty;
        int _displayOrder = 0;
        int _activeStatus = 0;
        string _updatedBy = string.Empty;
        /// <summary>
        /// Assigned once at construction, so an update that never sets UpdatedOn sends the time the
        /// object was built in UTC; built at 09:00 and updated at 09:30, it sends 09:00.
        /// </summary>
        DateTime _updatedOn = DateTime.UtcNow;
        string _metaTitle = string.Empty;
        string _metaKeywords = string.Empty;
        string _metaDescriptions = string.Empty;
        string _MetaSchema = string.Empty;
        public ConferenceCategory()
        { }
        #region Public Properties
        public int ConferenceCategoryID {
            get {
                return _ConferenceCategoryID;
            }
            set {
                _ConferenceCategoryID = value;
            }
        }
        public string ConferenceCategoryName {
            get {
                return _ConferenceCategoryName;
            }
            set {
                _ConferenceCategoryName = value;
            }
        }
        public string ConferenceCategoryNameURL {
            get {
                return _ConferenceCategoryNameURL;
            }
            set {
                _ConferenceCategoryNameURL = value;
            }
        }
        public int DisplayOrder {
            get {
                return _displayOrder;
            }
            set {
                _displayOrder = value;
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
        public string MetaTitle {
            get {
                return _metaTitle;
            }
            set {
                _metaTitle = value;
            }
        }
        public string MetaKeywords {
            get {
                return _metaKeywords;
            }
            set {
                _metaKeywords = value;
            }
        }
        public string MetaDescriptions {
            get {
                return _metaDescriptions;
            }
            set {
                _metaDescriptions = value;
            }
        }
        public string MetaSchema {
            get {
                return _MetaSchema;
            }
            set {
                _MetaSchema = value;
            }
        }
        #endregion
        #region  Public Methods
        /// <summary>
        /// Binds the grid for the select-all action, sending the current ConferenceCategoryName and
        /// UpdatedBy with it; leftover values on a reused instance are sent as well.
        /// </summary>
        public void SelectAllConferenceCategory(GridView ConferenceCategoryGrid)
        {
            // The array goes to GdBind_SNO whole, so its length must equal the slots set below:
            // three here.
            SqlParameter[] Param = new SqlParameter[3];
            try
            {
                Param[0] = new SqlParameter("@Action", "SelectAllConferenceCategory");
                Param[1] = new SqlParameter("@ConferenceCategoryName", ConferenceCategoryName);
                Param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.GdBind_SNO(ConferenceCategoryGrid, "Mst_Sp_ConferenceCategory", Param);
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
        public void SelectAllConferenceCategoryForDD(DropDownList DdConferenceCategory, string ConferenceCategoryName, string ConferenceCategoryID)
        {
            SqlParameter[] Param = new SqlParameter[1];
            try
            {
                Param[0] = new SqlParameter("@Action", "SelectAllConferenceCategoryForDD");
                ObjSql.DdBing(DdConferenceCategory, "Mst_Sp_ConferenceCategory", "ConferenceCategoryName", "ConferenceCategoryID", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure BindDdConferenceCategory()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        /// <summary>
        /// Set ConferenceCategoryID first; returns the reader from GetDatareaderProc, or null if
        /// that call threw.
        /// </summary>
        public SqlDataReader SelectConferenceCategoryByID()
        {
            SqlParameter[] Param = new SqlParameter[2];
            try
            {
                Param[0] = new SqlParameter("@Action", "SelectConferenceCategoryByID");
                Param[1] = new SqlParameter("@ConferenceCategoryID", ConferenceCategoryID);
                return ObjSql.GetDatareaderProc("Mst_Sp_ConferenceCategory", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure GetConferenceCategoryData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only after an exception, since the try block's return otherwise exits the
            // method.
            return null;
        }
        /// <summary>
        /// Inserts from nine properties; ConferenceCategoryID and UpdatedOn are not sent, so
        /// setting them changes nothing here. Returns ExcuteProce's int, or 0 after a caught
        /// exception.
        /// </summary>
        public int SaveNewConferenceCategory()
        {
            SqlParameter[] Param = new SqlParameter[10];
            try
            {
                Param[0] = new SqlParameter("@Action", "SaveNewConferenceCategory");
                Param[1] = new SqlParameter("@ConferenceCategoryName", ConferenceCategoryName);
                Param[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                Param[3] = new SqlParameter("@ActiveStatus", ActiveStatus);
                Param[4] = new SqlParameter("@ConferenceCategoryNameURL", ConferenceCategoryNameURL);
                Param[5] = new SqlParameter("@MetaTitle", MetaTitle);
                Param[6] = new SqlParameter("@MetaKeywords", MetaKeywords);
                Param[7] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                Param[8] = new SqlParameter("@MetaSchema", MetaSchema);
                Param[9] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_ConferenceCategory", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveConferenceCategory()", ex);

            }
            finally
            {
                ObjSql.Disconnect();

            }
            // A real 0 from ExcuteProce cannot be told apart from this fallback.
            return 0;

        }
        /// <summary>
        /// Sends every editable property, UpdatedOn included, for the row named by
        /// ConferenceCategoryID; load them all first, because an unset one sends its default, an
        /// empty string or 0.
        /// </summary>
        public int UpdateConferenceCategoryByID()
        {
            SqlParameter[] Param = new SqlParameter[12];
            try
            {
                Param[0] = new SqlParameter("@Action", "UpdateConferenceCategoryByID");
                Param[1] = new SqlParameter("@ConferenceCategoryID", ConferenceCategoryID);
                Param[2] = new SqlParameter("@ConferenceCategoryName", ConferenceCategoryName);
                Param[3] = new SqlParameter("@ConferenceCategoryNameURL", ConferenceCategoryNameURL);
                Param[4] = new SqlParameter("@DisplayOrder", DisplayOrder);
                Param[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                Param[6] = new SqlParameter("@Updatedby", UpdatedBy);
                Param[7] = new SqlParameter("@Updatedon", UpdatedOn);
                Param[8] = new SqlParameter("@MetaTitle", MetaTitle);
                Param[9] = new SqlParameter("@MetaKeywords", MetaKeywords);
                Param[10] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                Param[11] = new SqlParameter("@MetaSchema", MetaSchema);
                return ObjSql.ExcuteProce("Mst_Sp_ConferenceCategory", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateConferenceCategoryByID()", ex);

            }
            finally
            {
                ObjSql.Disconnect();

            }
            return 0;
        }
        /// <summary>
        /// Sends only the ID and the new DisplayOrder. Because DisplayOrder is an int variable, the
        /// object overload of SqlParameter is used; a literal 0 would bind to the SqlDbType
        /// overload instead.
        /// </summary>
        public int UpdateConferenceCategoryDisplayOrder()
        {
            SqlParameter[] Param = new SqlParameter[3];
            try
            {
                Param[0] = new SqlParameter("@Action", "UpdateConferenceCategoryDisplayOrder");
                Param[1] = new SqlParameter("@ConferenceCategoryID", ConferenceCategoryID);
                Param[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                return ObjSql.ExcuteProce("Mst_Sp_ConferenceCategory", Param);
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
        /// Sends only the ID; an unset ConferenceCategoryID sends 0.
        /// </summary>
        public int DeletConferenceCategoryByID()
        {
            SqlParameter[] Param = new SqlParameter[2];
            try
            {
                Param[0] = new SqlParameter("@Action", "DeletConferenceCategoryByID");
                Param[1] = new SqlParameter("@ConferenceCategoryID", ConferenceCategoryID);
                return ObjSql.ExcuteProce("Mst_Sp_ConferenceCategory", Param);

            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeletConferenceCategoryByID()", ex);

            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }  
        /// <summary>
        /// Sends only the current name and UpdatedBy with the bulk action; no ID or status goes
        /// with them.
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            SqlParameter[] Param = new SqlParameter[3];
            try
            {
                Param[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                Param[1] = new SqlParameter("@ConferenceCategoryName", ConferenceCategoryName);
                Param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_ConferenceCategory", Param);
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
        public int SelectMaxDisplayOrder()
        {
            SqlParameter[] Param = new SqlParameter[1];
            try
            {
                Param[0] = new SqlParameter("@Action", "SelectMaxDisplayOrder");
                return ObjSql.ExcuteProce("Mst_Sp_ConferenceCategory", Param);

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
        public void SelectAllActiveConferenceCategoryForDD(DropDownList DdConferenceCategory, string ConferenceCategoryName, string ConferenceCategoryID)
        {
            SqlParameter[] Param = new SqlParameter[1];
            try
            {
                Param[0] = new SqlParameter("@Action", "SelectAllActiveConferenceCategoryForDD");
                ObjSql.DdBing(DdConferenceCategory, "Mst_Sp_ConferenceCategory", "ConferenceCategoryName", "ConferenceCategoryID", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveConferenceCategoryForDD()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        #endregion
    }
}
