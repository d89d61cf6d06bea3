/*
 * Reads and writes gallery records. Callers set the properties first, then call a method that
 * copies the fields it needs into SqlParameter objects and sends them to the stored procedure
 * Mst_Sp_Gallery through the ObjSql helper. An @Action string names the operation being asked for.
 * Every method catches any exception, hands it to ObjEx.PublishError and calls ObjSql.Disconnect
 * in its finally block, so nothing is thrown to the caller. Instead, methods that return a value
 * give back 0 or null when an exception was caught.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

namespace Component
{ /// <summary>
  /// Summary description for  Gallery
  ///</summary>

    public class GalleryData
    {
        /// <summary>
        /// One helper instance per GalleryData object, shared by every method; each call closes its
        /// work with Disconnect on this same instance.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        /// <summary>
        /// Receives every exception caught in this class together with a message string; callers
        /// see only the fallback return value.
        /// </summary>
        Utility.ManageException ObjEx = new Utility.ManageException();

        int _GalleryID = 0;
        public int GalleryID
        {
            get { return _GalleryID; }
            set { _GalleryID = value; }
        }

        int _GalleryCategoryID = 0;
        public int GalleryCategoryID
        {
            get { return _GalleryCategoryID; }
            set { _GalleryCategoryID = value; }
        }

        string _GalleryName = string.Empty;
        public string GalleryName
        {
            get
            {
                return _GalleryName;
            }
            set { _GalleryName = value; }
        }

        string _GalleryNameURL = string.Empty;
        public string GalleryNameURL
        {
            get
            {
                return _GalleryNameURL;
            }
            set { _GalleryNameURL = value; }
        }

        string _GalleryImage = string.Empty;
        public string GalleryImage
        {
            get
            {
                return _GalleryImage;
            }
            set { _GalleryImage = value; }
        }

        int _displayOrder = 0;
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set { _displayOrder = value; }
        }

        int _activeStatus = 0;
        public int ActiveStatus
        {
            get { return _activeStatus; }
            set { _activeStatus = value; }
        }

        string _updatedBy = string.Empty;
        public string UpdatedBy
        {
            get { return _updatedBy; }
            set { _updatedBy = value; }
        }

        /// <summary>
        /// Starts at the UTC time the object was built, but none of the methods here pass it to the
        /// procedure.
        /// </summary>
        DateTime _updatedOn = DateTime.UtcNow;
        public DateTime UpdatedOn
        {
            get { return _updatedOn; }
            set { _updatedOn = value; }
        }

        string _metaTitle = string.Empty;
        public string MetaTitle
        {
            get { return _metaTitle; }
            set { _metaTitle = value; }
        }

        string _metaKeywords = string.Empty;
        public string MetaKeywords
        {
            get { return _metaKeywords; }
            set { _metaKeywords = value; }
        }

        string _metaDescriptions = string.Empty;
        public string MetaDescriptions
        {
            get { return _metaDescriptions; }
            set { _metaDescriptions = value; }
        }

        string _MetaSchema = string.Empty;
        public string MetaSchema
        {
            get
            {
                return _MetaSchema;
            }
            set { _MetaSchema = value; }
        }

        /// <summary>
        /// Sent only by SaveNewGallery and UpdateGalleryByID, next to ActiveStatus.
        /// </summary>
        int _DisplayForUserOrPublic = 0;
        public int DisplayForUserOrPublic
        {
            get
            {
                return _DisplayForUserOrPublic;
            }
            set { _DisplayForUserOrPublic = value; }
        }

        /// <summary>
        /// Sends the GalleryName and UpdatedBy property values with the action, then lets
        /// GdBind_SNO fill the grid passed in. Assign those properties before calling, since they
        /// are read at call time.
        /// </summary>
        public void SelectAllGallery(GridView GalleryGrid)
        {
            SqlParameter[] sqlParameters = new SqlParameter[3];
            try
            {

                sqlParameters[0] = new SqlParameter("@Action", "SelectAllGallery");
                sqlParameters[1] = new SqlParameter("@GalleryName", GalleryName);
                sqlParameters[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.GdBind_SNO(GalleryGrid, "Mst_Sp_Gallery", sqlParameters);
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
        /// Sends the action alone and passes the literal column names "GalleryName" and "GalleryID"
        /// to DdBing for the drop-down passed in.
        /// </summary>
        public void SelectAllGalleryForDD(DropDownList DdGallery, string GalleryName, string GalleryID)
        {
            SqlParameter[] sqlParameters = new SqlParameter[1];
            try
            {

                sqlParameters[0] = new SqlParameter("@Action", "SelectAllGalleryForDD");

                ObjSql.DdBing(DdGallery, "Mst_Sp_Gallery", "GalleryName", "GalleryID", sqlParameters);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure BindDdGallery()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// Uses the GalleryID property as the key and returns the reader produced by
        /// GetDatareaderProc. It returns null if an exception was caught, so callers must check for
        /// null before reading.
        /// </summary>
        public SqlDataReader SelectGalleryByID()
        {
            SqlParameter[] sqlParameters = new SqlParameter[2];
            try
            {

                sqlParameters[0] = new SqlParameter("@Action", "SelectGalleryByID");
                sqlParameters[1] = new SqlParameter("@GalleryID", GalleryID);
                return ObjSql.GetDatareaderProc("Mst_Sp_Gallery", sqlParameters);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure GetGalleryData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only when the try block threw, because a successful path returns from inside
            // try.
            return null;
        }

        /// <summary>
        /// Inserts from seven property values; GalleryID is not sent. The result is whatever
        /// ExcuteProce returns, and 0 is also returned after a caught exception.
        /// </summary>
        public int SaveNewGallery()
        {
            // Each array is sized to exactly the slots filled below, so adding a parameter means
            // growing the array too, or the new assignment throws IndexOutOfRangeException.
            SqlParameter[] sqlParameters = new SqlParameter[8];
            try
            {

                sqlParameters[0] = new SqlParameter("@Action", "SaveNewGallery");
                sqlParameters[1] = new SqlParameter("@GalleryCategoryID", GalleryCategoryID);
                sqlParameters[2] = new SqlParameter("@GalleryName", GalleryName);
                sqlParameters[3] = new SqlParameter("@GalleryNameURL", GalleryNameURL);
                sqlParameters[4] = new SqlParameter("@GalleryImage", GalleryImage);
                sqlParameters[5] = new SqlParameter("@DisplayOrder", DisplayOrder);
                sqlParameters[6] = new SqlParameter("@ActiveStatus", ActiveStatus);
                sqlParameters[7] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                return ObjSql.ExcuteProce("Mst_Sp_Gallery", sqlParameters);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveGallery()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Sends the same seven values as SaveNewGallery plus GalleryID in the last slot, so every
        /// one of those columns must be set, not just the changed ones. UpdatedBy and the meta
        /// properties are not sent.
        /// </summary>
        public int UpdateGalleryByID()
        {
            SqlParameter[] sqlParameters = new SqlParameter[9];
            try
            {

                sqlParameters[0] = new SqlParameter("@Action", "UpdateGalleryByID");
                sqlParameters[1] = new SqlParameter("@GalleryCategoryID", GalleryCategoryID);
                sqlParameters[2] = new SqlParameter("@GalleryName", GalleryName);
                sqlParameters[3] = new SqlParameter("@GalleryNameURL", GalleryNameURL);
                sqlParameters[4] = new SqlParameter("@GalleryImage", GalleryImage);
                sqlParameters[5] = new SqlParameter("@DisplayOrder", DisplayOrder);
                sqlParameters[6] = new SqlParameter("@ActiveStatus", ActiveStatus);
                sqlParameters[7] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                sqlParameters[8] = new SqlParameter("@GalleryID", GalleryID);
                return ObjSql.ExcuteProce("Mst_Sp_Gallery", sqlParameters);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateGalleryByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Needs only GalleryID and DisplayOrder set; for example GalleryID = 5 and DisplayOrder =
        /// 3 sends exactly those two values with the action.
        /// </summary>
        public int UpdateGalleryDisplayOrder()
        {
            SqlParameter[] sqlParameters = new SqlParameter[3];
            try
            {

                sqlParameters[0] = new SqlParameter("@Action", "UpdateGalleryDisplayOrder");
                sqlParameters[1] = new SqlParameter("@GalleryID", GalleryID);
                sqlParameters[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                return ObjSql.ExcuteProce("Mst_Sp_Gallery", sqlParameters);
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
        /// Sends only the action and GalleryID, so only that property needs setting before the
        /// call.
        /// </summary>
        public int DeletGalleryByID()
        {
            SqlParameter[] sqlParameters = new SqlParameter[2];
            try
            {

                sqlParameters[0] = new SqlParameter("@Action", "DeletGalleryByID");
                sqlParameters[1] = new SqlParameter("@GalleryID", GalleryID);
                return ObjSql.ExcuteProce("Mst_Sp_Gallery", sqlParameters);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeletGalleryByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Sends the action alone and returns the int from ExcuteProce, the same helper the write
        /// methods use. A caught exception also yields 0, which looks the same as a real result of
        /// 0.
        /// </summary>
        public int SelectMaxDisplayOrder()
        {
            SqlParameter[] sqlParameters = new SqlParameter[1];
            try
            {

                sqlParameters[0] = new SqlParameter("@Action", "SelectMaxDisplayOrder");
                return ObjSql.ExcuteProce("Mst_Sp_Gallery", sqlParameters);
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
        /// Sends the same GalleryName and UpdatedBy pair that SelectAllGallery uses, with this
        /// action; returns ExcuteProce's int, or 0 after an exception.
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            SqlParameter[] sqlParameters = new SqlParameter[3];
            try
            {

                sqlParameters[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                sqlParameters[1] = new SqlParameter("@GalleryName", GalleryName);
                sqlParameters[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_Gallery", sqlParameters);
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
        /// Sends the action alone and returns the DataSet built by GetDsetProc, so no property
        /// needs setting beforehand.
        /// </summary>
        public DataSet SelectAllActiveGalleryDataForFrontEndListing()
        {
            SqlParameter[] sqlParameters = new SqlParameter[1];
            try
            {

                sqlParameters[0] = new SqlParameter("@Action", "SelectAllActiveGalleryDataForFrontEndListing");
                return ObjSql.GetDsetProc("Mst_Sp_Gallery", sqlParameters);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveGalleryDataForFrontEndListing()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Null here means an exception was caught and logged, so front-end callers must check
            // for it before using tables from the DataSet.
            return null;
        }

    }
}
