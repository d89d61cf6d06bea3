/*
 * Maps one category record onto properties and runs each database operation on it through a single
 * stored procedure, Mst_Sp_ConclusionPaperCategory. Callers set the properties first and then call
 * a method. Each method copies the properties it needs into an SqlParameter array headed by an
 * @Action string naming the operation. It then hands that array to the shared Utility.Connect
 * object to bind a grid or drop-down, return a reader, run a command or fetch a scalar. Any
 * exception is caught and passed to ManageException.PublishError rather than rethrown, and
 * Disconnect runs in finally. As a result, int methods report failure as 0, the reader method as
 * null, and void methods return normally.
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
    /// No method here writes to the properties, so values reach them only from the caller, for
    /// example from form input or from the reader that SelectConclusionPaperCategoryByID returns.
    /// </summary>
    public class ConclusionPaperCategory
    {
        /// <summary>
        /// Shared by every method of this instance; each method calls its Disconnect in finally,
        /// which runs whether the call returned or threw.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        /// <summary>
        /// Receives every caught exception; none is rethrown, so a caller can detect failure only
        /// through a null or 0 result.
        /// </summary>
        Utility.ManageException ObjEx = new Utility.ManageException();

        /// <summary>
        /// ID-based methods send this default 0 if the caller never sets ConclusionPaperCategoryID.
        /// </summary>
        int _ConclusionPaperCategoryID = 0;
        string _ConclusionPaperCategoryName = string.Empty;
        string _ConclusionPaperCategoryNameURL = string.Empty;
        int _displayOrder = 0;
        int _activeStatus = 0;
        string _updatedBy = string.Empty;
        /// <summary>
        /// The initializer runs when the object is constructed, so an update that never sets
        /// UpdatedOn sends the construction time in UTC, not the time of the call; an object built
        /// at 10:00 and updated at 10:05 sends 10:00.
        /// </summary>
        DateTime _updatedOn = DateTime.UtcNow;
        string _metaTitle = string.Empty;
        string _metaKeywords = string.Empty;
        string _metaDescriptions = string.Empty;
        string _MetaSchema = string.Empty;
        public ConclusionPaperCategory()
        { }
        #region Public Properties
        public int ConclusionPaperCategoryID {
            get {
                return _ConclusionPaperCategoryID;
            }
            set {
                _ConclusionPaperCategoryID = value;
            }
        }
        public string ConclusionPaperCategoryName {
            get {
                return _ConclusionPaperCategoryName;
            }
            set {
                _ConclusionPaperCategoryName = value;
            }
        }
        public string ConclusionPaperCategoryNameURL {
            get {
                return _ConclusionPaperCategoryNameURL;
            }
            set {
                _ConclusionPaperCategoryNameURL = value;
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
        /// Binds the grid for the select-all action and also sends the current
        /// ConclusionPaperCategoryName and UpdatedBy, so values left on a reused instance go to the
        /// procedure too.
        /// </summary>
        public void SelectAllConclusionPaperCategory(GridView ConclusionPaperCategoryGrid)
        {
            // The whole array is passed on as is, so its length must match the number of slots
            // filled below; here three slots, three parameters.
            SqlParameter[] Param = new SqlParameter[3];
            try
            {
                Param[0] = new SqlParameter("@Action", "SelectAllConclusionPaperCategory");
                Param[1] = new SqlParameter("@ConclusionPaperCategoryName", ConclusionPaperCategoryName);
                Param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.GdBind_SNO(ConclusionPaperCategoryGrid, "Mst_Sp_ConclusionPaperCategory", Param);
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
        public void SelectAllConclusionPaperCategoryForDD(DropDownList DdConclusionPaperCategory, string ConclusionPaperCategoryName, string ConclusionPaperCategoryID)
        {
            SqlParameter[] Param = new SqlParameter[1];
            try
            {
                Param[0] = new SqlParameter("@Action", "SelectAllConclusionPaperCategoryForDD");
                ObjSql.DdBing(DdConclusionPaperCategory, "Mst_Sp_ConclusionPaperCategory", "ConclusionPaperCategoryName", "ConclusionPaperCategoryID", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure BindDdConclusionPaperCategory()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        /// <summary>
        /// Set ConclusionPaperCategoryID before calling; the result is the reader from
        /// GetDatareaderProc, or null if that call threw, so callers must check for null before
        /// reading.
        /// </summary>
        public SqlDataReader SelectConclusionPaperCategoryByID()
        {
            SqlParameter[] Param = new SqlParameter[2];
            try
            {
                Param[0] = new SqlParameter("@Action", "SelectConclusionPaperCategoryByID");
                Param[1] = new SqlParameter("@ConclusionPaperCategoryID", ConclusionPaperCategoryID);
                return ObjSql.GetDatareaderProc("Mst_Sp_ConclusionPaperCategory", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure GetConclusionPaperCategoryData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only when the try block threw, since its return otherwise leaves the method
            // first.
            return null;
        }
        public int SaveNewConclusionPaperCategory()
        {
            SqlParameter[] Param = new SqlParameter[10];
            try
            {
                Param[0] = new SqlParameter("@Action", "SaveNewConclusionPaperCategory");
                Param[1] = new SqlParameter("@ConclusionPaperCategoryName", ConclusionPaperCategoryName);
                Param[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                Param[3] = new SqlParameter("@ActiveStatus", ActiveStatus);
                Param[4] = new SqlParameter("@ConclusionPaperCategoryNameURL", ConclusionPaperCategoryNameURL);
                Param[5] = new SqlParameter("@MetaTitle", MetaTitle);
                Param[6] = new SqlParameter("@MetaKeywords", MetaKeywords);
                Param[7] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                Param[8] = new SqlParameter("@MetaSchema", MetaSchema);
                Param[9] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_ConclusionPaperCategory", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveConclusionPaperCategory()", ex);

            }
            finally
            {
                ObjSql.Disconnect();

            }
            // A genuine 0 from ExcuteProce and a caught failure look identical to the caller.
            return 0;

        }
        /// <summary>
        /// Sends every editable property, including UpdatedOn, for the row named by
        /// ConclusionPaperCategoryID, so all of them should be loaded before calling; any property
        /// left unset sends its default, an empty string or 0.
        /// </summary>
        public int UpdateConclusionPaperCategoryByID()
        {
            SqlParameter[] Param = new SqlParameter[12];
            try
            {
                Param[0] = new SqlParameter("@Action", "UpdateConclusionPaperCategoryByID");
                Param[1] = new SqlParameter("@ConclusionPaperCategoryID", ConclusionPaperCategoryID);
                Param[2] = new SqlParameter("@ConclusionPaperCategoryName", ConclusionPaperCategoryName);
                Param[3] = new SqlParameter("@ConclusionPaperCategoryNameURL", ConclusionPaperCategoryNameURL);
                Param[4] = new SqlParameter("@DisplayOrder", DisplayOrder);
                Param[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                Param[6] = new SqlParameter("@Updatedby", UpdatedBy);
                Param[7] = new SqlParameter("@Updatedon", UpdatedOn);
                Param[8] = new SqlParameter("@MetaTitle", MetaTitle);
                Param[9] = new SqlParameter("@MetaKeywords", MetaKeywords);
                Param[10] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                Param[11] = new SqlParameter("@MetaSchema", MetaSchema);
                return ObjSql.ExcuteProce("Mst_Sp_ConclusionPaperCategory", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateConclusionPaperCategoryByID()", ex);

            }
            finally
            {
                ObjSql.Disconnect();

            }
            return 0;
        }
        /// <summary>
        /// Sends only the ID and the new DisplayOrder. DisplayOrder is an int variable, so the
        /// SqlParameter(string, object) constructor is chosen; a literal 0 in its place would bind
        /// to the SqlDbType overload, because constant 0 converts to any enum.
        /// </summary>
        public int UpdateConclusionPaperCategoryDisplayOrder()
        {
            SqlParameter[] Param = new SqlParameter[3];
            try
            {
                Param[0] = new SqlParameter("@Action", "UpdateConclusionPaperCategoryDisplayOrder");
                Param[1] = new SqlParameter("@ConclusionPaperCategoryID", ConclusionPaperCategoryID);
                Param[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                return ObjSql.ExcuteProce("Mst_Sp_ConclusionPaperCategory", Param);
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
        /// Sends only the ID; if ConclusionPaperCategoryID was never set, 0 is sent.
        /// </summary>
        public int DeletConclusionPaperCategoryByID()
        {
            SqlParameter[] Param = new SqlParameter[2];
            try
            {
                Param[0] = new SqlParameter("@Action", "DeletConclusionPaperCategoryByID");
                Param[1] = new SqlParameter("@ConclusionPaperCategoryID", ConclusionPaperCategoryID);
                return ObjSql.ExcuteProce("Mst_Sp_ConclusionPaperCategory", Param);

            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeletConclusionPaperCategoryByID()", ex);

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
                return ObjSql.ExcuteProce("Mst_Sp_ConclusionPaperCategory", Param);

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
        /// Sends only the current name and UpdatedBy with the bulk action; no ID or ActiveStatus is
        /// included, so the rows affected depend on those two values and the procedure.
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            SqlParameter[] Param = new SqlParameter[3];
            try
            {
                Param[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                Param[1] = new SqlParameter("@ConclusionPaperCategoryName", ConclusionPaperCategoryName);
                Param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_ConclusionPaperCategory", Param);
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
        /// Unlike SelectAllConclusionPaperCategoryForDD, this also sends UpdatedBy and
        /// ActiveStatus, so set both first; ActiveStatus is 0 on a new instance.
        /// </summary>
        public void SelectAllAllActiveConclusionPaperCategoryForDD(DropDownList DdConclusionPaperCategory, string ConclusionPaperCategoryName, string ConclusionPaperCategoryID)
        {
            SqlParameter[] Param = new SqlParameter[3];
            try
            {
                Param[0] = new SqlParameter("@Action", "SelectAllAllActiveConclusionPaperCategoryForDD");
                Param[1] = new SqlParameter("@UpdatedBy", UpdatedBy);
                Param[2] = new SqlParameter("@ActiveStatus", ActiveStatus); 
                ObjSql.DdBing(DdConclusionPaperCategory, "Mst_Sp_ConclusionPaperCategory", "ConclusionPaperCategoryName", "ConclusionPaperCategoryID", Param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllAllActiveConclusionPaperCategoryForDD()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        /// <summary>
        /// The argument hides the property of the same name, so the value passed in is sent and the
        /// instance's ConclusionPaperCategoryNameURL is ignored. Convert.ToInt32 turns a null
        /// scalar into 0, and a DBNull scalar makes it throw, which the catch also turns into 0. So
        /// 0 means no ID was found or the call failed.
        /// </summary>
        public int SelectConclusionPaperCategoryIDbyCategoryNameURL(string ConclusionPaperCategoryNameURL)
        {
            SqlParameter[] Param = new SqlParameter[2];
            try
            {
                Param[0] = new SqlParameter("@Action", "SelectConclusionPaperCategoryIDbyCategoryNameURL");
                Param[1] = new SqlParameter("@ConclusionPaperCategoryNameURL", ConclusionPaperCategoryNameURL);
                return Convert.ToInt32(ObjSql.GetScalarProc("Mst_Sp_ConclusionPaperCategory", Param));
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectConclusionPaperCategoryIDbyCategoryNameURL()", ex);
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
