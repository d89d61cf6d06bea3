/*
 * Wraps reads and writes of testimonial records around a single stored procedure,
 * Mst_Sp_Testimonial, through the Connect helper. A caller sets the properties a call needs, then
 * calls one method; that method copies the relevant properties into SqlParameter objects, adds an
 * @Action string naming the operation, and hands them to Connect. Every method catches any
 * exception, passes it to ManageException.PublishError, and then falls through to return 0 or
 * null, or nothing for the void binders. Each method also calls Disconnect in its finally block,
 * so the same Connect instance is reused and disconnected after every call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Utility;
namespace Component
{
    /// <summary>
    /// One instance can serve many calls in a row, since the only state between calls is the
    /// property values and the shared Connect object.
    /// </summary>
    public class TestimonialData
    {
        /// <summary>
        /// The single Connect instance that every method uses. Each method ends with Disconnect in
        /// a finally block, so no call relies on a connection left open by an earlier one.
        /// </summary>
        Connect ObjSql = new Connect();
        CommanFunction ObjComm = new CommanFunction();
        /// <summary>
        /// Receives every exception caught below, together with a fixed message string; the
        /// exception is not rethrown.
        /// </summary>
        ManageException ObjEx = new ManageException();
        public TestimonialData()
        {
        }
        /// <summary>
        /// Integers start at 0 and strings at string.Empty. A property that is never set is
        /// therefore sent as 0 or as an empty string, not as a database null.
        /// </summary>
        private int _TestimonialID = 0;
        private string _TestimonialName = string.Empty;
        private string _TestimonialNameURL = string.Empty;
        private string _TestimonialImages = string.Empty;
        private string _TestimonialPunchline = string.Empty;
        private string _TestimonialVideo = string.Empty;
        private string _TestimonialMessage = string.Empty;
        private int _displayOrder = 0;
        private int _activeStatus = 0;
        private int _DisplayOnHome = 0;
        private int _displayOnConferences = 0;
        private string _updatedBy = string.Empty;
        /// <summary>
        /// Set once, when the object is constructed, to the current UTC time. It is not refreshed
        /// at save time, so an instance reused later still holds its creation time unless UpdatedOn
        /// is assigned.
        /// </summary>
        private DateTime _updatedOn = DateTime.UtcNow;
        private string _metaTitle = string.Empty;
        private string _metaKeywords = string.Empty;
        private string _metaDescriptions = string.Empty;
        private string _MetaSchema = string.Empty;
            /// <summary>
            /// The key that SelectTestimonialByID, UpdateTestimonialByID,
            /// UpdateTestimonialDisplayOrder and DeletTestimonialByID send. Set it before calling
            /// any of them, or the call goes out with ID 0.
            /// </summary>
            public int TestimonialID
        {
            get { return _TestimonialID; }
            set { _TestimonialID = value; }
        }
	        public string TestimonialName
        {
            get { return _TestimonialName; }
            set { _TestimonialName=value; }
        }
	        public string TestimonialNameURL
        {
            get { return _TestimonialNameURL; }
            set { _TestimonialNameURL=value; }
        }
	        public string TestimonialImages
        {
            get { return _TestimonialImages; }
            set { _TestimonialImages=value; }
        }
            public string TestimonialPunchline
        {
            get { return _TestimonialPunchline; }
            set { _TestimonialPunchline= value; }
        }
	        public string TestimonialVideo
        {
            get { return _TestimonialVideo; }
            set { _TestimonialVideo=value; }
        }
	        public string TestimonialMessage
        {
            get { return _TestimonialMessage; }
            set { _TestimonialMessage=value; }
        }
           public int DisplayOrder
        {
            get { return _displayOrder; }
            set { _displayOrder = value; }
        }
	        public int ActiveStatus
        {
            get { return _activeStatus; }
            set { _activeStatus=value; }
        }
            public int DisplayOnHome
        {
            get { return _DisplayOnHome; }
            set { _DisplayOnHome= value; }
        }
	        public int DisplayOnConferences
        {
            get { return _displayOnConferences; }
            set { _displayOnConferences=value; }
        }
	        public string UpdatedBy
        {
            get { return _updatedBy; }
            set { _updatedBy=value; }
        }
	        public DateTime UpdatedOn
        {
            get { return _updatedOn; }
            set { _updatedOn=value; }
        }
	        public string MetaTitle
        {
            get { return _metaTitle; }
            set { _metaTitle=value; }
        }
	        public string MetaKeywords
        {
            get { return _metaKeywords; }
            set { _metaKeywords=value; }
        }
	        public string MetaDescriptions
        {
            get { return _metaDescriptions; }
            set { _metaDescriptions=value; }
        }
	        public string MetaSchema
        {
            get { return _MetaSchema; }
            set { _MetaSchema=value; }
        }
	    /// <summary>
	    /// Sends the current TestimonialName and UpdatedBy values with the action, and passes the
	    /// caller's grid to GdBind_SNO for binding. It returns nothing. On failure the error goes
	    /// only to PublishError, so the caller gets no signal and the grid stays in whatever state
	    /// GdBind_SNO left it.
	    /// </summary>
	    public void SelectAllTestimonial(GridView TestimonialGrid)
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllTestimonial");
                param[1] = new SqlParameter("@TestimonialName", TestimonialName);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.GdBind_SNO(TestimonialGrid, "Mst_Sp_Testimonial", param);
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

        public void SelectAllTestimonialForDD(DropDownList DdTestimonial, string TestimonialName, string TestimonialID)
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllTestimonialForDD");
                ObjSql.DdBing(DdTestimonial, "Mst_Sp_Testimonial", "TestimonialName", "TestimonialID", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure BindDdTestimonial()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        /// <summary>
        /// Reads TestimonialID, so set it first. The finally block, including Disconnect, runs
        /// after GetDatareaderProc has returned its reader but before the caller receives it. On an
        /// exception the method returns null, so callers must check for null before reading.
        /// </summary>
        public SqlDataReader SelectTestimonialByID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectTestimonialByID");
                param[1] = new SqlParameter("@TestimonialID", TestimonialID);
                return ObjSql.GetDatareaderProc("Mst_Sp_Testimonial", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure GetTestimonialData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        /// <summary>
        /// Sends ten properties plus the action string. The result is whatever ExcuteProce returns;
        /// on an exception the method returns 0, which the caller cannot tell apart from a real
        /// result of 0.
        /// </summary>
        public int SaveNewTestimonial()
        {
            SqlParameter[] param = new SqlParameter[11];
            try
            {
                param[0] = new SqlParameter("@Action", "SaveNewTestimonial");
                param[1] = new SqlParameter("@TestimonialName", TestimonialName);
                param[2] = new SqlParameter("@TestimonialNameURL", TestimonialNameURL);
                param[3] = new SqlParameter("@TestimonialImages", TestimonialImages);
                param[4] = new SqlParameter("@DisplayOrder", DisplayOrder);
                param[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[6] = new SqlParameter("@DisplayOnHome", DisplayOnHome);
                param[7] = new SqlParameter("@DisplayOnConferences", DisplayOnConferences);
                param[8] = new SqlParameter("@TestimonialPunchline", TestimonialPunchline);
                param[9] = new SqlParameter("@TestimonialVideo", TestimonialVideo);
                param[10] = new SqlParameter("@TestimonialMessage", TestimonialMessage);
                return ObjSql.ExcuteProce("Mst_Sp_Testimonial", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveTestimonial()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Sends the same ten properties as SaveNewTestimonial, with TestimonialID added last.
        /// SqlClient binds stored-procedure parameters by name, so reordering the array does not
        /// change which value goes where.
        /// </summary>
        public int UpdateTestimonialByID()
        {
            SqlParameter[] param = new SqlParameter[12];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateTestimonialByID");
                param[1] = new SqlParameter("@TestimonialName", TestimonialName);
                param[2] = new SqlParameter("@TestimonialNameURL", TestimonialNameURL);
                param[3] = new SqlParameter("@TestimonialImages", TestimonialImages);
                param[4] = new SqlParameter("@DisplayOrder", DisplayOrder);
                param[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[6] = new SqlParameter("@DisplayOnHome", DisplayOnHome);
                param[7] = new SqlParameter("@DisplayOnConferences", DisplayOnConferences);
                param[8] = new SqlParameter("@TestimonialPunchline", TestimonialPunchline);
                param[9] = new SqlParameter("@TestimonialVideo", TestimonialVideo);
                param[10] = new SqlParameter("@TestimonialMessage", TestimonialMessage);
                param[11] = new SqlParameter("@TestimonialID", TestimonialID);
                return ObjSql.ExcuteProce("Mst_Sp_Testimonial", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateTestimonialByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Only TestimonialID and DisplayOrder are read, so these are the only properties that must
        /// be set. For example, setting ID 7 and order 3 sends exactly those two values with the
        /// action.
        /// </summary>
        public int UpdateTestimonialDisplayOrder()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateTestimonialDisplayOrder");
                param[1] = new SqlParameter("@TestimonialID", TestimonialID);
                param[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                return ObjSql.ExcuteProce("Mst_Sp_Testimonial", param);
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
        /// Sends only TestimonialID. The return path is the same as for the other ExcuteProce
        /// calls: 0 on failure.
        /// </summary>
        public int DeletTestimonialByID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "DeletTestimonialByID");
                param[1] = new SqlParameter("@TestimonialID", TestimonialID);
                return ObjSql.ExcuteProce("Mst_Sp_Testimonial", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeletTestimonialByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Goes through ExcuteProce, the same path the write methods use, and returns its int
        /// directly. A caught exception also yields 0, so a result of 0 may mean failure.
        /// </summary>
        public int SelectMaxDisplayOrder()
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectMaxDisplayOrder");
                return ObjSql.ExcuteProce("Mst_Sp_Testimonial", param);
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
        /// Sends TestimonialName and UpdatedBy, the same pair that SelectAllTestimonial sends, and
        /// returns ExcuteProce's int, or 0 on failure.
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                param[1] = new SqlParameter("@TestimonialName", TestimonialName);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_Testimonial", param);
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
        /// Returns GetDsetProc's DataSet, or null if an exception was caught. Callers should check
        /// for null before touching its Tables.
        /// </summary>
        public DataSet SelectTop5ActiveTestimonialByDisplayOnHome()
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectTop5ActiveTestimonialByDisplayOnHome");
                return ObjSql.GetDsetProc("Mst_Sp_Testimonial", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectTop5ActiveTestimonialByDisplayOnHome()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        /// <summary>
        /// Sends only the action string and follows the same pattern as the method above: a
        /// DataSet, or null on error.
        /// </summary>
        public DataSet SelectTop6ActiveTestimonialByDisplayOnConferences()
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectTop6ActiveTestimonialByDisplayOnConferences");
                return ObjSql.GetDsetProc("Mst_Sp_Testimonial", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectTop6ActiveTestimonialByDisplayOnConferences()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        /// <summary>
        /// Sends only the action string. On an exception it returns null rather than an empty
        /// DataSet.
        /// </summary>
        public DataSet SelectAllActiveTestimonial()
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllActiveTestimonial");
                return ObjSql.GetDsetProc("Mst_Sp_Testimonial", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveTestimonial()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
    }
}
