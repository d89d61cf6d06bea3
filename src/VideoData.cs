/*
 * Wraps one video record and runs every video operation through the single stored procedure
 * Mst_Sp_Video via the ObjSql helper. A caller sets the properties an operation needs, such as
 * VideoID before SelectVideoByID or DeletVideoByID, then calls the method. Each method copies
 * those property values into a SqlParameter array whose first entry is @Action, and that string is
 * the only thing telling the calls to the shared procedure apart. Results come back as an int, a
 * SqlDataReader, a DataSet, or as data bound into a GridView or DropDownList passed in by the
 * caller. Every method catches exceptions, hands them to ObjEx.PublishError and calls
 * ObjSql.Disconnect in finally, so failures come back as 0 or null, or as a plain return for the
 * void methods.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace Component
{
    /// <summary>
    /// Each instance builds its own Connect, CommanFunction and ManageException objects when it is
    /// constructed. Every method reads the property values at the moment it is called, so the same
    /// instance can be reused by changing properties between calls.
    /// </summary>
    public class VideoData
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

        private int _VideoID = 0;
        private string _VideoName = string.Empty;
        private string _VideoNameURL = string.Empty;
        private string _VideoLink = string.Empty;
        /// <summary>
        /// Sent by SaveNewVideo, UpdateVideoByID and UpdateVideoDisplayOrder, but not by
        /// SaveNewVideoByAPI.
        /// </summary>
        private int _displayOrder = 0;
        private int _activeStatus = 0;
        private string _updatedBy = string.Empty;
        /// <summary>
        /// DateTime.UtcNow is evaluated when the instance is constructed, so until it is set this
        /// holds the creation time in UTC.
        /// </summary>
        private DateTime _updatedOn = DateTime.UtcNow;
        private string _metaTitle = string.Empty;
        private string _metaKeywords = string.Empty;
        private string _metaDescriptions = string.Empty;
        private string _MetaSchema = string.Empty;
        private int _DisplayForUserOrPublic = 0;
        /// <summary>
        /// Only SaveNewVideoByAPI sends this value.
        /// </summary>
        private int _VideoContentID = 0;
        private DateTime _PostedDate = DateTime.UtcNow;

        /// <summary>
        /// Initialize VideoID
        /// </summary>
        public int VideoID
        {
            get { return _VideoID; }
            set { _VideoID = value; }
        }

        /// <summary>
        /// Initialize VideoName
        /// </summary>
        public string VideoName
        {
            get { return _VideoName; }
            set { _VideoName = value; }
        }

        /// <summary>
        /// Initialize VideoNameURL
        /// </summary>
        public string VideoNameURL
        {
            get { return _VideoNameURL; }
            set { _VideoNameURL = value; }
        }

        /// <summary>
        /// Initialize VideoLink
        /// </summary>
        public string VideoLink
        {
            get { return _VideoLink; }
            set { _VideoLink = value; }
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

        /// <summary>
        /// Initialize DisplayForUserOrPublic
        /// </summary>
        public int DisplayForUserOrPublic
        {
            get { return _DisplayForUserOrPublic; }
            set { _DisplayForUserOrPublic = value; }
        }

        /// <summary>
        /// Initialize VideoContentID
        /// </summary>
        public int VideoContentID
        {
            get { return _VideoContentID; }
            set { _VideoContentID = value; }
        }

        /// <summary>
        /// Initialize PostedDate
        /// </summary>
        public DateTime PostedDate
        {
            get { return _PostedDate; }
            set { _PostedDate = value; }
        }

        #endregion  

        #region methodes
        /// <summary>
        /// This method Show All Video
        /// </summary>
        public void SelectAllVideo(GridView VideoGrid)
        {
            // The array is sized to exactly the three entries filled below; the rows from the
            // procedure go straight into the caller's grid through GdBind_SNO, and nothing is
            // returned.
            SqlParameter[] Parameter = new SqlParameter[3];
            try
            {
                // Mst_Sp_Video is shared by every method here, so this @Action string is what
                // marks the call as the full video listing.
                Parameter[0] = new SqlParameter("@Action", "SelectAllVideo");
                Parameter[1] = new SqlParameter("@VideoName", VideoName);
                Parameter[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.GdBind_SNO(VideoGrid, "Mst_Sp_Video", Parameter);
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
        /// This method Populate All Video in Dropdown combo
        /// </summary>
        public void SelectAllVideoForDD(DropDownList DdVideo, string VideoName, string VideoID)
        {
            // Only @Action is sent. DdBing also receives the literal column names "VideoName" and
            // "VideoID" along with the caller's DropDownList.
            SqlParameter[] Parameter = new SqlParameter[1];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SelectAllVideoForDD");
                ObjSql.DdBing(DdVideo, "Mst_Sp_Video", "VideoName", "VideoID", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure BindDdVideo()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// This method Return Video in SqlDataReader
        /// </summary>
        public SqlDataReader SelectVideoByID()
        {
            // Reads only VideoID. It returns the reader from GetDatareaderProc, or null when an
            // exception was caught and published.
            SqlParameter[] Parameter = new SqlParameter[2];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SelectVideoByID");
                Parameter[1] = new SqlParameter("@VideoID", VideoID);
                return ObjSql.GetDatareaderProc("Mst_Sp_Video", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure GetVideoData()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// This method check save new Video
        /// </summary>
        public int SaveNewVideo()
        {
            // Seven values are sent. VideoContentID, PostedDate, UpdatedBy and the meta properties
            // are not, unlike in SaveNewVideoByAPI.
            SqlParameter[] Parameter = new SqlParameter[7];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SaveNewVideo");
                Parameter[1] = new SqlParameter("@VideoName", VideoName);
                Parameter[2] = new SqlParameter("@VideoNameURL", VideoNameURL);
                Parameter[3] = new SqlParameter("@VideoLink", VideoLink);
                Parameter[4] = new SqlParameter("@DisplayOrder", DisplayOrder);
                Parameter[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                Parameter[6] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);


                // The int from ExcuteProce is computed before the finally block runs Disconnect,
                // so that value is the one the caller receives.
                return ObjSql.ExcuteProce("Mst_Sp_Video", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SaveVideo()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only after the catch block has run, so 0 here means the call threw.
            return 0;
        }

        /// <summary>
        /// This method check Update Video
        /// </summary>
        public int UpdateVideoByID()
        {
            // Sends the same six data values as SaveNewVideo plus @VideoID, so any property left
            // unset is written as 0 or an empty string rather than being skipped.
            SqlParameter[] Parameter = new SqlParameter[8];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "UpdateVideoByID");
                Parameter[1] = new SqlParameter("@VideoName", VideoName);
                Parameter[2] = new SqlParameter("@VideoNameURL", VideoNameURL);
                Parameter[3] = new SqlParameter("@VideoLink", VideoLink);
                Parameter[4] = new SqlParameter("@DisplayOrder", DisplayOrder);
                Parameter[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                Parameter[6] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                Parameter[7] = new SqlParameter("@VideoID", VideoID);

                return ObjSql.ExcuteProce("Mst_Sp_Video", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure UpdateVideoByID()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }


        /// <summary>
        /// This method check Update Video Display-Order
        /// </summary>
        public int UpdateVideoDisplayOrder()
        {
            // Only VideoID and DisplayOrder are sent. For example, VideoID 5 with DisplayOrder 2
            // sends @VideoID=5 and @DisplayOrder=2, and no other property goes with them.
            SqlParameter[] Parameter = new SqlParameter[3];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "UpdateVideoDisplayOrder");
                Parameter[1] = new SqlParameter("@VideoID", VideoID);
                Parameter[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
               
                return ObjSql.ExcuteProce("Mst_Sp_Video", Parameter);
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
        /// This method is used to delete Video
        /// </summary>
        public int DeletVideoByID()
        {
            // Only VideoID is sent, so an unset instance sends @VideoID=0.
            SqlParameter[] Parameter = new SqlParameter[2];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "DeletVideoByID");
                Parameter[1] = new SqlParameter("@VideoID", VideoID);
                return ObjSql.ExcuteProce("Mst_Sp_Video", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure DeletVideoByID()", Ex);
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
            // Sends @Action alone and returns whatever int ExcuteProce yields. A caught exception
            // also gives 0, so 0 can mean either result.
            SqlParameter[] Parameter = new SqlParameter[1];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SelectMaxDisplayOrder");
                return ObjSql.ExcuteProce("Mst_Sp_Video", Parameter);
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
            // Sends VideoName and UpdatedBy with no VideoID or ActiveStatus, so the target rows
            // and status come from how the procedure reads these two values.
            SqlParameter[] Parameter = new SqlParameter[3];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                Parameter[1] = new SqlParameter("@VideoName", VideoName);
                Parameter[2] = new SqlParameter("@UpdatedBy", UpdatedBy);

                return ObjSql.ExcuteProce("Mst_Sp_Video", Parameter);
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


        //This function is used to save API data
        public int SaveNewVideoByAPI()
        {
            // Compared with SaveNewVideo, adds VideoContentID, PostedDate and UpdatedBy and leaves
            // out DisplayOrder, giving nine entries.
            SqlParameter[] Parameter = new SqlParameter[9];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SaveNewVideoByAPI");
                Parameter[1] = new SqlParameter("@VideoContentID", VideoContentID);
                Parameter[2] = new SqlParameter("@VideoName", VideoName);
                Parameter[3] = new SqlParameter("@VideoNameURL", VideoNameURL);
                Parameter[4] = new SqlParameter("@VideoLink", VideoLink);
                Parameter[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                Parameter[6] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                Parameter[7] = new SqlParameter("@PostedDate", PostedDate);
                Parameter[8] = new SqlParameter("@UpdatedBy", UpdatedBy);

                return ObjSql.ExcuteProce("Mst_Sp_Video", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SaveNewVideoByAPI()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

   

        /// <summary>
        /// This method for Get All Active Videos from database
        /// </summary>
        public System.Data.DataSet SelectAllActiveideos()
        {
            // Filters on DisplayForUserOrPublic and UpdatedBy. It returns the DataSet from
            // GetDsetProc, or null after a caught exception.
            SqlParameter[] Parameter = new SqlParameter[3];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SelectAllActiveideos");
                Parameter[1] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                Parameter[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.GetDsetProc("Mst_Sp_Video", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveideos()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// This function is used to Select Top ActiveData For Dashboard
        /// </summary>
        public System.Data.DataSet SelectTopActiveDataForDashboard()
        {
            // Sends only UpdatedBy besides @Action and returns null if the call throws.
            SqlParameter[] Parameter = new SqlParameter[2];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SelectTopActiveDataForDashboard");
                Parameter[1] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.GetDsetProc("Mst_Sp_Video", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectTopActiveDataForDashboard()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        #endregion
    }
}
