/*
 * Holds one conference record's values in plain properties and moves them to and from the database
 * through one stored procedure, Mst_Sp_ConferenceData. Each method picks its operation by the
 * @Action string it sends. A caller first sets the properties that a method reads, then calls the
 * method, which builds its SqlParameter array from the current values and hands it to the shared
 * ObjSql helper. Every method catches exceptions, passes them to ObjEx.PublishError and calls
 * ObjSql.Disconnect in finally. A failed call therefore returns 0 or null, or leaves the grid as
 * it was, instead of throwing.
 */
using System;
using System.Data;


namespace Component
{
    public class ConferenceData
    {
        /// <summary>
        /// Helper used by every data method here, both for the procedure call and for the
        /// Disconnect in finally. It lives as long as this object, so one ConferenceData can run
        /// several calls in turn.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        /// <summary>
        /// Receives each caught exception together with a short text. The method then falls through
        /// to its default return.
        /// </summary>
        Utility.ManageException ObjEx = new Utility.ManageException();

        public ConferenceData()
        {
        }
        /// <summary>
        /// Defaults for a new instance: ids, prices and flags are 0, and strings are empty. Any
        /// property that a method sends but the caller never set goes to the procedure as 0 or an
        /// empty string, not as a database null.
        /// </summary>
        int _ConferenceID = 0;
        string _ConferenceTitle = string.Empty;
        int _ConferenceCategoryID = 0;
        string _smallImg = string.Empty;
        string _largeImg = string.Empty;
         string _ConferenceTableOfContents = string.Empty;
        string _ConferenceBrochure = string.Empty;
        string _ThirdPartyLink = string.Empty;
        string _smallDescription = string.Empty;
        string _descriptions = string.Empty;
        /// <summary>
        /// Both prices are ints, so a fractional amount cannot be held here. A price of 0 is both
        /// the default and a value that gets sent.
        /// </summary>
        int _ConferencePrice = 0;
        int _ConferencePriceForMember = 0;
        int _activeStatus = 0;
        string _ConferenceTitleURL = string.Empty;
        /// <summary>
        /// _postedDate and _updatedOn take DateTime.UtcNow when the object is built, not when it is
        /// saved. An instance created a minute before SaveNewConferenceData sends that earlier UTC
        /// moment unless the caller sets PostedDate.
        /// </summary>
        DateTime _postedDate = DateTime.UtcNow; 
        string _updatedBy = string.Empty;
        DateTime _updatedOn = DateTime.UtcNow;
        string _metaTitle = string.Empty;
        string _metaKeywords = string.Empty;
        string _metaDescriptions = string.Empty;
        string _MetaSchema = string.Empty;
        /// <summary>
        /// Sent by both writes, and also the filter input of
        /// SelectAllActiveConferenceDataForFrontEndListing.
        /// </summary>
        int _DisplayForUserOrPublic = 0;

        /// <summary>
        /// Every property below is a plain pass-through to its field, with no checks. Null,
        /// negative or out-of-range values are stored as given and go into the next SqlParameter
        /// built from them.
        /// </summary>
        public string ThirdPartyLink
        {
            get { return _ThirdPartyLink; }
            set { _ThirdPartyLink = value; }
        }
        /// <summary>
        /// Key read by SelectConferenceDataByConferenceID, UpdateConferenceDataByConferenceID and
        /// DeleteConferenceByConferenceID. SaveNewConferenceData does not send it. If a caller
        /// forgets to set it, the default 0 is what those three methods send.
        /// </summary>
        public int ConferenceID
        {
            get { return _ConferenceID; }
            set { _ConferenceID = value; }
        }
        /// <summary>
        /// Sent as the stored title by save and update. It is also sent by the grid selection and
        /// by UpdateStatusInBulkByAdmin, where it is one of only two record values passed.
        /// </summary>
        public string ConferenceTitle
        {
            get { return _ConferenceTitle; }
            set { _ConferenceTitle = value; }
        }

        public int ConferenceCategoryID
        {
            get { return _ConferenceCategoryID; }
            set { _ConferenceCategoryID = value; }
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
        public string ConferenceTableOfContents
        {
            get { return _ConferenceTableOfContents; }
            set { _ConferenceTableOfContents = value; }
        }
        public string ConferenceBrochure
        {
            get { return _ConferenceBrochure; }
            set { _ConferenceBrochure = value; }
        }
        public string Descriptions
        {
            get { return _descriptions; }
            set { _descriptions = value; }
        }
        public int ConferencePrice
        {
            get { return _ConferencePrice; }
            set { _ConferencePrice = value; }
        }
        public int ConferencePriceForMember
        {
            get { return _ConferencePriceForMember; }
            set { _ConferencePriceForMember = value; }
        }
        public int ActiveStatus
        {
            get { return _activeStatus; }
            set { _activeStatus = value; }
        }
        public string ConferenceTitleURL
        {
            get { return _ConferenceTitleURL; }
            set { _ConferenceTitleURL = value; }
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

        /// <summary>
        /// Only UpdateConferenceDataByConferenceID sends this value. SaveNewConferenceData sends
        /// PostedDate but no UpdatedOn.
        /// </summary>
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
         public int DisplayForUserOrPublic
        {
            get { return _DisplayForUserOrPublic; }
            set { _DisplayForUserOrPublic = value; }
        }
        /// <summary>
        /// Binds the admin grid in place and returns nothing. The filter inputs are ConferenceTitle,
        /// UpdatedBy and ConferenceCategoryID, so set those first; left unset, they go as empty
        /// strings and 0.
        /// </summary>
        public void SelectAllConferenceByConferenceCategoryIDorNot(System.Web.UI.WebControls.GridView ConferenceGrid)
        {
             // Four slots, indexes 0 to 3. If a filter is added without growing this size, the new
             // assignment throws IndexOutOfRangeException. The catch publishes it, and GdBind_SNO
             // is never reached.
             System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[4];
            try
            {
                 param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectAllConferenceByConferenceCategoryIDorNot");
                 param[1] = new System.Data.SqlClient.SqlParameter("@ConferenceTitle", ConferenceTitle);
                 param[2] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", UpdatedBy);
                 param[3] = new System.Data.SqlClient.SqlParameter("@ConferenceCategoryID", ConferenceCategoryID);
                // GdBind_SNO fills and binds ConferenceGrid itself, so the grid holds the
                // rows once this returns.
                ObjSql.GdBind_SNO(ConferenceGrid, "Mst_Sp_ConferenceData", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectAll()", Ex);
            }
            finally
            {
                // Runs after success and after a published error alike, so Disconnect is called on
                // both paths. Nothing is rethrown, so the caller learns the outcome only from the
                // grid it passed in.
                ObjSql.Disconnect();
            }
        }

         /// <summary>
         /// Reads only ConferenceID and returns the reader from GetDatareaderProc. It returns null
         /// when an exception was caught, so callers must test for null before reading.
         /// </summary>
         public System.Data.SqlClient.SqlDataReader SelectConferenceDataByConferenceID()
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectConferenceDataByConferenceID");
                param[1] = new System.Data.SqlClient.SqlParameter("@ConferenceID", ConferenceID);
                return ObjSql.GetDatareaderProc("Mst_Sp_ConferenceData", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure GetConferenceData()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        public int SaveNewConferenceData()
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[21];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SaveNewConferenceData");
                param[1] = new System.Data.SqlClient.SqlParameter("@ConferenceCategoryID", ConferenceCategoryID);
                param[2] = new System.Data.SqlClient.SqlParameter("@ConferenceTitle", ConferenceTitle);
                param[3] = new System.Data.SqlClient.SqlParameter("@ConferenceTitleURL", ConferenceTitleURL);
                param[4] = new System.Data.SqlClient.SqlParameter("@SmallImg", SmallImg);
                param[5] = new System.Data.SqlClient.SqlParameter("@SmallDescription", SmallDescription);
                param[6] = new System.Data.SqlClient.SqlParameter("@Descriptions", Descriptions);
                param[7] = new System.Data.SqlClient.SqlParameter("@ActiveStatus", ActiveStatus);
                param[8] = new System.Data.SqlClient.SqlParameter("@PostedDate", PostedDate);
                param[9] = new System.Data.SqlClient.SqlParameter("@MetaTitle", MetaTitle);
                param[10] = new System.Data.SqlClient.SqlParameter("@MetaKeywords", MetaKeywords);
                param[11] = new System.Data.SqlClient.SqlParameter("@MetaDescriptions", MetaDescriptions);
                param[12] = new System.Data.SqlClient.SqlParameter("@LargeImg", LargeImg);
                param[13] = new System.Data.SqlClient.SqlParameter("@MetaSchema", MetaSchema);
                param[14] = new System.Data.SqlClient.SqlParameter("@ConferencePrice", ConferencePrice);
                param[15] = new System.Data.SqlClient.SqlParameter("@ConferencePriceForMember", ConferencePriceForMember);
              
                param[16] = new System.Data.SqlClient.SqlParameter("@ConferenceTableOfContents", ConferenceTableOfContents);
                param[17] = new System.Data.SqlClient.SqlParameter("@ConferenceBrochure", ConferenceBrochure);
                param[18] = new System.Data.SqlClient.SqlParameter("@ThirdPartyLink", ThirdPartyLink);
                     param[19] = new System.Data.SqlClient.SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                
                param[20] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_ConferenceData", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SaveNewConferenceData()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Sends the same 20 fields as SaveNewConferenceData plus ConferenceID and UpdatedOn: 23
        /// slots, indexes 0 to 22. Every field is sent from the properties, so a caller that
        /// changes one field must first fill in the others. Otherwise they go out as empty strings
        /// and 0. Returns ExcuteProce's int, or 0 after a published error.
        /// </summary>
        public int UpdateConferenceDataByConferenceID()
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[23];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "UpdateConferenceDataByConferenceID");
                param[1] = new System.Data.SqlClient.SqlParameter("@ConferenceID", ConferenceID);
                param[2] = new System.Data.SqlClient.SqlParameter("@ConferenceCategoryID", ConferenceCategoryID);
                param[3] = new System.Data.SqlClient.SqlParameter("@ConferenceTitle", ConferenceTitle);
                param[4] = new System.Data.SqlClient.SqlParameter("@ConferenceTitleURL", ConferenceTitleURL);
                param[5] = new System.Data.SqlClient.SqlParameter("@SmallImg", SmallImg);
                param[6] = new System.Data.SqlClient.SqlParameter("@SmallDescription", SmallDescription);
                param[7] = new System.Data.SqlClient.SqlParameter("@Descriptions", Descriptions);
                param[8] = new System.Data.SqlClient.SqlParameter("@ActiveStatus", ActiveStatus);
                // PostedDate is sent on update too. If it was not reloaded, it carries this
                // instance's construction time.
                param[9] = new System.Data.SqlClient.SqlParameter("@PostedDate", PostedDate);
                param[10] = new System.Data.SqlClient.SqlParameter("@Updatedby", UpdatedBy);
                param[11] = new System.Data.SqlClient.SqlParameter("@Updatedon", UpdatedOn);
                param[12] = new System.Data.SqlClient.SqlParameter("@MetaTitle", MetaTitle);
                param[13] = new System.Data.SqlClient.SqlParameter("@MetaKeywords", MetaKeywords);
                param[14] = new System.Data.SqlClient.SqlParameter("@MetaDescriptions", MetaDescriptions);
                param[15] = new System.Data.SqlClient.SqlParameter("@LargeImg", LargeImg);
                param[16] = new System.Data.SqlClient.SqlParameter("@MetaSchema", MetaSchema);
                param[17] = new System.Data.SqlClient.SqlParameter("@ConferencePrice", ConferencePrice);
                param[18] = new System.Data.SqlClient.SqlParameter("@ConferencePriceForMember", ConferencePriceForMember);
              
                param[19] = new System.Data.SqlClient.SqlParameter("@ConferenceTableOfContents", ConferenceTableOfContents);
                param[20] = new System.Data.SqlClient.SqlParameter("@ConferenceBrochure", ConferenceBrochure);
                 param[21] = new System.Data.SqlClient.SqlParameter("@ThirdPartyLink", ThirdPartyLink);
                      param[22] = new System.Data.SqlClient.SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                
                     return ObjSql.ExcuteProce("Mst_Sp_ConferenceData", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure UpdateConferenceDataByConferenceID()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Reads only ConferenceID and ignores every other property. Returns ExcuteProce's int, or
        /// 0 after a published error.
        /// </summary>
        public int DeleteConferenceByConferenceID()
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "DeleteConferenceByConferenceID");
                param[1] = new System.Data.SqlClient.SqlParameter("@ConferenceID", ConferenceID);
                return ObjSql.ExcuteProce("Mst_Sp_ConferenceData", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure DeleteConferenceByConferenceID()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        public int UpdateStatusInBulkByAdmin()
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[3];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                param[1] = new System.Data.SqlClient.SqlParameter("@ConferenceTitle", ConferenceTitle);
                param[2] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_ConferenceData", param);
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
        
          /// <summary>
          /// Filters by DisplayForUserOrPublic and ConferenceCategoryID and returns GetDsetProc's
          /// DataSet. It returns null after a published error, so check for null before touching
          /// Tables. Both inputs default to 0, so an instance with neither set sends 0 for each.
          /// </summary>
          public DataSet SelectAllActiveConferenceDataForFrontEndListing()
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[3];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectAllActiveConferenceDataForFrontEndListing");
                 param[1] = new System.Data.SqlClient.SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
             
                param[2] = new System.Data.SqlClient.SqlParameter("@ConferenceCategoryID", ConferenceCategoryID);
                return ObjSql.GetDsetProc("Mst_Sp_ConferenceData", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveConferenceDataForFrontEndListing()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        
    }
}
