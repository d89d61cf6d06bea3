/*
 * Holds one forum-session record's fields as settable properties and runs every list, read,
 * insert, update, delete and front-end query through the single stored procedure
 * Mst_Sp_ForumSessions, with an @Action string choosing the branch. Callers set the properties a
 * query needs and then call a method. That method copies the property values into a fixed-size
 * SqlParameter array and hands it to the shared ObjSql helper. Every method catches any exception,
 * passes it to ObjEx.PublishError and returns a fallback of 0 or null instead of rethrowing. A
 * finally block calls ObjSql.Disconnect on every exit path, whether the try returned or the catch
 * ran.
 */
namespace Component
{
    using System;
    using System.Data.SqlClient;
    using System.Web.UI.WebControls;
    using System.Data;
    using System.Web;
    using System.Web.UI;


    /// <summary>
    /// Instances keep state: property values set before one call are still there for the next.
    /// Reusing an instance for another record therefore means resetting every property the next
    /// action sends.
    /// </summary>
    public class ForumSessions
    {
        /// <summary>
        /// Shared by all methods below for running the procedure; each method ends by calling its
        /// Disconnect, so calls on one instance must not overlap.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        /// <summary>
        /// Receives each caught exception through PublishError with a message naming the failing
        /// method. The exception never reaches the caller, who sees only the 0 or null fallback.
        /// </summary>
        Utility.ManageException ObjEx = new Utility.ManageException();

        #region variables thats are used in the :: ForumSessions :: section

        int _ForumSessionsID = 0;
        string _ForumSessionsType = string.Empty;
        string _ForumSessionsTitle = string.Empty;
        string _ForumSessionsTitleUrl = string.Empty;
        string _ForumSessionsSmallDescription = string.Empty;
        string _ForumSessionsDescription = string.Empty;
        /// <summary>
        /// Set to the UTC time when the object is constructed. An insert or update that never
        /// assigns ForumSessionsDate therefore sends that instant rather than a null.
        /// </summary>
        DateTime _ForumSessionsDate = DateTime.UtcNow;
        /// <summary>
        /// Kept as a separate string from the date and sent unchanged, so its format is whatever
        /// the caller supplies.
        /// </summary>
        string _ForumSessionsTime = string.Empty;
        string _smallImg = string.Empty;
        string _largeImage = string.Empty;
        /// <summary>
        /// Defaults to 0, which is what an insert sends when the caller leaves the status unset.
        /// </summary>
        int _activeStatus = 0;
        string _updatedBy = string.Empty;
        DateTime _updatedOn = DateTime.UtcNow;
        int _DisplayOrder = 0;
        string _ForumSessionsSpeaker = string.Empty;
        string _ForumSessionsLocation = string.Empty;

        string _metaTitle = string.Empty;
        string _metaKeywords = string.Empty;
        string _metaDescriptions = string.Empty;
        string _MetaSchema = string.Empty;


        /// <summary>
        /// Numeric flag defaulting to 0; it is sent on insert and update only.
        /// </summary>
        int _DisplayOnHome = 0;
        /// <summary>
        /// Defaults to 0 and is sent by the four front-end queries that take it, so it must be set
        /// before those calls to filter as intended.
        /// </summary>
        int _DisplayForUserOrPublic = 0;


        #endregion


        #region properties thats are used in the :: ForumSessions :: section
        public string ForumSessionsSpeaker
        {
            get { return _ForumSessionsSpeaker; }
            set { _ForumSessionsSpeaker = value; }
        }
        public string ForumSessionsLocation
        {
            get { return _ForumSessionsLocation; }
            set { _ForumSessionsLocation = value; }
        }
        public int DisplayOrder
        {
            get { return _DisplayOrder; }
            set { _DisplayOrder = value; }
        }

        public int ForumSessionsID
        {
            get { return _ForumSessionsID; }
            set { _ForumSessionsID = value; }
        }
        public string ForumSessionsType
        {
            get { return _ForumSessionsType; }
            set { _ForumSessionsType = value; }
        }
        public string ForumSessionsTitle
        {
            get { return _ForumSessionsTitle; }
            set { _ForumSessionsTitle = value; }
        }
        public string ForumSessionsTitleUrl
        {
            get { return _ForumSessionsTitleUrl; }
            set { _ForumSessionsTitleUrl = value; }
        }
        public string ForumSessionsSmallDescription
        {
            get { return _ForumSessionsSmallDescription; }
            set { _ForumSessionsSmallDescription = value; }
        }
        public string ForumSessionsDescription
        {
            get { return _ForumSessionsDescription; }
            set { _ForumSessionsDescription = value; }
        }
        public DateTime ForumSessionsDate
        {
            get { return _ForumSessionsDate; }
            set { _ForumSessionsDate = value; }
        }
        public string ForumSessionsTime
        {
            get { return _ForumSessionsTime; }
            set { _ForumSessionsTime = value; }
        }
        public string SmallImg
        {
            get { return _smallImg; }
            set { _smallImg = value; }
        }
        public string LargeImage
        {
            get { return _largeImage; }
            set { _largeImage = value; }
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


        public int DisplayOnHome
        {
            get { return _DisplayOnHome; }
            set { _DisplayOnHome = value; }
        }
        public int DisplayForUserOrPublic
        {
            get { return _DisplayForUserOrPublic; }
            set { _DisplayForUserOrPublic = value; }
        }

        #endregion



        #region methods thats are used in the :: ForumSessions :: section

        /// <summary>
        /// Sends the title and UpdatedBy filters with the action and lets ObjSql.GdBind_SNO bind
        /// the result straight into the given grid. Nothing is returned, so a failure shows only
        /// through the ObjEx publish.
        /// </summary>
        public void SelectAllForumSessions(GridView ForumSessionsGrid)
        {
            // Size 3 matches indices 0 to 2; adding a filter means growing this array, or the new
            // assignment throws IndexOutOfRangeException and lands in the catch.
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllForumSessions");
                param[1] = new SqlParameter("@ForumSessionsTitle", ForumSessionsTitle);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.GdBind_SNO(ForumSessionsGrid, "Mst_Sp_ForumSessions", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllForumSessions()", ex);
            }
            finally
            {
                // Runs after the try returns or the catch finishes, so the connection helper is
                // told to disconnect on success and failure alike.
                ObjSql.Disconnect();
            }
        }


        /// <summary>
        /// Sends only the current ForumSessionsID. It returns null when any exception was caught,
        /// so callers must check for null before reading.
        /// </summary>
        public SqlDataReader SelectForumSessionsDataByID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectForumSessionsDataByID");
                param[1] = new SqlParameter("@ForumSessionsID", ForumSessionsID);
                return ObjSql.GetDatareaderProc("Mst_Sp_ForumSessions", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectForumSessionsDataByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only after the catch has run, because the try block always returns.
            return null;
        }

        /// <summary>
        /// Sends every editable field except the ID; ForumSessionsID is not passed here, unlike in
        /// the update. The value ExcuteProce returns is passed back unchanged.
        /// </summary>
        public int SaveNewForumSessions()
        {
            // Size 19 covers indices 0 to 18. Each new field needs both a larger size and a new
            // index, or an empty slot stays null in the array handed to ObjSql.
            SqlParameter[] param = new SqlParameter[19];
            try
            {

                param[0] = new SqlParameter("@Action", "SaveNewForumSessions");
                param[1] = new SqlParameter("@ForumSessionsTitle", ForumSessionsTitle);
                param[2] = new SqlParameter("@ForumSessionsTitleUrl", ForumSessionsTitleUrl);
                param[3] = new SqlParameter("@ForumSessionsType", ForumSessionsType);
                param[4] = new SqlParameter("@LargeImage", LargeImage);
                param[5] = new SqlParameter("@SmallImg", SmallImg);
                param[6] = new SqlParameter("@ForumSessionsSmallDescription", ForumSessionsSmallDescription);
                param[7] = new SqlParameter("@ForumSessionsDescription", ForumSessionsDescription);
                // A DateTime value, so unless set it carries the construction-time UTC default
                // from the field.
                param[8] = new SqlParameter("@ForumSessionsDate", ForumSessionsDate);
                param[9] = new SqlParameter("@ForumSessionsTime", ForumSessionsTime);
                param[10] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[11] = new SqlParameter("@DisplayOrder", DisplayOrder);
                param[12] = new SqlParameter("@ForumSessionsSpeaker", ForumSessionsSpeaker);
                param[13] = new SqlParameter("@ForumSessionsLocation", ForumSessionsLocation);
                // meta title and tags 
                param[14] = new SqlParameter("@MetaTitle", MetaTitle);
                param[15] = new SqlParameter("@MetaKeywords", MetaKeywords);
                param[16] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                param[17] = new SqlParameter("@DisplayOnHome", DisplayOnHome);
                param[18] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                // The result comes back from inside the try. A caller therefore sees 0 both when
                // the helper returns 0 and when an exception was caught, and cannot tell the two
                // apart.
                return ObjSql.ExcuteProce("Mst_Sp_ForumSessions", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveNewForumSessions()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        public int UpdateForumSessionsByID()
        {
            SqlParameter[] param = new SqlParameter[20];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateForumSessionsByID");
                param[1] = new SqlParameter("@ForumSessionsTitle", ForumSessionsTitle);
                param[2] = new SqlParameter("@ForumSessionsTitleUrl", ForumSessionsTitleUrl);
                param[3] = new SqlParameter("@ForumSessionsType", ForumSessionsType);
                param[4] = new SqlParameter("@LargeImage", LargeImage);
                param[5] = new SqlParameter("@SmallImg", SmallImg);
                param[6] = new SqlParameter("@ForumSessionsSmallDescription", ForumSessionsSmallDescription);
                param[7] = new SqlParameter("@ForumSessionsDescription", ForumSessionsDescription);
                param[8] = new SqlParameter("@ForumSessionsDate", ForumSessionsDate);
                param[9] = new SqlParameter("@ForumSessionsTime", ForumSessionsTime);
                param[10] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[11] = new SqlParameter("@DisplayOrder", DisplayOrder);
                param[12] = new SqlParameter("@ForumSessionsSpeaker", ForumSessionsSpeaker);
                param[13] = new SqlParameter("@ForumSessionsLocation", ForumSessionsLocation);
                //meta title and tags 
                param[14] = new SqlParameter("@MetaTitle", MetaTitle);
                param[15] = new SqlParameter("@MetaKeywords", MetaKeywords);
                param[16] = new SqlParameter("@MetaDescriptions", MetaDescriptions);


                param[17] = new SqlParameter("@DisplayOnHome", DisplayOnHome);
                param[18] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                // Identifies the row to change; left unset it sends 0.
                param[19] = new SqlParameter("@ForumSessionsID", ForumSessionsID);
                return ObjSql.ExcuteProce("Mst_Sp_ForumSessions", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateForumSessionsByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Same failure sentinel as the insert, so 0 can mean either a helper result of 0 or a
            // caught exception.
            return 0;
        }


        /// <summary>
        /// Needs only ForumSessionsID; every other property is ignored for this action.
        /// </summary>
        public int DeleteForumSessionsByID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "DeleteForumSessionsByID");
                param[1] = new SqlParameter("@ForumSessionsID", ForumSessionsID);
                // Returns the helper's result, or 0 from the line below if an exception was
                // caught.
                return ObjSql.ExcuteProce("Mst_Sp_ForumSessions", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeleteForumSessionsByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Sends the title and UpdatedBy properties, the same pair the grid listing sends, and no
        /// ID. Whatever the caller stored in those two properties is what the procedure receives
        /// for this action.
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                param[1] = new SqlParameter("@ForumSessionsTitle", ForumSessionsTitle);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_ForumSessions", param);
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
        /// Returns the DataSet for the home-page query, filtered by the DisplayForUserOrPublic and
        /// UpdatedBy values currently set. On any exception it returns null instead.
        /// </summary>
        public DataSet SelectTop3ActiveUpcomingForumSessionsByDisplayOnHome()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectTop3ActiveUpcomingForumSessionsByDisplayOnHome");
                param[1] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.GetDsetProc("Mst_Sp_ForumSessions", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectTop3ActiveUpcomingForumSessionsByDisplayOnHome()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// Sends only DisplayForUserOrPublic with the action; null comes back on failure, so
        /// callers binding the DataSet must check for it first.
        /// </summary>
        public DataSet SelectAllActiveUpcomingForumSessionsForListing()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllActiveUpcomingForumSessionsForListing");
                param[1] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                return ObjSql.GetDsetProc("Mst_Sp_ForumSessions", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveUpcomingForumSessionsForListing()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// The string argument, not the ForumSessionsTitleUrl property, is what gets sent, because
        /// the parameter hides the property inside this method. The property keeps whatever value
        /// it had.
        /// </summary>
        public int SelectForumSessionsIDbyForumSessionsTitleUrl(string ForumSessionsTitleUrl)
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectForumSessionsIDbyForumSessionsTitleUrl");
                param[1] = new SqlParameter("@ForumSessionsTitleUrl", ForumSessionsTitleUrl);
                param[2] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);

                // Convert.ToInt32 turns a scalar of 42 or "42" into 42 and a null scalar into 0. A
                // DBNull scalar throws InvalidCastException, which the catch turns into 0, so an
                // unmatched URL yields 0 either way.
                return Convert.ToInt32(ObjSql.GetScalarProc("Mst_Sp_ForumSessions", param));
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectForumSessionsIDbyForumSessionsTitleUrl()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Looks up one session by ID under the current DisplayForUserOrPublic value and returns
        /// the reader, or null if an exception was caught.
        /// </summary>
        public SqlDataReader SelectForumSessionsDataForFrontEndByForumSessionsID()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectForumSessionsDataForFrontEndByForumSessionsID");
                param[1] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                param[2] = new SqlParameter("@ForumSessionsID", ForumSessionsID);

                return ObjSql.GetDatareaderProc("Mst_Sp_ForumSessions", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectForumSessionsDataForFrontEndByForumSessionsID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// Reads no property, so the instance's current field values have no effect on this query;
        /// only the action name is sent.
        /// </summary>
        public DataSet SelectTopActiveDataForUserDashboard()
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectTopActiveDataForUserDashboard");
                return ObjSql.GetDsetProc("Mst_Sp_ForumSessions", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectTopActiveDataForUserDashboard()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Null here means the query threw and the error was already published through ObjEx.
            return null;
        }

        #endregion
    }
}
