/*
 * Holds one banner record's values in properties and sends them to the stored procedure
 * Mst_Sp_BannerData to list, read, insert, update, reorder and delete banners. A caller sets the
 * properties a method needs, such as BannerID or BannerType, and then calls that method. Each
 * method builds its SqlParameter array from the property values at call time. Every method uses
 * the same procedure name and tells its operation apart by the @Action string. Exceptions go to
 * ObjEx.PublishError and are replaced by null or 0, and ObjSql.Disconnect runs in every finally
 * block.
 */
namespace Component
{
    using System;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Data.SqlClient;


    public class BannerData
    {
        /// <summary>
        /// Field initializers run at construction, so each BannerData gets its own ObjSql, ObjComm
        /// and ObjEx, and every method on that instance reuses the same ObjSql.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        Utility.ManageException ObjEx = new Utility.ManageException();


        private int _BannerID = 0;
        private string _BannerType = string.Empty;
        private string _BannerTitle = string.Empty;
        private string _BannerImage = string.Empty;
        private string _BannerImage1 = string.Empty;
        private string _BannerSmallDecription = string.Empty;
        private string _BannerLink = string.Empty;
        private int _DisplayOrder = 0;
        private int _ActiveStatus = 0;
        private string _updatedBy = string.Empty;
        /// <summary>
        /// Captured in UTC when the instance is built; no method in this class sends it, and only
        /// UpdatedBy reaches the procedure.
        /// </summary>
        private DateTime _updatedOn = DateTime.UtcNow;


        public int BannerID
        {
            get { return _BannerID; }
            set { _BannerID = value; }
        }

        public string BannerType
        {
            get { return _BannerType; }
            set { _BannerType = value; }
        }

        public string BannerTitle
        {
            get { return _BannerTitle; }
            set { _BannerTitle = value; }
        }

        public string BannerImage
        {
            get { return _BannerImage; }
            set { _BannerImage = value; }
        }

        public string BannerImage1
        {
            get { return _BannerImage1; }
            set { _BannerImage1 = value; }
        }

        public string BannerSmallDecription
        {
            get { return _BannerSmallDecription; }
            set { _BannerSmallDecription = value; }
        }

        public string BannerLink
        {
            get { return _BannerLink; }
            set { _BannerLink = value; }
        }

        public int DisplayOrder
        {
            get { return _DisplayOrder; }
            set { _DisplayOrder = value; }
        }

        public int ActiveStatus
        {
            get { return _ActiveStatus; }
            set { _ActiveStatus = value; }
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

        /// <summary>
        /// Binds the admin banner list into BannerGrid through ObjSql.GdBind_SNO, passing the
        /// current BannerType with the action. It returns nothing, so a failure shows only through
        /// PublishError.
        /// </summary>
        public void SelectAllBannerDataForAdmin(GridView BannerGrid)
        {
            // The array length must match the highest index filled below; adding a parameter
            // without enlarging it throws IndexOutOfRangeException inside try, which is then
            // published and swallowed.
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllBannerDataForAdmin");
                param[1] = new SqlParameter("@BannerType", BannerType);
                ObjSql.GdBind_SNO(BannerGrid, "Mst_Sp_BannerData", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure SelectAllBannerDataForAdmin()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }


        /// <summary>
        /// Reads one banner by BannerID and returns the SqlDataReader from GetDatareaderProc, or
        /// null after a caught exception, so callers must check for null before reading.
        /// </summary>
        public SqlDataReader SelectBannerDataByBannerID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectBannerDataByBannerID");
                param[1] = new SqlParameter("@BannerID", BannerID);
                return ObjSql.GetDatareaderProc("Mst_Sp_BannerData", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure SelectBannerDataByBannerID()", err);
            }
            finally
            {
                // The finally block runs after the return expression is evaluated but before
                // control leaves the method, on both the success and the exception path.
                ObjSql.Disconnect();
            }
            return null;
        }


        /// <summary>
        /// Inserts a banner from every property except BannerID and UpdatedOn. It returns whatever
        /// ExcuteProce returns, or 0 after an exception, so a 0 alone does not tell a failure from
        /// a zero result.
        /// </summary>
        public int SaveNewBanner()
        {
            // Ten slots hold @Action plus nine fields. UpdateBannerByBannerID sends the same
            // fields with @BannerID added at index 1, which shifts the rest by one.
            SqlParameter[] param = new SqlParameter[10];
            try
            {
                param[0] = new SqlParameter("@Action", "SaveNewBanner");
                param[1] = new SqlParameter("@BannerTitle", BannerTitle);
                param[2] = new SqlParameter("@BannerImage", BannerImage);
                param[3] = new SqlParameter("@BannerSmallDecription", BannerSmallDecription);
                param[4] = new SqlParameter("@BannerLink", BannerLink);
                param[5] = new SqlParameter("@DisplayOrder", DisplayOrder);
                param[6] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[7] = new SqlParameter("@BannerImage1", BannerImage1);
                param[8] = new SqlParameter("@BannerType", BannerType);
                param[9] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_BannerData", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure SaveNewBanner()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only when the catch ran, because the try returns on success.
            return 0;
        }


        /// <summary>
        /// Updates the banner identified by BannerID with the same fields SaveNewBanner sends; set
        /// BannerID first, because it defaults to 0.
        /// </summary>
        public int UpdateBannerByBannerID()
        {
            SqlParameter[] param = new SqlParameter[11];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateBannerByBannerID");
                param[1] = new SqlParameter("@BannerID", BannerID);
                param[2] = new SqlParameter("@BannerTitle", BannerTitle);
                param[3] = new SqlParameter("@BannerImage", BannerImage);
                param[4] = new SqlParameter("@BannerSmallDecription", BannerSmallDecription);
                param[5] = new SqlParameter("@BannerLink", BannerLink);
                param[6] = new SqlParameter("@DisplayOrder", DisplayOrder);
                param[7] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[8] = new SqlParameter("@BannerImage1", BannerImage1);
                param[9] = new SqlParameter("@BannerType", BannerType);
                param[10] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_BannerData", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure UpdateBannerByBannerID()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        public int UpdateBannerDisplayOrder()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateBannerDisplayOrder");
                param[1] = new SqlParameter("@BannerID", BannerID);
                param[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                return ObjSql.ExcuteProce("Mst_Sp_BannerData", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure UpdateBannerDisplayOrder()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }


        /// <summary>
        /// Deletes by the current BannerID; like the other int-returning methods, it yields 0 after
        /// a caught exception.
        /// </summary>
        public int DeletBannerDataByBannerID()
        {
            SqlParameter[] param = new SqlParameter[2];

            try
            {
                param[0] = new SqlParameter("@Action", "DeletBannerDataByBannerID");
                param[1] = new SqlParameter("@BannerID", BannerID);
                return ObjSql.ExcuteProce("Mst_Sp_BannerData", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure DeletBannerDataByBannerID()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        public System.Data.DataSet SelectAllActiveBannerForFrontEnd()
        {
            SqlParameter[] param = new SqlParameter[1];

            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllActiveBannerForFrontEnd");
                return ObjSql.GetDsetProc("Mst_Sp_BannerData", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveBannerForFrontEnd()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        public SqlDataReader SelectRightAddsBannerActiveBannerByBannerID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectRightAddsBannerActiveBannerByBannerID");
                param[1] = new SqlParameter("@BannerID", BannerID);
                return ObjSql.GetDatareaderProc("Mst_Sp_BannerData", param);
            }

            catch (Exception err)
            {
                ObjEx.PublishError("Error in procedure SelectRightAddsBannerActiveBannerByBannerID()", err);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
    }
}
