/*
 * Holds one analysis-and-opinion paper record in settable properties and runs every database
 * operation through the single stored procedure Mst_Sp_AnalysisAndOpinionPaperData, choosing the
 * procedure's branch by the @Action string. A caller first sets the properties a method reads and
 * then calls that method. Each method copies those values into named SqlParameter objects and
 * hands them to the shared Connect helper, which binds a grid or returns a reader, a DataSet, a
 * scalar or an int. Every method catches any exception, passes it to ManageException.PublishError
 * and returns null or 0 instead of throwing, and every method calls Disconnect in its finally
 * block.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

namespace Component
{
    public class AnalysisAndOpinionPaperData
    {
        /// <summary>
        /// Every method of this object shares this one Connect instance, and each method calls its
        /// Disconnect in a finally block whether the call succeeded or failed.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        /// <summary>
        /// Receives every caught exception through PublishError, together with a message naming the
        /// method, so failures are reported here rather than thrown to the caller.
        /// </summary>
        Utility.ManageException ObjEx = new Utility.ManageException();
       

        #region Variable Declaration

        /// <summary>
        /// These fields hold the values the methods send as parameters, so an int the caller never
        /// sets is sent as 0 and an unset string is sent as an empty string.
        /// </summary>
        int _AnalysisAndOpinionPaperID = 0;
        string _AnalysisAndOpinionPaperTitle = string.Empty;
        int _AnalysisAndOpinionPaperCategoryID = 0;
        string _smallImg = string.Empty;
        string _largeImg = string.Empty;
        string _smallDescription = string.Empty;
        string _descriptions = string.Empty;
        int _activeStatus = 0;
        string _AnalysisAndOpinionPaperTitleURL = string.Empty;
        /// <summary>
        /// Both timestamps start as the UTC time when this object was built, so a save or update
        /// that does not set them sends that construction time rather than the time of the call.
        /// </summary>
        DateTime _postedDate = DateTime.UtcNow;
        string _updatedBy = string.Empty;
        DateTime _updatedOn = DateTime.UtcNow;
        string _metaTitle = string.Empty;
        string _metaKeywords = string.Empty;
        string _metaDescriptions = string.Empty;

        string _MetaSchema = string.Empty;
        int _DisplayOnHome = 0;
        int _DisplayForUserOrPublic = 0;
        /// <summary>
        /// Only SaveNewAnalysisAndOpinionPaperDataByAPI sends this value, in place of the category
        /// ID that the other insert sends.
        /// </summary>
        int _AnalysisAndOpinionPaperContentID = 0;

        #endregion

        #region Constructors

        public AnalysisAndOpinionPaperData()
        {
        }

        #endregion

        #region Properties

        public string MetaSchema
        {
            get { return _MetaSchema; }
            set { _MetaSchema = value; }
        }

        public int AnalysisAndOpinionPaperID
        {
            get { return _AnalysisAndOpinionPaperID; }
            set { _AnalysisAndOpinionPaperID = value; }
        }

        public string AnalysisAndOpinionPaperTitle
        {
            get { return _AnalysisAndOpinionPaperTitle; }
            set { _AnalysisAndOpinionPaperTitle = value; }
        }

        public int AnalysisAndOpinionPaperCategoryID
        {
            get { return _AnalysisAndOpinionPaperCategoryID; }
            set { _AnalysisAndOpinionPaperCategoryID = value; }
        }

        public string SmallImg
        {
            get { return _smallImg; }
            set { _smallImg = value; }
        }

        public string LargeImg
        {
            get { return _largeImg; }
            set { _largeImg = value; }
        }

        public string SmallDescription
        {
            get { return _smallDescription; }
            set { _smallDescription = value; }
        }

        public string Descriptions
        {
            get { return _descriptions; }
            set { _descriptions = value; }
        }

        public int ActiveStatus
        {
            get { return _activeStatus; }
            set { _activeStatus = value; }
        }

        public string AnalysisAndOpinionPaperTitleURL
        {
            get { return _AnalysisAndOpinionPaperTitleURL; }
            set { _AnalysisAndOpinionPaperTitleURL = value; }
        }

        public DateTime PostedDate
        {
            get { return _postedDate; }
            set { _postedDate = value; }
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

        public int AnalysisAndOpinionPaperContentID
        {
            get { return _AnalysisAndOpinionPaperContentID; }
            set { _AnalysisAndOpinionPaperContentID = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Binds the admin grid through GdBind_SNO. The title, UpdatedBy and the category ID are sent
        /// with the action, so any filtering is decided by the procedure.
        /// </summary>
        public void SelectAllAnalysisAndOpinionPaperByAnalysisAndOpinionPaperCategoryIDorNot(GridView AnalysisAndOpinionPaperGrid)
        {
            SqlParameter[] param = new SqlParameter[4];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllAnalysisAndOpinionPaperByAnalysisAndOpinionPaperCategoryIDorNot");
                param[1] = new SqlParameter("@AnalysisAndOpinionPaperTitle", AnalysisAndOpinionPaperTitle);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                param[3] = new SqlParameter("@AnalysisAndOpinionPaperCategoryID", AnalysisAndOpinionPaperCategoryID);
                // GdBind_SNO receives the grid control itself, so the rows go straight into the
                // control and this method returns nothing to check.
                ObjSql.GdBind_SNO(AnalysisAndOpinionPaperGrid, "Mst_Sp_AnalysisAndOpinionPaperData", param);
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
        /// Reads only AnalysisAndOpinionPaperID and returns the reader from GetDatareaderProc, or
        /// null if an exception was caught, so callers must test for null before reading.
        /// </summary>
        public SqlDataReader SelectAnalysisAndOpinionPaperDataByAnalysisAndOpinionPaperID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAnalysisAndOpinionPaperDataByAnalysisAndOpinionPaperID");
                param[1] = new SqlParameter("@AnalysisAndOpinionPaperID", AnalysisAndOpinionPaperID);
                return ObjSql.GetDatareaderProc("Mst_Sp_AnalysisAndOpinionPaperData", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure GetAnalysisAndOpinionPaperData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only when the catch block ran, because the try block returns on success.
            return null;
        }

        /// <summary>
        /// Inserts a record from the category, title, URL, both images, both descriptions, status,
        /// posted date, meta fields, display flags and UpdatedBy, and does not send
        /// AnalysisAndOpinionPaperID or UpdatedOn. It returns whatever int ExcuteProce reports, or
        /// 0 after a caught exception, so the return value alone cannot tell a 0 result from a
        /// failure.
        /// </summary>
        public int SaveNewAnalysisAndOpinionPaperData()
        {
            // Seventeen slots hold the action and sixteen values at indexes 0 through 16. Adding a
            // parameter without growing this size makes the next index throw
            // IndexOutOfRangeException, which the catch turns into a 0 result.
            SqlParameter[] param = new SqlParameter[17];
            try
            {
                param[0] = new SqlParameter("@Action", "SaveNewAnalysisAndOpinionPaperData");

                param[1] = new SqlParameter("@AnalysisAndOpinionPaperCategoryID", AnalysisAndOpinionPaperCategoryID);
                param[2] = new SqlParameter("@AnalysisAndOpinionPaperTitle", AnalysisAndOpinionPaperTitle);
                param[3] = new SqlParameter("@AnalysisAndOpinionPaperTitleURL", AnalysisAndOpinionPaperTitleURL);
                param[4] = new SqlParameter("@SmallImg", SmallImg);
                param[5] = new SqlParameter("@SmallDescription", SmallDescription);
                param[6] = new SqlParameter("@Descriptions", Descriptions);
                param[7] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[8] = new SqlParameter("@PostedDate", PostedDate);
                param[9] = new SqlParameter("@MetaTitle", MetaTitle);
                param[10] = new SqlParameter("@MetaKeywords", MetaKeywords);
                param[11] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                param[12] = new SqlParameter("@LargeImg", LargeImg);

                param[13] = new SqlParameter("@MetaSchema", MetaSchema);
                param[14] = new SqlParameter("@DisplayOnHome", DisplayOnHome);
                param[15] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                param[16] = new SqlParameter("@UpdatedBy", UpdatedBy);
               
                // If ExcuteProce throws, control passes to the catch, then Disconnect runs in
                // finally, and the method falls through to return 0.
                return ObjSql.ExcuteProce("Mst_Sp_AnalysisAndOpinionPaperData", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveNewAnalysisAndOpinionPaperData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Sends the same values as the insert, plus AnalysisAndOpinionPaperID to pick the row and
        /// UpdatedOn. Set the ID first, because its default of 0 is sent unchanged.
        /// </summary>
        public int UpdateAnalysisAndOpinionPaperDataByAnalysisAndOpinionPaperID()
        {
            // Nineteen slots at indexes 0 to 18 hold the action, the ID and seventeen other
            // values.
            SqlParameter[] param = new SqlParameter[19];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateAnalysisAndOpinionPaperDataByAnalysisAndOpinionPaperID");

                param[1] = new SqlParameter("@AnalysisAndOpinionPaperID", AnalysisAndOpinionPaperID);
                param[2] = new SqlParameter("@AnalysisAndOpinionPaperCategoryID", AnalysisAndOpinionPaperCategoryID);
                param[3] = new SqlParameter("@AnalysisAndOpinionPaperTitle", AnalysisAndOpinionPaperTitle);
                param[4] = new SqlParameter("@AnalysisAndOpinionPaperTitleURL", AnalysisAndOpinionPaperTitleURL);
                param[5] = new SqlParameter("@SmallImg", SmallImg);
                param[6] = new SqlParameter("@SmallDescription", SmallDescription);
                param[7] = new SqlParameter("@Descriptions", Descriptions);
                param[8] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[9] = new SqlParameter("@PostedDate", PostedDate);
                param[10] = new SqlParameter("@Updatedby", UpdatedBy);
                param[11] = new SqlParameter("@Updatedon", UpdatedOn);
                param[12] = new SqlParameter("@MetaTitle", MetaTitle);
                param[13] = new SqlParameter("@MetaKeywords", MetaKeywords);
                param[14] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                param[15] = new SqlParameter("@LargeImg", LargeImg);

                param[16] = new SqlParameter("@MetaSchema", MetaSchema);
                param[17] = new SqlParameter("@DisplayOnHome", DisplayOnHome);
                param[18] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);

               
                return ObjSql.ExcuteProce("Mst_Sp_AnalysisAndOpinionPaperData", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateAnalysisAndOpinionPaperDataByAnalysisAndOpinionPaperID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Sends only the ID, so AnalysisAndOpinionPaperID must be set before the call; if it is
        /// left at its default, the procedure receives 0.
        /// </summary>
        public int DeleteAnalysisAndOpinionPaperByAnalysisAndOpinionPaperID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "DeleteAnalysisAndOpinionPaperByAnalysisAndOpinionPaperID");
                param[1] = new SqlParameter("@AnalysisAndOpinionPaperID", AnalysisAndOpinionPaperID);

                return ObjSql.ExcuteProce("Mst_Sp_AnalysisAndOpinionPaperData", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeleteAnalysisAndOpinionPaperByAnalysisAndOpinionPaperID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Sends only the title and UpdatedBy, with no ID or status value, so the procedure's
        /// UpdateStatusInBulkByAdmin branch alone decides which rows change and to what.
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");

                param[1] = new SqlParameter("@AnalysisAndOpinionPaperTitle", AnalysisAndOpinionPaperTitle);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);

               
                return ObjSql.ExcuteProce("Mst_Sp_AnalysisAndOpinionPaperData", param);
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
        /// Inserts through the API path. It sends AnalysisAndOpinionPaperContentID instead of the
        /// category ID and leaves out MetaKeywords, MetaSchema and DisplayOnHome, which the other
        /// insert sends.
        /// </summary>
        public int SaveNewAnalysisAndOpinionPaperDataByAPI()
        {
            // Fourteen slots hold the action at index 0 and thirteen values at indexes 1 to 13.
            SqlParameter[] param = new SqlParameter[14];
            try
            {
                param[0] = new SqlParameter("@Action", "SaveNewAnalysisAndOpinionPaperDataByAPI");

                param[1] = new SqlParameter("@AnalysisAndOpinionPaperContentID", AnalysisAndOpinionPaperContentID);
                param[2] = new SqlParameter("@AnalysisAndOpinionPaperTitle", AnalysisAndOpinionPaperTitle);
                param[3] = new SqlParameter("@AnalysisAndOpinionPaperTitleURL", AnalysisAndOpinionPaperTitleURL);
                param[4] = new SqlParameter("@SmallImg", SmallImg);
                param[5] = new SqlParameter("@LargeImg", LargeImg);
                param[6] = new SqlParameter("@SmallDescription", SmallDescription);
                param[7] = new SqlParameter("@Descriptions", Descriptions);
                param[8] = new SqlParameter("@ActiveStatus", ActiveStatus);

                param[9] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                param[10] = new SqlParameter("@PostedDate", PostedDate);
                param[11] = new SqlParameter("@Updatedby", UpdatedBy);
                param[12] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                param[13] = new SqlParameter("@MetaTitle", MetaTitle);
               
               
                return ObjSql.ExcuteProce("Mst_Sp_AnalysisAndOpinionPaperData", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveNewAnalysisAndOpinionPaperDataByAPI()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Returns the DataSet from GetDsetProc for the search branch, shaped by whatever the
        /// procedure does with the display flag, UpdatedBy and the title text, or null after a
        /// caught exception.
        /// </summary>
        public DataSet AutoSearchTextResultForData()
        {
            SqlParameter[] param = new SqlParameter[4];
            try
            {
                param[0] = new SqlParameter("@Action", "AutoSearchTextResultForData");
                param[1] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                param[3] = new SqlParameter("@AnalysisAndOpinionPaperTitle", AnalysisAndOpinionPaperTitle);
               
                return ObjSql.GetDsetProc("Mst_Sp_AnalysisAndOpinionPaperData", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure AutoSearchTextResultForData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// The listing reads DisplayForUserOrPublic, the category ID and UpdatedBy, and each one is
        /// sent as 0 or as an empty string if the caller leaves it unset.
        /// </summary>
        public DataSet SelectAllActiveAnalysisAndOpinionPaperDataForFrontEndListing()
        {
            SqlParameter[] param = new SqlParameter[4];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllActiveAnalysisAndOpinionPaperDataForFrontEndListing");
                param[1] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                param[2] = new SqlParameter("@AnalysisAndOpinionPaperCategoryID", AnalysisAndOpinionPaperCategoryID);
                param[3] = new SqlParameter("@UpdatedBy", UpdatedBy);
               
                return ObjSql.GetDsetProc("Mst_Sp_AnalysisAndOpinionPaperData", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveAnalysisAndOpinionPaperDataForFrontEndListing()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// Follows the same pattern as the listing but sends no category, so only the display flag
        /// and UpdatedBy reach the procedure. It returns null on a caught exception, so callers
        /// should check the result before binding it.
        /// </summary>
        public DataSet SelectTop5ActiveAnalysisAndOpinionPaperDataForInsight()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectTop5ActiveAnalysisAndOpinionPaperDataForInsight");
                param[1] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
               
                return ObjSql.GetDsetProc("Mst_Sp_AnalysisAndOpinionPaperData", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectTop5ActiveAnalysisAndOpinionPaperDataForInsight()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

     
        /// <summary>
        /// The string parameter shadows the property of the same name, so the URL sent is this
        /// argument and not the AnalysisAndOpinionPaperTitleURL property. The category ID and the
        /// display flag still come from properties.
        /// </summary>
        public int SelectAnalysisAndOpinionPaperIDbyCategoryIDAndNameURL(string AnalysisAndOpinionPaperTitleURL)
        {
            SqlParameter[] param = new SqlParameter[4];

            try
            {
                param[0] = new SqlParameter("@Action", "SelectAnalysisAndOpinionPaperIDbyCategoryIDAndNameURL");

                param[1] = new SqlParameter("@AnalysisAndOpinionPaperCategoryID", AnalysisAndOpinionPaperCategoryID);
               
                param[2] = new SqlParameter("@AnalysisAndOpinionPaperTitleURL", AnalysisAndOpinionPaperTitleURL);
                param[3] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
               
                // Convert.ToInt32 turns a null scalar into 0 and a scalar of 42 into 42, while a
                // DBNull scalar throws InvalidCastException, which the catch logs before the
                // method returns 0. Either way, 0 means no ID came back or the call failed.
                return Convert.ToInt32(ObjSql.GetScalarProc("Mst_Sp_AnalysisAndOpinionPaperData", param));
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAnalysisAndOpinionPaperIDbyCategoryIDAndNameURL()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Works like the admin reader above but also sends the display flag, and returns the
        /// reader, or null after a caught exception.
        /// </summary>
        public SqlDataReader SelectAnalysisAndOpinionPaperDataForFrontEndByAnalysisAndOpinionPaperID()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAnalysisAndOpinionPaperDataForFrontEndByAnalysisAndOpinionPaperID");
                param[1] = new SqlParameter("@AnalysisAndOpinionPaperID", AnalysisAndOpinionPaperID);
                param[2] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                
                return ObjSql.GetDatareaderProc("Mst_Sp_AnalysisAndOpinionPaperData", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAnalysisAndOpinionPaperDataForFrontEndByAnalysisAndOpinionPaperID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// Sends only UpdatedBy, so every other property is ignored by this branch.
        /// </summary>
        public DataSet SelectTop5ActiveAnalysisAndOpinionPaperDataForDashboard()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectTop5ActiveAnalysisAndOpinionPaperDataForDashboard");
                param[1] = new SqlParameter("@UpdatedBy", UpdatedBy);
                
                return ObjSql.GetDsetProc("Mst_Sp_AnalysisAndOpinionPaperData", param);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectTop5ActiveAnalysisAndOpinionPaperDataForDashboard()", ex);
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
