/*
 * Holds one best-selling report category, with its name, URL text, display order, status and meta
 * fields, and sends those values to the stored procedure Mst_Sp_BestSellingReportCategory. Callers
 * set the properties first, and each method copies the ones it needs into a SqlParameter array
 * whose @Action string selects the operation. Results come back in three ways: bound into a
 * GridView or DropDownList through ObjSql, returned as a SqlDataReader, or returned as an int from
 * ExcuteProce. Exceptions go to ObjEx.PublishError and are replaced by null or 0, and
 * ObjSql.Disconnect runs in every finally block.
 */
namespace Component
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Data.SqlClient;


    public class BestSellingReportCategory
    {
        /// <summary>
        /// These helpers are created per instance by field initializers, so calls on one object
        /// share a single ObjSql, and each call disconnects it in finally.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        Utility.ManageException ObjEx = new Utility.ManageException();


        private int _BestSellingReportCategoryID = 0;
        private string _BestSellingReportCategoryName = string.Empty;
        private string _BestSellingReportCategoryNameURL = string.Empty;
        private int _displayOrder = 0;
        private int _activeStatus = 0;
        private string _updatedBy = string.Empty;
        /// <summary>
        /// Set to the UTC time at construction. Only UpdateBestSellingReportCategoryByID sends it,
        /// so a caller that leaves it unset stores the moment the instance was created.
        /// </summary>
        private DateTime _updatedOn = DateTime.UtcNow;
        private string _metaTitle = string.Empty;
        private string _metaKeywords = string.Empty;
        private string _metaDescriptions = string.Empty;
        private string _MetaSchema = string.Empty;



        public int BestSellingReportCategoryID
        {
            get { return _BestSellingReportCategoryID; }
            set { _BestSellingReportCategoryID = value; }
        }

        public string BestSellingReportCategoryName
        {
            get { return _BestSellingReportCategoryName; }
            set { _BestSellingReportCategoryName = value; }
        }

        public string BestSellingReportCategoryNameURL
        {
            get { return _BestSellingReportCategoryNameURL; }
            set { _BestSellingReportCategoryNameURL = value; }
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
        /// Fills the admin grid through GdBind_SNO and sends the current
        /// BestSellingReportCategoryName and UpdatedBy with the action, so what the grid shows can
        /// depend on both.
        /// </summary>
        public void SelectAllBestSellingReportCategory(GridView BestSellingReportCategoryGrid)
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllBestSellingReportCategory");
                param[1] = new SqlParameter("@BestSellingReportCategoryName", BestSellingReportCategoryName);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.GdBind_SNO(BestSellingReportCategoryGrid, "Mst_Sp_BestSellingReportCategory", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure SelectAll()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }


        public void SelectAllBestSellingReportCategoryForDD(DropDownList DdBestSellingReportCategory, string BestSellingReportCategoryName, string BestSellingReportCategoryID)
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllBestSellingReportCategoryForDD");
                ObjSql.DdBing(DdBestSellingReportCategory, "Mst_Sp_BestSellingReportCategory", "BestSellingReportCategoryName", "BestSellingReportCategoryID", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure BindDdBestSellingReportCategory()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// Reads one category by BestSellingReportCategoryID and returns the reader, or null after
        /// a caught exception, so callers must check for null.
        /// </summary>
        public SqlDataReader SelectBestSellingReportCategoryByID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectBestSellingReportCategoryByID");
                param[1] = new SqlParameter("@BestSellingReportCategoryID", BestSellingReportCategoryID);
                return ObjSql.GetDatareaderProc("Mst_Sp_BestSellingReportCategory", param);

            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure GetBestSellingReportCategoryData()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        public int SaveNewBestSellingReportCategory()
        {
            // Each index written must stay below this length of ten; otherwise the assignment
            // throws inside try, and the method publishes the error and returns 0.
            SqlParameter[] param = new SqlParameter[10];
            try
            {
                param[0] = new SqlParameter("@Action", "SaveNewBestSellingReportCategory");
                param[1] = new SqlParameter("@BestSellingReportCategoryName", BestSellingReportCategoryName);
                param[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                param[3] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[4] = new SqlParameter("@BestSellingReportCategoryNameURL", BestSellingReportCategoryNameURL);
                param[5] = new SqlParameter("@MetaTitle", MetaTitle);
                param[6] = new SqlParameter("@MetaKeywords", MetaKeywords);
                param[7] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                param[8] = new SqlParameter("@MetaSchema", MetaSchema);
                param[9] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_BestSellingReportCategory", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure SaveBestSellingReportCategory()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Updates the category identified by BestSellingReportCategoryID and sends every field,
        /// including UpdatedOn; set the ID first, because it defaults to 0.
        /// </summary>
        public int UpdateBestSellingReportCategoryByID()
        {
            // Twelve slots hold @Action, the ID and ten field values.
            SqlParameter[] param = new SqlParameter[12];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateBestSellingReportCategoryByID");
                param[1] = new SqlParameter("@BestSellingReportCategoryID", BestSellingReportCategoryID);
                param[2] = new SqlParameter("@BestSellingReportCategoryName", BestSellingReportCategoryName);
                param[3] = new SqlParameter("@BestSellingReportCategoryNameURL", BestSellingReportCategoryNameURL);
                param[4] = new SqlParameter("@DisplayOrder", DisplayOrder);
                param[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[6] = new SqlParameter("@Updatedby", UpdatedBy);
                param[7] = new SqlParameter("@Updatedon", UpdatedOn);
                param[8] = new SqlParameter("@MetaTitle", MetaTitle);
                param[9] = new SqlParameter("@MetaKeywords", MetaKeywords);
                param[10] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                param[11] = new SqlParameter("@MetaSchema", MetaSchema);
                return ObjSql.ExcuteProce("Mst_Sp_BestSellingReportCategory", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure UpdateBestSellingReportCategoryByID()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Changes only the display order. With ID 4 and DisplayOrder 1 set, just those two values
        /// and the action reach the procedure.
        /// </summary>
        public int UpdateBestSellingReportCategoryDisplayOrder()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateBestSellingReportCategoryDisplayOrder");
                param[1] = new SqlParameter("@BestSellingReportCategoryID", BestSellingReportCategoryID);
                param[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                return ObjSql.ExcuteProce("Mst_Sp_BestSellingReportCategory", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure UpdateMainMenuDisplayOrder()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Deletes the category with the current ID and returns 0 when an exception is caught.
        /// </summary>
        public int DeletBestSellingReportCategoryByID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "DeletBestSellingReportCategoryByID");
                param[1] = new SqlParameter("@BestSellingReportCategoryID", BestSellingReportCategoryID);
                return ObjSql.ExcuteProce("Mst_Sp_BestSellingReportCategory", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure DeletBestSellingReportCategoryByID()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }


        /// <summary>
        /// Sends BestSellingReportCategoryName and UpdatedBy instead of an ID, so the procedure
        /// picks which rows to change from those two values.
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                param[1] = new SqlParameter("@BestSellingReportCategoryName", BestSellingReportCategoryName);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_BestSellingReportCategory", param);
            }
            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure UpdateStatusInBulkByAdmin()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Returns the int that ExcuteProce gives for the SelectMaxDisplayOrder action, or 0 after
        /// an exception, so a caller cannot tell a caught failure from a returned 0.
        /// </summary>
        public int SelectMaxDisplayOrder()
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectMaxDisplayOrder");
                return ObjSql.ExcuteProce("Mst_Sp_BestSellingReportCategory", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure SelectMaxDisplayOrder()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only after the catch ran, because the try returns on success.
            return 0;
        }
    }
}
