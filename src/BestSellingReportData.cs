using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using Utility;

namespace Component
{
    public class BestSellingReportData
    {
        /// <summary> Make instances of classes Connect and CommanFunction and  ManageException </summary>
        Connect ObjSql = new Connect();
        /// <summary>
        /// These helpers are created once per instance and shared by every method. The finally
        /// block of each method disconnects ObjSql after every call.
        /// </summary>
        CommanFunction ObjComm = new CommanFunction();
        ManageException ObjEx = new ManageException();

        /// <summary>
        /// An ID of 0 is the default until a caller sets a real ID. The methods that select, update
        /// or delete by ID send this value unchanged.
        /// </summary>
        private int _BestSellingReportID = 0;
        private string _BestSellingReportTitle = string.Empty;
        private int _BestSellingReportCategoryID = 0;
        private string _smallImg = string.Empty;
        private string _largeImg = string.Empty;
        private string _bestSellingReportTableOfContents = string.Empty;
        private string _bestSellingReportBrochure = string.Empty;
        private string _bestSellingReportCompanyDemographics = String.Empty;
        private string _smallDescription = string.Empty;
        private string _descriptions = string.Empty;
        /// <summary>
        /// Both prices are whole numbers with a default of 0. A price with a fractional part cannot
        /// be held without changing this type, the properties and the procedure parameters.
        /// </summary>
        private int _BestSellingReportPrice = 0;
        private int _BestSellingReportPriceForMember = 0;
        /// <summary>
        /// Active status and the two display flags are ints with a default of 0. They are passed to
        /// the procedure as they are, so this class does not check that they fall in any range.
        /// </summary>
        private int _activeStatus = 0;
        private string _BestSellingReportTitleURL = string.Empty;
        /// <summary>
        /// Both dates are set from DateTime.UtcNow when the instance is created, not when it is
        /// saved. An instance that is kept alive and saved later carries its creation time unless
        /// the caller sets these values.
        /// </summary>
        private DateTime _postedDate = DateTime.UtcNow;
        private string _updatedBy = string.Empty;
        private DateTime _updatedOn = DateTime.UtcNow;
        private string _metaTitle = string.Empty;
        private string _metaKeywords = string.Empty;
        private string _metaDescriptions = string.Empty;
        private string _MetaSchema = string.Empty;
        private int _DisplayOnHome = 0;
        private int _DisplayForUserOrPublic = 0;

        #region "Public Properties"

        public BestSellingReportData()
        {

        }
        public int BestSellingReportID
        {
            get { return _BestSellingReportID; }
            set { _BestSellingReportID = value; }
        }

        public string BestSellingReportTitle
        {
            get { return _BestSellingReportTitle; }
            set { _BestSellingReportTitle = value; }
        }

        public int BestSellingReportCategoryID
        {
            get { return _BestSellingReportCategoryID; }
            set { _BestSellingReportCategoryID = value; }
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
        public string BestSellingReportTableOfContents
        {
            get { return _bestSellingReportTableOfContents; }
            set { _bestSellingReportTableOfContents = value; }
        }
        public string BestSellingReportBrochure
        {
            get { return _bestSellingReportBrochure; }
            set { _bestSellingReportBrochure = value; }
        }
        public string BestSellingReportCompanyDemographics
        {
            get { return _bestSellingReportCompanyDemographics; }
            set { _bestSellingReportCompanyDemographics = value; }
        }
        public string Descriptions
        {
            get { return _descriptions; }
            set { _descriptions = value; }
        }
        public int BestSellingReportPrice
        {
            get { return _BestSellingReportPrice; }
            set { _BestSellingReportPrice = value; }
        }
        public int BestSellingReportPriceForMember
        {
            get { return _BestSellingReportPriceForMember; }
            set { _BestSellingReportPriceForMember = value; }
        }
        public int ActiveStatus
        {
            get { return _activeStatus; }
            set { _activeStatus = value; }
        }
        public string BestSellingReportTitleURL
        {
            get { return _BestSellingReportTitleURL; }
            set { _BestSellingReportTitleURL = value; }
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

        /// <summary>
        /// Select all records from category BestSellingReport table
        /// </summary>
        public void SelectAllBestSellingReportByBestSellingReportCategoryIDorNot(GridView BestSellingReportGrid)
        {
            /* Make object of sql parameter */
            SqlParameter[] param = new SqlParameter[4];
            // The grid is bound inside the try, so a failure leaves the grid with whatever data it
            // held before and only publishes the error. The same title and UpdatedBy parameters as
            // in UpdateStatusInBulkByAdmin are sent here, with the category ID, to select the rows.
            try
            {
                /* Put the values to be passed to the procedure in param */
                param[0] = new SqlParameter("@Action", "SelectAllBestSellingReportByBestSellingReportCategoryIDorNot");
                param[1] = new SqlParameter("@BestSellingReportTitle", BestSellingReportTitle);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                param[3] = new SqlParameter("@BestSellingReportCategoryID", BestSellingReportCategoryID);

                /* Bind all records from the proc "Mst_Sp_BestSellingReportData" to the grid object */
                ObjSql.GdBind_SNO(BestSellingReportGrid, "Mst_Sp_BestSellingReportData", param);
            }
            catch (Exception ex)
            {
                /* Publish the exception in case of arises */
                ObjEx.PublishError("Error in procedure SelectAll()", ex);
            }
            finally
            {
                /* Closing the ObjSql connection */
                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// Method to read BestSellingReport data by the value of BestSellingReportID
        /// </summary>
        public SqlDataReader SelectBestSellingReportDataByBestSellingReportID()
        {
            /* Make object of sql parameter */
            SqlParameter[] param = new SqlParameter[2];
            // The finally block calls Disconnect before the caller reads the returned
            // SqlDataReader. Whether the reader can still be read depends on how Connect manages
            // its connection, so any change to Disconnect must keep this method working.
            try
            {
                /* Put the values to be passed to the procedure in param */
                param[0] = new SqlParameter("@Action", "SelectBestSellingReportDataByBestSellingReportID");
                param[1] = new SqlParameter("@BestSellingReportID", BestSellingReportID);

                /* Execute the procedure "Mst_Sp_BestSellingReportData" and returns the details */
                return ObjSql.GetDatareaderProc("Mst_Sp_BestSellingReportData", param);
            }
            catch (Exception ex)
            {
                /* Publish the exception in case of arises */
                ObjEx.PublishError("Error in procedure GetBestSellingReportData()", ex);
            }
            finally
            {
                /* Closing the ObjSql connection */
                ObjSql.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// Method to save a new BestSellingReport in table
        /// </summary>
        public int SaveNewBestSellingReportData()
        {
            /* Make object of sql parameter */
            SqlParameter[] param = new SqlParameter[22];
            // The array holds exactly 22 entries, so adding a parameter means growing the array
            // too. The save sends no @UpdatedOn; only the update does.
            try
            {
                /* Put the values to be passed to the procedure in param */
                param[0] = new SqlParameter("@Action", "SaveNewBestSellingReportData");
                // The parameters are added by name, so their order in the array does not have to
                // match the order in which the procedure declares them.
                param[1] = new SqlParameter("@BestSellingReportCategoryID", BestSellingReportCategoryID);
                param[2] = new SqlParameter("@BestSellingReportTitle", BestSellingReportTitle);
                param[3] = new SqlParameter("@BestSellingReportTitleURL", BestSellingReportTitleURL);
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
                param[14] = new SqlParameter("@BestSellingReportPrice", BestSellingReportPrice);
                param[15] = new SqlParameter("@BestSellingReportPriceForMember", BestSellingReportPriceForMember);
                param[16] = new SqlParameter("@BestSellingReportTableOfContents", BestSellingReportTableOfContents);
                param[17] = new SqlParameter("@BestSellingReportBrochure", BestSellingReportBrochure);
                param[18] = new SqlParameter("@BestSellingReportCompanyDemographics", BestSellingReportCompanyDemographics);
                param[19] = new SqlParameter("@DisplayOnHome", DisplayOnHome);
                param[20] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                param[21] = new SqlParameter("@UpdatedBy", UpdatedBy);

                /* Execute the procedure "Mst_Sp_BestSellingReportData" and returns the status */
                return ObjSql.ExcuteProce("Mst_Sp_BestSellingReportData", param);

            }
            catch (Exception ex)
            {
                /* Publish the exception in case of arises */
                ObjEx.PublishError("Error in procedure SaveNewBestSellingReportData()", ex);
            }
            finally
            {
                /* Closing the ObjSql connection */
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Method to update BestSellingReport data by the value of BestSellingReportID
        /// </summary>
        public int UpdateBestSellingReportDataByBestSellingReportID()
        {
            /* Make object of sql parameter */
            SqlParameter[] param = new SqlParameter[24];
            // The array holds exactly 24 entries. A parameter added without growing the array
            // throws IndexOutOfRangeException, which the catch publishes.
            try
            {
                /* Put the values to be passed to the procedure in param */
                param[0] = new SqlParameter("@Action", "UpdateBestSellingReportDataByBestSellingReportID");
                param[1] = new SqlParameter("@BestSellingReportID", BestSellingReportID);
                param[2] = new SqlParameter("@BestSellingReportCategoryID", BestSellingReportCategoryID);
                param[3] = new SqlParameter("@BestSellingReportTitle", BestSellingReportTitle);
                param[4] = new SqlParameter("@BestSellingReportTitleURL", BestSellingReportTitleURL);
                param[5] = new SqlParameter("@SmallImg", SmallImg);
                param[6] = new SqlParameter("@SmallDescription", SmallDescription);
                param[7] = new SqlParameter("@Descriptions", Descriptions);
                param[8] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[9] = new SqlParameter("@PostedDate", PostedDate);
                // These two names are written with a lowercase "by" and "on", unlike "@UpdatedBy"
                // in the other actions. The procedure declares its parameters once for every
                // action, so any rename has to be made in both places.
                param[10] = new SqlParameter("@Updatedby", UpdatedBy);
                param[11] = new SqlParameter("@Updatedon", UpdatedOn);
                param[12] = new SqlParameter("@MetaTitle", MetaTitle);
                param[13] = new SqlParameter("@MetaKeywords", MetaKeywords);
                param[14] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                param[15] = new SqlParameter("@LargeImg", LargeImg);
                param[16] = new SqlParameter("@MetaSchema", MetaSchema);
                param[17] = new SqlParameter("@BestSellingReportPrice", BestSellingReportPrice);
                param[18] = new SqlParameter("@BestSellingReportPriceForMember", BestSellingReportPriceForMember);
                param[19] = new SqlParameter("@BestSellingReportTableOfContents", BestSellingReportTableOfContents);
                param[20] = new SqlParameter("@BestSellingReportBrochure", BestSellingReportBrochure);
                param[21] = new SqlParameter("@BestSellingReportCompanyDemographics", BestSellingReportCompanyDemographics);
                param[22] = new SqlParameter("@DisplayOnHome", DisplayOnHome);
                param[23] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);

                /* Execute the procedure "Mst_Sp_BestSellingReportData" and returns the status */
                return ObjSql.ExcuteProce("Mst_Sp_BestSellingReportData", param);
            }
            catch (Exception ex)
            {
                /* Publish the exception in case of arises */
                ObjEx.PublishError("Error in procedure UpdateBestSellingReportDataByBestSellingReportID()", ex);
            }
            finally
            {
                /* Closing the ObjSql connection */
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Method to delete BestSellingReport by the value of BestSellingReportID
        /// </summary>
        public int DeleteBestSellingReportByBestSellingReportID()
        {
            /* Make object of sql parameter */
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                /* Put the values to be passed to the procedure in param */
                param[0] = new SqlParameter("@Action", "DeleteBestSellingReportByBestSellingReportID");
                param[1] = new SqlParameter("@BestSellingReportID", BestSellingReportID);

                /* Execute the procedure "Mst_Sp_BestSellingReportData" and returns the status */
                return ObjSql.ExcuteProce("Mst_Sp_BestSellingReportData", param);

            }
            catch (Exception ex)
            {
                /* Publish the exception in case of arises */
                ObjEx.PublishError("Error in procedure DeleteBestSellingReportByBestSellingReportID()", ex);
            }
            finally
            {
                /* Closing the ObjSql connection */
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Method to UpdateStatusInBulkByAdmin BestSellingReport
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            /* Make object of sql parameter */
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                /* Put the values to be passed to the procedure in param */
                param[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                // The bulk action sends the title and UpdatedBy values only, not any IDs. What the
                // procedure does with these values is decided inside the procedure, not in this
                // class.
                param[1] = new SqlParameter("@BestSellingReportTitle", BestSellingReportTitle);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);

                /* Execute the procedure "Mst_Sp_BestSellingReportData" and returns the status */
                return ObjSql.ExcuteProce("Mst_Sp_BestSellingReportData", param);
            }
            catch (Exception ex)
            {
                /* Publish the exception in case of arises */
                ObjEx.PublishError("Error in procedure UpdateStatusInBulkByAdmin()", ex);
            }
            finally
            {
                /* Closing the ObjSql connection */
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Method to Select All Active BestSellingReport Data
        /// </summary>
        public DataSet SelectAllActiveBestSellingReportData()
        {
            /* Make object of sql parameter */
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                /* Put the values to be passed to the procedure in param */
                param[0] = new SqlParameter("@Action", "SelectAllActiveBestSellingReportData");
                // Only the DisplayForUserOrPublic flag is sent with this action. Its default of 0
                // is used unless the caller sets the flag first.
                param[1] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);

                /* Execute the procedure "Mst_Sp_BestSellingReportData" and returns the data set */
                return ObjSql.GetDsetProc("Mst_Sp_BestSellingReportData", param);
            }
            catch (Exception ex)
            {
                /* Publish the exception in case of arises */
                ObjEx.PublishError("Error in procedure SelectAllActiveBestSellingReportData()", ex);
            }
            finally
            {
                /* Closing the ObjSql connection */
                ObjSql.Disconnect();
            }
            return null;
        }
    }
}
