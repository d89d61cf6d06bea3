/*
 * Wraps one workshop category record and runs every category operation through the single stored
 * procedure Mst_Sp_WorkshopCategory via ObjSql. Callers set the properties a method reads, call
 * it, and get back an int, a SqlDataReader, or data bound into a GridView or DropDownList they
 * pass in. Each method puts @Action first in its SqlParameter array, and that string is all that
 * separates the operations on the shared procedure. Exceptions are caught and published through
 * ObjEx, Disconnect always runs in finally, and failures return 0 or null, or just return for the
 * void methods.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace Component
{
    /// <summary>
    /// Unlike VideoData, the save and update methods here also send the meta fields and UpdatedBy.
    /// </summary>
    public class WorkshopCategory
    {
        #region Defination

        /// <summary>
        /// Initialize database object
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        
        /// <summary>
        /// Initialize Common function object
        /// </summary>
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        
        /// <summary>
        /// Initialize manage excemption object
        /// </summary>
        Utility.ManageException ObjEx = new Utility.ManageException();

        #endregion

        #region Propertypes

        private int _WorkshopCategoryID = 0;
        /// <summary>
        /// Sent by the listing, save, update and bulk-status methods; the dropdown methods take a
        /// parameter of the same name that hides this property inside their bodies.
        /// </summary>
        private string _WorkshopCategoryName = string.Empty;
        private string _WorkshopCategoryNameURL = string.Empty;
        private int _displayOrder = 0;
        /// <summary>
        /// Also sent by SelectAllAllWorkshopCategoryForDD, so that dropdown's contents depend on
        /// this value as well.
        /// </summary>
        private int _activeStatus = 0;
        private string _updatedBy = string.Empty;
        private DateTime _updatedOn = DateTime.UtcNow;
        /// <summary>
        /// The four meta strings are sent by SaveNewWorkshopCategory and
        /// UpdateWorkshopCategoryByID, and unset ones go as empty strings.
        /// </summary>
        private string _metaTitle = string.Empty;
        private string _metaKeywords = string.Empty;
        private string _metaDescriptions = string.Empty;
        private string _MetaSchema = string.Empty;

        /// <summary>
        /// Initialize WorkshopCategoryID
        /// </summary>
        public int WorkshopCategoryID
        {
            get { return _WorkshopCategoryID; }
            set { _WorkshopCategoryID = value; }
        }

        /// <summary>
        /// Initialize WorkshopCategoryName
        /// </summary>
        public string WorkshopCategoryName
        {
            get { return _WorkshopCategoryName; }
            set { _WorkshopCategoryName = value; }
        }

        /// <summary>
        /// Initialize WorkshopCategoryNameURL
        /// </summary>
        public string WorkshopCategoryNameURL
        {
            get { return _WorkshopCategoryNameURL; }
            set { _WorkshopCategoryNameURL = value; }
        }

        /// <summary>
        /// Initialize DisplayOrder
        /// </summary>
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set { _displayOrder = value; }
        }

        /// <summary>
        /// Initialize ActiveStatus
        /// </summary>
        public int ActiveStatus
        {
            get { return _activeStatus; }
            set { _activeStatus = value; }
        }

        /// <summary>
        /// Initialize UpdatedBy
        /// </summary>
        public string UpdatedBy
        {
            get { return _updatedBy; }
            set { _updatedBy = value; }
        }

        /// <summary>
        /// Initialize UpdatedOn
        /// </summary>
        public DateTime UpdatedOn
        {
            get { return _updatedOn; }
            set { _updatedOn = value; }
        }

        /// <summary>
        /// Initialize MetaTitle
        /// </summary>
        public string MetaTitle
        {
            get { return _metaTitle; }
            set { _metaTitle = value; }
        }

        /// <summary>
        /// Initialize MetaKeywords
        /// </summary>
        public string MetaKeywords
        {
            get { return _metaKeywords; }
            set { _metaKeywords = value; }
        }

        /// <summary>
        /// Initialize MetaDescriptions
        /// </summary>
        public string MetaDescriptions
        {
            get { return _metaDescriptions; }
            set { _metaDescriptions = value; }
        }

        /// <summary>
        /// Initialize MetaSchema
        /// </summary>
        public string MetaSchema
        {
            get { return _MetaSchema; }
            set { _MetaSchema = value; }
        }

        #endregion

        #region methodes
        /// <summary>
        /// This method Show All WorkshopCategory
        /// </summary>
        public void SelectAllWorkshopCategory(GridView WorkshopCategoryGrid)
        {
            // Sends the name and UpdatedBy along with @Action; the result is bound into the
            // caller's grid through GdBind_SNO, and nothing is returned.
            SqlParameter[] Parameter = new SqlParameter[3];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SelectAllWorkshopCategory");
                Parameter[1] = new SqlParameter("@WorkshopCategoryName", WorkshopCategoryName);
                Parameter[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.GdBind_SNO(WorkshopCategoryGrid, "Mst_Sp_WorkshopCategory", Parameter);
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
        /// This method Populate All WorkshopCategory in Dropdown combo
        /// </summary>
        public void SelectAllWorkshopCategoryForDD(DropDownList DdWorkshopCategory, string WorkshopCategoryName, string WorkshopCategoryID)
        {
            // Only @Action is sent. DdBing gets the literal column names "WorkshopCategoryName"
            // and "WorkshopCategoryID" together with the caller's list.
            SqlParameter[] Parameter = new SqlParameter[1];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SelectAllWorkshopCategoryForDD");
                ObjSql.DdBing(DdWorkshopCategory, "Mst_Sp_WorkshopCategory", "WorkshopCategoryName", "WorkshopCategoryID", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure BindDdWorkshopCategory()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// This method Return WorkshopCategory in SqlDataReader
        /// </summary>
        public SqlDataReader SelectWorkshopCategoryByID()
        {
            // Returns the reader for the current WorkshopCategoryID, or null after a caught
            // exception.
            SqlParameter[] Parameter = new SqlParameter[2];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SelectWorkshopCategoryByID");
                Parameter[1] = new SqlParameter("@WorkshopCategoryID", WorkshopCategoryID);
                return ObjSql.GetDatareaderProc("Mst_Sp_WorkshopCategory", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure GetWorkshopCategoryData()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// This method check save new WorkshopCategory
        /// </summary>
        public int SaveNewWorkshopCategory()
        {
            // Ten entries: the name, URL, order, status, four meta strings and UpdatedBy. The
            // category ID is not sent.
            SqlParameter[] Parameter = new SqlParameter[10];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SaveNewWorkshopCategory");
                Parameter[1] = new SqlParameter("@WorkshopCategoryName", WorkshopCategoryName);
                Parameter[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                Parameter[3] = new SqlParameter("@ActiveStatus", ActiveStatus);
                Parameter[4] = new SqlParameter("@WorkshopCategoryNameURL", WorkshopCategoryNameURL);
                Parameter[5] = new SqlParameter("@MetaTitle", MetaTitle);
                Parameter[6] = new SqlParameter("@MetaKeywords", MetaKeywords);
                Parameter[7] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                Parameter[8] = new SqlParameter("@MetaSchema", MetaSchema);
                Parameter[9] = new SqlParameter("@UpdatedBy", UpdatedBy);
                
                // The ExcuteProce result is fixed before finally calls Disconnect; a thrown call
                // instead falls through to return 0 below.
                return ObjSql.ExcuteProce("Mst_Sp_WorkshopCategory", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SaveWorkshopCategory()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// This method check Update WorkshopCategory
        /// </summary>
        public int UpdateWorkshopCategoryByID()
        {
            // Twelve entries: everything SaveNewWorkshopCategory sends plus the ID and UpdatedOn,
            // so every property must hold its intended value before the call.
            SqlParameter[] Parameter = new SqlParameter[12];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "UpdateWorkshopCategoryByID");
                Parameter[1] = new SqlParameter("@WorkshopCategoryID", WorkshopCategoryID);
                Parameter[2] = new SqlParameter("@WorkshopCategoryName", WorkshopCategoryName);
                Parameter[3] = new SqlParameter("@WorkshopCategoryNameURL", WorkshopCategoryNameURL);
                Parameter[4] = new SqlParameter("@DisplayOrder", DisplayOrder);
                Parameter[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                Parameter[6] = new SqlParameter("@Updatedby", UpdatedBy);
                Parameter[7] = new SqlParameter("@Updatedon", UpdatedOn);
                Parameter[8] = new SqlParameter("@MetaTitle", MetaTitle);
                Parameter[9] = new SqlParameter("@MetaKeywords", MetaKeywords);
                Parameter[10] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                Parameter[11] = new SqlParameter("@MetaSchema", MetaSchema);
                return ObjSql.ExcuteProce("Mst_Sp_WorkshopCategory", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure UpdateWorkshopCategoryByID()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }


        /// <summary>
        /// This method check Update WorkshopCategory Display-Order
        /// </summary>
        public int UpdateWorkshopCategoryDisplayOrder()
        {
            // Sends only the ID and DisplayOrder. For example, ID 3 with DisplayOrder 1 sends
            // @WorkshopCategoryID=3 and @DisplayOrder=1.
            SqlParameter[] Parameter = new SqlParameter[3];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "UpdateWorkshopCategoryDisplayOrder");
                Parameter[1] = new SqlParameter("@WorkshopCategoryID", WorkshopCategoryID);
                Parameter[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
               
                return ObjSql.ExcuteProce("Mst_Sp_WorkshopCategory", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure UpdateMainMenuDisplayOrder()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// This method is used to delete WorkshopCategory
        /// </summary>
        public int DeletWorkshopCategoryByID()
        {
            // Only WorkshopCategoryID is sent; an unset instance sends 0.
            SqlParameter[] Parameter = new SqlParameter[2];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "DeletWorkshopCategoryByID");
                Parameter[1] = new SqlParameter("@WorkshopCategoryID", WorkshopCategoryID);
                return ObjSql.ExcuteProce("Mst_Sp_WorkshopCategory", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure DeletWorkshopCategoryByID()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// This method is used to Select Max DisplayOrder
        /// </summary>
        public int SelectMaxDisplayOrder()
        {
            // Sends @Action alone and returns the ExcuteProce int; 0 is also what a caught
            // exception returns.
            SqlParameter[] Parameter = new SqlParameter[1];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SelectMaxDisplayOrder");
                return ObjSql.ExcuteProce("Mst_Sp_WorkshopCategory", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectMaxDisplayOrder()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// This method check Update UpdateStatusInBulkByAdmin
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            // Sends WorkshopCategoryName and UpdatedBy with no ID or status.
            SqlParameter[] Parameter = new SqlParameter[3];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                Parameter[1] = new SqlParameter("@WorkshopCategoryName", WorkshopCategoryName);
                Parameter[2] = new SqlParameter("@UpdatedBy", UpdatedBy);

                return ObjSql.ExcuteProce("Mst_Sp_WorkshopCategory", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure UpdateStatusInBulkByAdmin()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// This method Populate All WorkshopCategory For AdminPanel in Dropdown combo
        /// </summary>
        public void SelectAllAllWorkshopCategoryForDD(DropDownList DdWorkshopCategory, string WorkshopCategoryName, string WorkshopCategoryID)
        {
            // Differs from SelectAllWorkshopCategoryForDD by its @Action string and by also
            // sending the ActiveStatus property, which is 0 unless set; the method's name and ID
            // parameters are not passed on.
            SqlParameter[] Parameter = new SqlParameter[2];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SelectAllAllWorkshopCategoryForDD");
                Parameter[1] = new SqlParameter("@ActiveStatus", ActiveStatus);
                ObjSql.DdBing(DdWorkshopCategory, "Mst_Sp_WorkshopCategory", "WorkshopCategoryName", "WorkshopCategoryID", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllAllWorkshopCategoryForDD()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        #endregion
    }
}
