/*
 * Holds one content record's values in settable properties and runs its database operations
 * through a shared ObjSql helper, always passing the name "Mst_Sp_CMSData". Each method builds a
 * SqlParameter array whose first entry is @Action, always equal to the method's own name, and
 * fills the rest from the instance's current property values. Callers therefore set the needed
 * properties, such as CMSID, UpdatedBy and the content fields, before calling a method. Exceptions
 * go to ObjEx.PublishError and are not rethrown, every method calls ObjSql.Disconnect in a finally
 * block, and value-returning methods return 0 or null after a caught exception.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Component
{
    /// <summary>
    /// One instance is both the data holder and the command object: every method reads this
    /// object's properties, so reusing an instance for another operation carries over whatever
    /// values were set last.
    /// </summary>
    public class CMSData
    {
        #region Object Declaration

        /// <summary>
        /// Created once per CMSData instance and shared by every method below; each method calls
        /// ObjSql.Disconnect in its finally block whether the call succeeded or threw.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        /// <summary>
        /// Receives each caught exception with a message string; because no method rethrows,
        /// callers never see the exception itself and only get the fallback return value.
        /// </summary>
        Utility.ManageException ObjEx = new Utility.ManageException();

        private int _CMSID = 0;
        private string _CMSTitle = string.Empty;
        private string _smallImg = string.Empty;
        private string _largeImg = string.Empty;
        private string _smallDescription = string.Empty;
        private string _descriptions = string.Empty;
        private int _activeStatus = 0;
        private int _DisplayOrder = 0;
        private int _DisplyaOnHome = 0;
        private string _CMSTitleURL = string.Empty;
        /// <summary>
        /// Both date fields take the UTC time at which this instance was constructed, so an
        /// UpdatedOn left unset sends the construction time, not the time of the save or update
        /// call.
        /// </summary>
        private DateTime _postedDate = DateTime.UtcNow;
        private string _updatedBy = string.Empty;
        private DateTime _updatedOn = DateTime.UtcNow;
        private string _metaTitle = string.Empty;
        private string _metaKeywords = string.Empty;
        private string _metaDescriptions = string.Empty;
        private string _MetaSchema = string.Empty;
        private string _Banner1Heading = string.Empty;
        private string _Banner1Punchline = string.Empty;
        private string _Banner2Heading = string.Empty;
        private string _Banner2Punchline = string.Empty;

        #endregion

        #region Properties

        /// <summary>
        /// The banner and MetaSchema properties are sent only by SaveNewCMSData and
        /// UpdateCMSDataByCMSID.
        /// </summary>
        public string Banner1Heading
        {
            get { return _Banner1Heading; }
            set { _Banner1Heading = value; }
        }
        public string Banner1Punchline
        {
            get { return _Banner1Punchline; }
            set { _Banner1Punchline = value; }
        }
        public string Banner2Heading
        {
            get { return _Banner2Heading; }
            set { _Banner2Heading = value; }
        }
        public string Banner2Punchline
        {
            get { return _Banner2Punchline; }
            set { _Banner2Punchline = value; }
        }

        public string MetaSchema
        {
            get { return _MetaSchema; }
            set { _MetaSchema = value; }
        }
        public int CMSID
        {
            get { return _CMSID; }
            set { _CMSID = value; }
        }
        public string CMSTitle
        {
            get { return _CMSTitle; }
            set { _CMSTitle = value; }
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
        public int DisplayOrder
        {
            get { return _DisplayOrder; }
            set { _DisplayOrder = value; }
        }
        public int DisplyaOnHome
        {
            get { return _DisplyaOnHome; }
            set { _DisplyaOnHome = value; }
        }
        public string CMSTitleURL
        {
            get { return _CMSTitleURL; }
            set { _CMSTitleURL = value; }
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
        #endregion

        #region Methods

        public void SelectAllCMSByCMSCMSIDorNot(GridView CMSGrid)
        {
            SqlParameter[] arrParam = new SqlParameter[2];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "SelectAllCMSByCMSCMSIDorNot");
                arrParam[1] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.GdBind_SNO(CMSGrid, "Mst_Sp_CMSData", arrParam);
            }
            catch (Exception ex)
            {
                // The exception is published and swallowed here; the finally block below still
                // runs Disconnect afterwards.
                ObjEx.PublishError("Error in procedure SelectAll()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        public void SelectAllCMSForDD(DropDownList DdCMS, string CMSTitle, string CMSID)
        {
            SqlParameter[] arrParam = new SqlParameter[1];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "SelectAllCMSForDD");
                ObjSql.DdBing(DdCMS, "Mst_Sp_CMSData", "CMSTitle", "CMSID", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure BindDdBlogCMS()", ex); ;
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        public SqlDataReader SelectCMSDataByCMSID()
        {
            SqlParameter[] arrParam = new SqlParameter[2];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "SelectCMSDataByCMSID");
                arrParam[1] = new SqlParameter("@CMSID", CMSID);

                return ObjSql.GetDatareaderProc("Mst_Sp_CMSData", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure GetCMSData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only when the try block threw, because the try path always returns.
            return null;
        }
        /// <summary>
        /// Sends every content, meta and banner property plus UpdatedBy and UpdatedOn, but not
        /// CMSID, and returns ObjSql.ExcuteProce's integer result unchanged.
        /// </summary>
        public int SaveNewCMSData()
        {
            // Twenty slots, indexes 0 to 19, all filled below; adding a parameter needs a larger
            // array, because any slot left unfilled stays null.
            SqlParameter[] arrParam = new SqlParameter[20];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "SaveNewCMSData");
                arrParam[1] = new SqlParameter("@CMSTitle", CMSTitle);
                arrParam[2] = new SqlParameter("@CMSTitleURL", CMSTitleURL);
                arrParam[3] = new SqlParameter("@SmallImg", SmallImg);
                arrParam[4] = new SqlParameter("@LargeImg", LargeImg);
                arrParam[5] = new SqlParameter("@SmallDescription", SmallDescription);
                arrParam[6] = new SqlParameter("@Descriptions", Descriptions);
                arrParam[7] = new SqlParameter("@ActiveStatus", ActiveStatus);
                arrParam[8] = new SqlParameter("@DisplayOrder", DisplayOrder);
                arrParam[9] = new SqlParameter("@DisplyaOnHome", DisplyaOnHome);
                arrParam[10] = new SqlParameter("@MetaTitle", MetaTitle);
                arrParam[11] = new SqlParameter("@MetaKeywords", MetaKeywords);
                arrParam[12] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                arrParam[13] = new SqlParameter("@MetaSchema", MetaSchema);
                arrParam[14] = new SqlParameter("@Banner1Heading", Banner1Heading);
                arrParam[15] = new SqlParameter("@Banner1Punchline", Banner1Punchline);
                arrParam[16] = new SqlParameter("@Banner2Heading", Banner2Heading);
                arrParam[17] = new SqlParameter("@Banner2Punchline", Banner2Punchline);
                arrParam[18] = new SqlParameter("@Updatedby", UpdatedBy);
                arrParam[19] = new SqlParameter("@Updatedon", UpdatedOn);

                return ObjSql.ExcuteProce("Mst_Sp_CMSData", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveNewCMSData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // A result of 0 covers both a caught exception and a 0 returned by ExcuteProce.
            return 0;
        }

        public int UpdateCMSDataByCMSID()
        {
            // 21 slots: the 20 that SaveNewCMSData sends plus @CMSID.
            SqlParameter[] arrParam = new SqlParameter[21];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "UpdateCMSDataByCMSID");
                arrParam[1] = new SqlParameter("@CMSID", CMSID);
                arrParam[2] = new SqlParameter("@CMSTitle", CMSTitle);
                arrParam[3] = new SqlParameter("@CMSTitleURL", CMSTitleURL);
                arrParam[4] = new SqlParameter("@SmallImg", SmallImg);
                arrParam[5] = new SqlParameter("@LargeImg", LargeImg);
                arrParam[6] = new SqlParameter("@SmallDescription", SmallDescription);
                arrParam[7] = new SqlParameter("@Descriptions", Descriptions);
                arrParam[8] = new SqlParameter("@ActiveStatus", ActiveStatus);
                arrParam[9] = new SqlParameter("@DisplayOrder", DisplayOrder);
                arrParam[10] = new SqlParameter("@DisplyaOnHome", DisplyaOnHome);
                arrParam[11] = new SqlParameter("@MetaTitle", MetaTitle);
                arrParam[12] = new SqlParameter("@MetaKeywords", MetaKeywords);
                arrParam[13] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                arrParam[14] = new SqlParameter("@MetaSchema", MetaSchema);
                arrParam[15] = new SqlParameter("@Banner1Heading", Banner1Heading);
                arrParam[16] = new SqlParameter("@Banner1Punchline", Banner1Punchline);
                arrParam[17] = new SqlParameter("@Banner2Heading", Banner2Heading);
                arrParam[18] = new SqlParameter("@Banner2Punchline", Banner2Punchline);
                arrParam[19] = new SqlParameter("@Updatedby", UpdatedBy);
                arrParam[20] = new SqlParameter("@Updatedon", UpdatedOn);
                

                return ObjSql.ExcuteProce("Mst_Sp_CMSData", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateCMSDataByCMSID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        public int UpdateCMSDisplayOrder()
        {
            SqlParameter[] arrParam = new SqlParameter[3];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "UpdateCMSDisplayOrder");
                arrParam[1] = new SqlParameter("@CMSID", CMSID);
                arrParam[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                return ObjSql.ExcuteProce("Mst_Sp_CMSData", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateCMSDisplayOrder()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        public int DeleteCMSByCMSID()
        {
            SqlParameter[] arrParam = new SqlParameter[2];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "DeleteCMSByCMSID");
                arrParam[1] = new SqlParameter("@CMSID", CMSID);
                return ObjSql.ExcuteProce("Mst_Sp_CMSData", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeleteCMSByCMSID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        public int SelectMaxDisplayOrder()
        {
            SqlParameter[] arrParam = new SqlParameter[1];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "SelectMaxDisplayOrder");
                return ObjSql.ExcuteProce("Mst_Sp_CMSData", arrParam);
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
        #endregion
    }
}
