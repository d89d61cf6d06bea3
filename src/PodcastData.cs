/*
 * Wraps one podcast record and sends it to the Mst_Sp_Podcast stored procedure, where the @Action
 * string each method supplies selects the operation. A caller sets the properties first and then
 * calls a method. Each method reads those properties at call time into a SqlParameter array and
 * hands the array, with the procedure name, to ObjSql. Results come back as a bound GridView or
 * DropDownList, a SqlDataReader, a DataSet or an int. Every method catches any exception, logs it
 * through ObjEx, returns a fallback (0, null or nothing) and calls ObjSql.Disconnect in finally.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;

namespace Component
{
    /// <summary>
    /// One instance holds one podcast's values between calls. The methods read properties rather
    /// than taking arguments, so reusing an instance for another podcast carries over any property
    /// the caller does not reset.
    /// </summary>
    public class PodcastData
    {
        /// <summary>
        /// Created once per PodcastData and reused by every method on it. Each method ends by
        /// calling its Disconnect in a finally block, whether the call succeeded or threw.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        /// <summary>
        /// Receives a context string and the caught exception in every catch block. Nothing is
        /// rethrown, so callers see only the fallback return value.
        /// </summary>
        Utility.ManageException ObjEx = new Utility.ManageException();

        public PodcastData() { }

        int _PodcastID = 0;
        string _PodcastName = string.Empty;
        string _PodcastNameURL = string.Empty;
        string _PodcastPunchLine = string.Empty;
        string _PodcastImages = string.Empty;
        int _displayOrder = 0;
        int _activeStatus = 0;
        string _updatedBy = string.Empty;
        DateTime _updatedOn = DateTime.UtcNow;
        string _metaTitle = string.Empty;
        string _metaKeywords = string.Empty;
        string _metaDescriptions = string.Empty;
        string _PodcastAudioLink = string.Empty;
        string _PodcastDescription = string.Empty;
        string _MetaSchema = string.Empty;
        int _DisplayOnHome = 0;
        int _DisplayForUserOrPublic = 0;
        int _PodcastContentID = 0;
        DateTime _PostedDate = DateTime.UtcNow;

        public string PodcastPunchLine
        {
            get { return _PodcastPunchLine; }
            set { _PodcastPunchLine = value; }
        }


        public string PodcastAudioLink
        {
            get { return _PodcastAudioLink; }
            set { _PodcastAudioLink = value; }
        }

        public string PodcastDescription
        {
            get { return _PodcastDescription; }
            set { _PodcastDescription = value; }
        }

        /// <summary>
        /// Identifies the row for the select-by-ID, update, reorder and delete calls. Neither save
        /// method sends it.
        /// </summary>
        public int PodcastID
        {
            get { return _PodcastID; }
            set { _PodcastID = value; }
        }

        public string PodcastName
        {
            get { return _PodcastName; }
            set { _PodcastName = value; }
        }

        public string PodcastNameURL
        {
            get { return _PodcastNameURL; }
            set { _PodcastNameURL = value; }
        }

        public string PodcastImages
        {
            get { return _PodcastImages; }
            set { _PodcastImages = value; }
        }

        /// <summary>
        /// Sent by SaveNewPodcast, UpdatePodcastByID and UpdatePodcastDisplayOrder.
        /// SaveNewPodcastByAPI leaves it out.
        /// </summary>
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set { _displayOrder = value; }
        }

        public int ActiveStatus
        {
            get { return _activeStatus; }
            set { _activeStatus = value; }
        }

        /// <summary>
        /// Sent by the grid bind, the bulk status update, the API save and the front-end listing.
        /// It is not sent by SaveNewPodcast, UpdatePodcastByID or DeletPodcastByID.
        /// </summary>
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

        /// <summary>
        /// Sent only by SaveNewPodcastByAPI.
        /// </summary>
        public int PodcastContentID
        {
            get { return _PodcastContentID; }
            set { _PodcastContentID = value; }
        }

        public DateTime PostedDate
        {
            get { return _PostedDate; }
            set { _PostedDate = value; }
        }

        //BindGrid
        public void SelectAllPodcast(GridView PodcastGrid)
        {
            // The array length must equal the number of parameters filled below. Adding a
            // parameter without enlarging the array throws IndexOutOfRangeException inside the
            // try; that exception is logged and GdBind_SNO is never reached.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[3];
            try
            {
                // PodcastName and UpdatedBy come from the properties, so set them, or leave them
                // empty, before binding.
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectAllPodcast");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@PodcastName", PodcastName);
                arrParam[2] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", UpdatedBy);
                // Binds the grid in place and returns nothing. Errors are only logged, so the
                // caller gets no signal when binding fails.
                ObjSql.GdBind_SNO(PodcastGrid, "Mst_Sp_Podcast", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure SelectAll()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        //BindDropDwn
        public void SelectAllPodcastForDD(DropDownList DdPodcast, string PodcastName, string PodcastID)
        {
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[1];
            try
            {
                // Only @Action is sent, so the rows returned do not depend on any property of this
                // object.
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectAllPodcastForDD");

                ObjSql.DdBing(DdPodcast, "Mst_Sp_Podcast", "PodcastName", "PodcastID", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure BindDdPodcast()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        //Selecting Podcast BY Podcast ID
        public System.Data.SqlClient.SqlDataReader SelectPodcastByID()
        {
            // The lookup is keyed only by the PodcastID property, which must be set before the
            // call.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectPodcastByID");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@PodcastID", PodcastID);

                // The reader comes from GetDatareaderProc. If anything throws, the exception is
                // logged and execution falls through to return null, so callers need a null check
                // before reading.
                return ObjSql.GetDatareaderProc("Mst_Sp_Podcast", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure GetPodcastData()", ex);
                
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        //Saving New Podcast
        public int SaveNewPodcast()
        {
            // Eleven slots hold the eleven parameters below. This save sends DisplayOrder and
            // DisplayOnHome but not PodcastContentID, PostedDate or UpdatedBy, which is the
            // reverse of SaveNewPodcastByAPI for those fields.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[11];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "SaveNewPodcast");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@PodcastName", PodcastName);
                arrParam[2] = new System.Data.SqlClient.SqlParameter("@PodcastNameURL", PodcastNameURL);
                arrParam[3] = new System.Data.SqlClient.SqlParameter("@PodcastImages", PodcastImages);
                arrParam[4] = new System.Data.SqlClient.SqlParameter("@DisplayOrder", DisplayOrder);
                arrParam[5] = new System.Data.SqlClient.SqlParameter("@ActiveStatus", ActiveStatus);
                arrParam[6] = new System.Data.SqlClient.SqlParameter("@PodcastAudioLink", PodcastAudioLink);
                arrParam[7] = new System.Data.SqlClient.SqlParameter("@PodcastDescription", PodcastDescription);
                arrParam[8] = new System.Data.SqlClient.SqlParameter("@DisplayOnHome", DisplayOnHome);
                arrParam[9] = new System.Data.SqlClient.SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                arrParam[10] = new System.Data.SqlClient.SqlParameter("@PodcastPunchLine", PodcastPunchLine);


                // Returns the int from ExcuteProce. The fallback 0 after a logged exception is the
                // same value as a real 0 result, so 0 alone does not show whether the call failed.
                return ObjSql.ExcuteProce("Mst_Sp_Podcast", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure SavePodcast()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        //Update Podcast Data By ID
        public int UpdatePodcastByID()
        {
            // Sends the same fields as SaveNewPodcast in the same order, plus @PodcastID at index
            // 11 to pick the row, hence twelve slots.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[12];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "UpdatePodcastByID");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@PodcastName", PodcastName);
                arrParam[2] = new System.Data.SqlClient.SqlParameter("@PodcastNameURL", PodcastNameURL);
                arrParam[3] = new System.Data.SqlClient.SqlParameter("@PodcastImages", PodcastImages);
                arrParam[4] = new System.Data.SqlClient.SqlParameter("@DisplayOrder", DisplayOrder);
                arrParam[5] = new System.Data.SqlClient.SqlParameter("@ActiveStatus", ActiveStatus);
                arrParam[6] = new System.Data.SqlClient.SqlParameter("@PodcastAudioLink", PodcastAudioLink);
                arrParam[7] = new System.Data.SqlClient.SqlParameter("@PodcastDescription", PodcastDescription);
                arrParam[8] = new System.Data.SqlClient.SqlParameter("@DisplayOnHome", DisplayOnHome);
                arrParam[9] = new System.Data.SqlClient.SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                arrParam[10] = new System.Data.SqlClient.SqlParameter("@PodcastPunchLine", PodcastPunchLine);

                arrParam[11] = new System.Data.SqlClient.SqlParameter("@PodcastID", PodcastID);
               


                return ObjSql.ExcuteProce("Mst_Sp_Podcast", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure UpdatePodcastByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        //Update Podcast Display Order  By ID
        public int UpdatePodcastDisplayOrder()
        {
            // Sends only PodcastID and DisplayOrder, so the other properties need not be loaded to
            // reorder one podcast.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[3];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "UpdatePodcastDisplayOrder");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@PodcastID", PodcastID);
                arrParam[2] = new System.Data.SqlClient.SqlParameter("@DisplayOrder", DisplayOrder);

                return ObjSql.ExcuteProce("Mst_Sp_Podcast", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure UpdateMainMenuDisplayOrder()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Identifies the podcast by PodcastID alone and sends no UpdatedBy, unlike
        /// StateData.DeleteStateByID. Returns 0 after a logged exception.
        /// </summary>
        public int DeletPodcastByID()
        {
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "DeletPodcastByID");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@PodcastID", PodcastID);
                return ObjSql.ExcuteProce("Mst_Sp_Podcast", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure DeletPodcastByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        //getting Maximum Display Order
        public int SelectMaxDisplayOrder()
        {
            // Sends only @Action and returns the int from ExcuteProce as the result. The same 0
            // comes back after a logged exception.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[1];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectMaxDisplayOrder");
                return ObjSql.ExcuteProce("Mst_Sp_Podcast", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure SelectMaxDisplayOrder()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Sends PodcastName and UpdatedBy but neither PodcastID nor ActiveStatus, so the procedure
        /// receives no row ID or status value from this object.
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[3];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@PodcastName", PodcastName);
                arrParam[2] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_Podcast", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure UpdateStatusInBulkByAdmin()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }


        public int SaveNewPodcastByAPI()
        {
            // Twelve slots hold the twelve parameters below. This path sends PodcastContentID,
            // PostedDate and UpdatedBy but omits DisplayOrder and DisplayOnHome.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[12];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "SaveNewPodcastByAPI");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@PodcastContentID", PodcastContentID);
                arrParam[2] = new System.Data.SqlClient.SqlParameter("@PodcastName", PodcastName);
                arrParam[3] = new System.Data.SqlClient.SqlParameter("@PodcastNameURL", PodcastNameURL);
                arrParam[4] = new System.Data.SqlClient.SqlParameter("@PodcastImages", PodcastImages);
                arrParam[5] = new System.Data.SqlClient.SqlParameter("@PodcastAudioLink", PodcastAudioLink);
                arrParam[6] = new System.Data.SqlClient.SqlParameter("@PodcastDescription", PodcastDescription);
                arrParam[7] = new System.Data.SqlClient.SqlParameter("@ActiveStatus", ActiveStatus);
                arrParam[8] = new System.Data.SqlClient.SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                arrParam[9] = new System.Data.SqlClient.SqlParameter("@PostedDate", PostedDate);
                arrParam[10] = new System.Data.SqlClient.SqlParameter("@PodcastPunchLine", PodcastPunchLine);
                arrParam[11] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", UpdatedBy);

                return ObjSql.ExcuteProce("Mst_Sp_Podcast", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure SaveNewPodcastByAPI()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Selecting DataSet of All Active Podcast  for Front End
        /// </summary>
        /// <returns>Dataset</returns>
        public DataSet SelectAllActivePodcastFroFrontEndListing()
        {
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[3];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectAllActivePodcastFroFrontEndListing");
                // DisplayForUserOrPublic and UpdatedBy are the only property values sent, so set
                // them before listing.
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                arrParam[2] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", UpdatedBy);

                // Returns the DataSet from GetDsetProc. After a logged exception the method
                // returns null instead, so callers need a null check before reading its tables.
                return ObjSql.GetDsetProc("Mst_Sp_Podcast", arrParam);
            }
            catch (Exception ex)
            {
    
                ObjEx.PublishError("Error in procedure SelectAllActivePodcastFroFrontEndListing()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
    }
}
