/*
 * Wraps a single stored procedure, Mst_Sp_AnalysisAndOpinionPaperCategory, whose @Action parameter
 * picks the operation for each method. A caller fills the public properties on an instance and
 * then calls one method. That method copies the properties it needs into a SqlParameter array and
 * passes the array to the ObjSql helper, which runs it, binds a grid or drop-down, or returns a
 * reader, count or scalar. Every method calls ObjSql.Disconnect in its finally block and sends any
 * exception to ObjEx.PublishError instead of rethrowing. As a result, a failure reaches the caller
 * only as 0, null or an unchanged control.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

namespace Component
{
    public class AnalysisAndOpinionPaperCategory
    {
        /// <summary>
        /// Each instance creates its own helpers, and every method below runs its database call and
        /// its Disconnect through this one ObjSql object.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        /// <summary>
        /// Every catch block hands its exception here with a message naming the operation, and the
        /// exception is not rethrown to the caller.
        /// </summary>
        Utility.ManageException ObjEx = new Utility.ManageException();

        #region DECLARE VARIABLE
        /// <summary>
        /// These defaults are what the procedure receives for any property the caller leaves unset:
        /// 0 for the numbers and an empty string for the text.
        /// </summary>
        private int _AnalysisAndOpinionPaperCategoryID = 0;
        private string _AnalysisAndOpinionPaperCategoryName = string.Empty;
        private string _AnalysisAndOpinionPaperCategoryNameURL = string.Empty;
        private int _displayOrder = 0;
        private int _activeStatus = 0;
        private string _updatedBy = string.Empty;
        /// <summary>
        /// This is set to the UTC time when the object is constructed, not when a save or update
        /// runs. Only UpdateAnalysisAndOpinionPaperCategoryByID sends it.
        /// </summary>
        private DateTime _updatedOn = DateTime.UtcNow;
        private string _metaTitle = string.Empty;
        private string _metaKeywords = string.Empty;
        private string _metaDescriptions = string.Empty;
        private string _MetaSchema = string.Empty;
        #endregion

        #region PROPERTIES DECLARATION

        public int AnalysisAndOpinionPaperCategoryID
        {
            get { return _AnalysisAndOpinionPaperCategoryID; }
            set { _AnalysisAndOpinionPaperCategoryID = value; }
        }

        public string AnalysisAndOpinionPaperCategoryName
        {
            get { return _AnalysisAndOpinionPaperCategoryName; }
            set { _AnalysisAndOpinionPaperCategoryName = value; }
        }

        public string AnalysisAndOpinionPaperCategoryNameURL
        {
            get { return _AnalysisAndOpinionPaperCategoryNameURL; }
            set { _AnalysisAndOpinionPaperCategoryNameURL = value; }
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
        #endregion

        #region METHODS

        /// <summary>
        /// Fills the given grid from the SelectAll action through GdBind_SNO. The current
        /// AnalysisAndOpinionPaperCategoryName and UpdatedBy property values are sent with the
        /// action, so set or clear them before calling. On an exception the grid is left as it was
        /// and nothing is reported back to the caller.
        /// </summary>
        public void SelectAllAnalysisAndOpinionPaperCategory(GridView AnalysisAndOpinionPaperCategoryGrid)
        {
            SqlParameter[] PArr = new SqlParameter[3];
            try
            {
                PArr[0] = new SqlParameter("@Action", "SelectAllAnalysisAndOpinionPaperCategory");
                PArr[1] = new SqlParameter("@AnalysisAndOpinionPaperCategoryName", AnalysisAndOpinionPaperCategoryName);
                PArr[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.GdBind_SNO(AnalysisAndOpinionPaperCategoryGrid, "Mst_Sp_AnalysisAndOpinionPaperCategory", PArr);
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


        public void SelectAllAnalysisAndOpinionPaperCategoryForDD(DropDownList DdAnalysisAndOpinionPaperCategory, string AnalysisAndOpinionPaperCategoryName, string AnalysisAndOpinionPaperCategoryID)
        {
            SqlParameter[] PArr = new SqlParameter[1];
            try
            {
                PArr[0] = new SqlParameter("@Action", "SelectAllAnalysisAndOpinionPaperCategoryForDD");
                ObjSql.DdBing(DdAnalysisAndOpinionPaperCategory, "Mst_Sp_AnalysisAndOpinionPaperCategory", "AnalysisAndOpinionPaperCategoryName", "AnalysisAndOpinionPaperCategoryID", PArr);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure BindDdAnalysisAndOpinionPaperCategory()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// Set AnalysisAndOpinionPaperCategoryID before calling. The reader comes straight from
        /// GetDatareaderProc. A null return means an exception was published, so callers must check
        /// for null before reading.
        /// </summary>
        public SqlDataReader SelectAnalysisAndOpinionPaperCategoryByID()
        {
            SqlParameter[] PArr = new SqlParameter[2];
            try
            {
                PArr[0] = new SqlParameter("@Action", "SelectAnalysisAndOpinionPaperCategoryByID");
                PArr[1] = new SqlParameter("@AnalysisAndOpinionPaperCategoryID", AnalysisAndOpinionPaperCategoryID);
                return ObjSql.GetDatareaderProc("Mst_Sp_AnalysisAndOpinionPaperCategory", PArr);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure GetAnalysisAndOpinionPaperCategoryData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }



        /// <summary>
        /// Sends ten parameters built from the current properties.
        /// AnalysisAndOpinionPaperCategoryID and UpdatedOn are not among them, so their values are
        /// ignored for an insert.
        /// </summary>
        public int SaveNewAnalysisAndOpinionPaperCategory()
        {
            SqlParameter[] PArr = new SqlParameter[10];
            try
            {
                PArr[0] = new SqlParameter("@Action", "SaveNewAnalysisAndOpinionPaperCategory");
                PArr[1] = new SqlParameter("@AnalysisAndOpinionPaperCategoryName", AnalysisAndOpinionPaperCategoryName);
                PArr[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                PArr[3] = new SqlParameter("@ActiveStatus", ActiveStatus);
                PArr[4] = new SqlParameter("@AnalysisAndOpinionPaperCategoryNameURL", AnalysisAndOpinionPaperCategoryNameURL);
                PArr[5] = new SqlParameter("@MetaTitle", MetaTitle);
                PArr[6] = new SqlParameter("@MetaKeywords", MetaKeywords);
                PArr[7] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                PArr[8] = new SqlParameter("@MetaSchema", MetaSchema);
                PArr[9] = new SqlParameter("@UpdatedBy", UpdatedBy);
                // The procedure's result from ExcuteProce is passed back unchanged. A return of 0
                // also happens when an exception is caught, so 0 alone does not tell a caller
                // whether the call failed.
                return ObjSql.ExcuteProce("Mst_Sp_AnalysisAndOpinionPaperCategory", PArr);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveAnalysisAndOpinionPaperCategory()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Sends the ID plus every editable field, so any property left at its default overwrites
        /// the stored value with that default. For example, an unset MetaTitle is sent as an empty
        /// string.
        /// </summary>
        public int UpdateAnalysisAndOpinionPaperCategoryByID()
        {
            SqlParameter[] PArr = new SqlParameter[12];
            try
            {
                PArr[0] = new SqlParameter("@Action", "UpdateAnalysisAndOpinionPaperCategoryByID");
                PArr[1] = new SqlParameter("@AnalysisAndOpinionPaperCategoryID", AnalysisAndOpinionPaperCategoryID);
                PArr[2] = new SqlParameter("@AnalysisAndOpinionPaperCategoryName", AnalysisAndOpinionPaperCategoryName);
                PArr[3] = new SqlParameter("@AnalysisAndOpinionPaperCategoryNameURL", AnalysisAndOpinionPaperCategoryNameURL);
                PArr[4] = new SqlParameter("@DisplayOrder", DisplayOrder);
                PArr[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                // These two parameter names are written as @Updatedby and @Updatedon, while the
                // other methods send @UpdatedBy. Keep them matching whatever the procedure
                // declares.
                PArr[6] = new SqlParameter("@Updatedby", UpdatedBy);
                PArr[7] = new SqlParameter("@Updatedon", UpdatedOn);
                PArr[8] = new SqlParameter("@MetaTitle", MetaTitle);
                PArr[9] = new SqlParameter("@MetaKeywords", MetaKeywords);
                PArr[10] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                PArr[11] = new SqlParameter("@MetaSchema", MetaSchema);
                return ObjSql.ExcuteProce("Mst_Sp_AnalysisAndOpinionPaperCategory", PArr);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateAnalysisAndOpinionPaperCategoryByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Only AnalysisAndOpinionPaperCategoryID and DisplayOrder are sent, so this can reorder a
        /// row without loading or resending its other fields.
        /// </summary>
        public int UpdateAnalysisAndOpinionPaperCategoryDisplayOrder()
        {
            SqlParameter[] PArr = new SqlParameter[3];
            try
            {
                PArr[0] = new SqlParameter("@Action", "UpdateAnalysisAndOpinionPaperCategoryDisplayOrder");
                PArr[1] = new SqlParameter("@AnalysisAndOpinionPaperCategoryID", AnalysisAndOpinionPaperCategoryID);
                PArr[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                return ObjSql.ExcuteProce("Mst_Sp_AnalysisAndOpinionPaperCategory", PArr);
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
        /// Deletes the row whose ID is currently held in AnalysisAndOpinionPaperCategoryID. With
        /// the default ID of 0, the procedure receives 0.
        /// </summary>
        public int DeletAnalysisAndOpinionPaperCategoryByID()
        {
            SqlParameter[] PArr = new SqlParameter[2];
            try
            {
                PArr[0] = new SqlParameter("@Action", "DeletAnalysisAndOpinionPaperCategoryByID");
                PArr[1] = new SqlParameter("@AnalysisAndOpinionPaperCategoryID", AnalysisAndOpinionPaperCategoryID);
                return ObjSql.ExcuteProce("Mst_Sp_AnalysisAndOpinionPaperCategory", PArr);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeletAnalysisAndOpinionPaperCategoryByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        public int SelectMaxDisplayOrder()
        {
            SqlParameter[] PArr = new SqlParameter[1];
            try
            {
                PArr[0] = new SqlParameter("@Action", "SelectMaxDisplayOrder");
                return ObjSql.ExcuteProce("Mst_Sp_AnalysisAndOpinionPaperCategory", PArr);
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
        /// Sends only the current name and UpdatedBy properties with the action. The method does
        /// not pass any ID list or status value of its own.
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            SqlParameter[] PArr = new SqlParameter[3];
            try
            {
                PArr[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                PArr[1] = new SqlParameter("@AnalysisAndOpinionPaperCategoryName", AnalysisAndOpinionPaperCategoryName);
                PArr[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_AnalysisAndOpinionPaperCategory", PArr);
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
        /// Unlike the drop-down method above, this one sends the current ActiveStatus and UpdatedBy
        /// properties to the procedure. The text and value columns are the same literal names.
        /// </summary>
        public void SelectAllActiveAnalysisAndOpinionPaperCategoryForDD(DropDownList DdAnalysisAndOpinionPaperCategory, string AnalysisAndOpinionPaperCategoryName, string AnalysisAndOpinionPaperCategoryID)
        {
            SqlParameter[] PArr = new SqlParameter[3];
            try
            {
                PArr[0] = new SqlParameter("@Action", "SelectAllActiveAnalysisAndOpinionPaperCategoryForDD");
                PArr[1] = new SqlParameter("@ActiveStatus", ActiveStatus);
                PArr[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.DdBing(DdAnalysisAndOpinionPaperCategory, "Mst_Sp_AnalysisAndOpinionPaperCategory", "AnalysisAndOpinionPaperCategoryName", "AnalysisAndOpinionPaperCategoryID", PArr);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveAnalysisAndOpinionPaperCategoryForDD()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }



        /// <summary>
        /// The argument shadows the property of the same name, so the value passed in is what is
        /// sent, and the property is neither read nor changed.
        /// </summary>
        public int SelectAnalysisAndOpinionPaperCategoryIDbyCategoryNameURL(string AnalysisAndOpinionPaperCategoryNameURL)
        {
            SqlParameter[] PArr = new SqlParameter[2];

            try
            {
                PArr[0] = new SqlParameter("@Action", "SelectAnalysisAndOpinionPaperCategoryIDbyCategoryNameURL");
                PArr[1] = new SqlParameter("@AnalysisAndOpinionPaperCategoryNameURL", AnalysisAndOpinionPaperCategoryNameURL);
                // Convert.ToInt32 turns a null scalar into 0, so when no row matches, 0 is
                // returned. A found ID such as 7 comes back as 7. A DBNull or non-numeric scalar
                // throws, which is caught and also ends as 0, so 0 cannot be told apart from no
                // match.
                return Convert.ToInt32(ObjSql.GetScalarProc("Mst_Sp_AnalysisAndOpinionPaperCategory", PArr));
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAnalysisAndOpinionPaperCategoryIDbyCategoryNameURL()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only after an exception has been published, since the try block returns on
            // every successful path.
            return 0;
        }


        #endregion

    }
}
