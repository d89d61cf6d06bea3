/*
 * Manages gallery categories by passing instance properties to the Mst_Sp_GalleryCategory stored
 * procedure, with each method choosing its operation through a distinct @Action string. Two
 * methods fill web controls through ObjSql, a GridView and a DropDownList, and return nothing. The
 * others return a SqlDataReader or the int from ExcuteProce. Saving sends name, URL, images,
 * display order and status. Updating sends the same plus GalleryCategoryID, while the
 * display-order and delete calls send only the ID, plus the order for the former. On an exception
 * the error goes to ObjEx.PublishError and the method returns null or 0, with ObjSql.Disconnect in
 * finally.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Utility;
using System.Security.Cryptography;

namespace Component
{
    public class GalleryCategory
    {
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        Utility.ManageException ObjEx = new Utility.ManageException();
        private int _GalleryCategoryID = 0;
        private string _GalleryCategoryName = string.Empty;
        private string _GalleryCategoryNameURL = string.Empty;
        private string _GalleryCategoryImages = string.Empty;
        /// <summary>
        /// DisplayOrder and ActiveStatus are plain ints with 0 defaults, so a new instance saved
        /// without setting them sends 0 for both.
        /// </summary>
        private int _displayOrder = 0;
        private int _activeStatus = 0;
        private string _updatedBy = string.Empty;
        private DateTime _updatedOn = DateTime.UtcNow;
        private string _metaTitle = string.Empty;
        private string _metaKeywords = string.Empty;
        private string _metaDescriptions = string.Empty;
        private string _MetaSchema = string.Empty;

        #region porperity Section

        public int GalleryCategoryID
        {
            set { _GalleryCategoryID = value; }
            get { return _GalleryCategoryID; }
        }
        public string GalleryCategoryName
        {
            set { _GalleryCategoryName = value; }
            get { return _GalleryCategoryName; }
        }
        public string GalleryCategoryNameURL
        {
            set { _GalleryCategoryNameURL = value; }
            get { return _GalleryCategoryNameURL; }
        }
        public string GalleryCategoryImages
        {
            set { _GalleryCategoryImages = value; }
            get { return _GalleryCategoryImages; }
        }
        public int DisplayOrder
        {
            set { _displayOrder = value; }
            get { return _displayOrder; }
        }
        public int ActiveStatus
        {
            set { _activeStatus = value; }
            get { return _activeStatus; }
        }
        public string UpdatedBy
        {
            set { _updatedBy = value; }
            get { return _updatedBy; }
        }
        public DateTime UpdatedOn
        {
            set { _updatedOn = value; }
            get { return _updatedOn; }
        }
        public string MetaTitle
        {
            set { _metaTitle = value; }
            get { return _metaTitle; }
        }
        public string MetaKeywords
        {
            set { _metaKeywords = value; }
            get { return _metaKeywords; }
        }
        public string MetaDescriptions
        {
            set { _metaDescriptions = value; }
            get { return _metaDescriptions; }
        }
        public string MetaSchema
        {
            set { _MetaSchema = value; }
            get { return _MetaSchema; }
        }
        #endregion
        // This Medthod is Using For SelectAllGalleryCategory.
        public void SelectAllGalleryCategory(GridView GalleryCategoryGrid)
        {
            // Filters by GalleryCategoryName and UpdatedBy as currently set, and GdBind_SNO binds
            // the grid itself. With no return value, a failure shows only through the published
            // error.
            SqlParameter[] objParam = new SqlParameter[3];
            try
            {
                objParam[0] = new SqlParameter("@Action", "SelectAllGalleryCategory");
                objParam[1] = new SqlParameter("@GalleryCategoryName", GalleryCategoryName);
                objParam[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                
                ObjSql.GdBind_SNO(GalleryCategoryGrid, "Mst_Sp_GalleryCategory", objParam);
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
        // This Medthod is Using For SelectAllGalleryCategoryForDD.
        public void SelectAllGalleryCategoryForDD(DropDownList DdGalleryCategory, string GalleryCategoryName, string GalleryCategoryID)
        {
            SqlParameter[] objParam = new SqlParameter[1];
            try
            {
                // Only @Action is sent, so the list is not filtered by any property of this
                // instance. The literals "GalleryCategoryName" and "GalleryCategoryID" go to
                // DdBing exactly as written.
                objParam[0] = new SqlParameter("@Action", "SelectAllGalleryCategoryForDD");
                ObjSql.DdBing(DdGalleryCategory, "Mst_Sp_GalleryCategory", "GalleryCategoryName", "GalleryCategoryID", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure BindDdGalleryCategory()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        // This Medthod is Using For SelectGalleryCategoryByID.
        public SqlDataReader SelectGalleryCategoryByID()
        {
            SqlParameter[] objParam = new SqlParameter[2];
            try
            {
                // Returns a reader for the row keyed by GalleryCategoryID, or null on error, so
                // callers must check for null before reading.
                objParam[0] = new SqlParameter("@Action", "SelectGalleryCategoryByID");
                objParam[1] = new SqlParameter("@GalleryCategoryID", GalleryCategoryID);

                return ObjSql.GetDatareaderProc("Mst_Sp_GalleryCategory", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure GetGalleryCategoryData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        // This Medthod is Using For SaveGalleryCategory.
        public int SaveNewGalleryCategory()
        {
            // Six parameters fill six slots; GalleryCategoryID is not sent, so the new category's
            // ID is not chosen here.
            SqlParameter[] objParam = new SqlParameter[6];
            try
            {
                objParam[0] = new SqlParameter("@Action", "SaveNewGalleryCategory");
                objParam[1] = new SqlParameter("@GalleryCategoryName", GalleryCategoryName);
                objParam[2] = new SqlParameter("@GalleryCategoryNameURL", GalleryCategoryNameURL);
                objParam[3] = new SqlParameter("@GalleryCategoryImages", GalleryCategoryImages);
                objParam[4] = new SqlParameter("@DisplayOrder", DisplayOrder);
                objParam[5] = new SqlParameter("@ActiveStatus", ActiveStatus);

                return ObjSql.ExcuteProce("Mst_Sp_GalleryCategory", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveGalleryCategory()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        // This Medthod is Using For UpdateGalleryCategoryByID.
        public int UpdateGalleryCategoryByID()
        {
            // Same fields as the save plus GalleryCategoryID at index 6, which is why the array
            // holds 7. Leaving the ID at its default sends 0.
            SqlParameter[] objParam = new SqlParameter[7];
            try
            {
                objParam[0] = new SqlParameter("@Action", "UpdateGalleryCategoryByID");
                objParam[1] = new SqlParameter("@GalleryCategoryName", GalleryCategoryName);
                objParam[2] = new SqlParameter("@GalleryCategoryNameURL", GalleryCategoryNameURL);
                objParam[3] = new SqlParameter("@GalleryCategoryImages", GalleryCategoryImages);
                objParam[4] = new SqlParameter("@DisplayOrder", DisplayOrder);
                objParam[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                objParam[6] = new SqlParameter("@GalleryCategoryID", GalleryCategoryID);

                return ObjSql.ExcuteProce("Mst_Sp_GalleryCategory", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateGalleryCategoryByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Sends only the ID and DisplayOrder, so reordering does not send name, URL, images or
        /// status.
        /// </summary>
        public int UpdateGalleryCategoryDisplayOrder()
        {
            SqlParameter[] objParam = new SqlParameter[3];
            try
            {
                objParam[0] = new SqlParameter("@Action", "UpdateGalleryCategoryDisplayOrder");
                objParam[1] = new SqlParameter("@GalleryCategoryID", GalleryCategoryID);
                objParam[2] = new SqlParameter("@DisplayOrder", DisplayOrder);

                return ObjSql.ExcuteProce("Mst_Sp_GalleryCategory", objParam);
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
        //This Method Is Using For DeletGalleryCategoryByID.
        public int DeletGalleryCategoryByID()
        {
            // Sends only GalleryCategoryID; on a default instance that value is 0.
            SqlParameter[] objParam = new SqlParameter[2];
            try
            {
                objParam[0] = new SqlParameter("@Action", "DeletGalleryCategoryByID");
                objParam[1] = new SqlParameter("@GalleryCategoryID", GalleryCategoryID);

                return ObjSql.ExcuteProce("Mst_Sp_GalleryCategory", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeletGalleryCategoryByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        //Use For SelectMaxDisplayOrder.
        public int SelectMaxDisplayOrder()
        {
            // Sends only the action and returns ExcuteProce's int. An exception also returns 0, so
            // a 0 result does not by itself show whether the call failed.
            SqlParameter[] objParam = new SqlParameter[1];
            try
            {
                objParam[0] = new SqlParameter("@Action", "SelectMaxDisplayOrder");
                return ObjSql.ExcuteProce("Mst_Sp_GalleryCategory", objParam);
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
        /// Sends GalleryCategoryName and UpdatedBy but no ID or ActiveStatus, so which rows change,
        /// and to what, is decided by the procedure from those two values alone.
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            SqlParameter[] objParam = new SqlParameter[3];
            try
            {
                objParam[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                objParam[1] = new SqlParameter("@GalleryCategoryName", GalleryCategoryName);
                objParam[2] = new SqlParameter("@UpdatedBy", UpdatedBy);

                return ObjSql.ExcuteProce("Mst_Sp_GalleryCategory", objParam);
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
    }
}
