/*
 * Holds one team-member record with name, image, link, ordering, status and meta fields, and maps
 * each operation onto the stored procedure Mst_Sp_Team through an @Action string. Callers first
 * set the properties a method reads, such as TeamID for the by-ID calls, or TeamName and UpdatedBy
 * for the grid listing and the bulk status call. Each method fills a parameter array sized exactly
 * to what it sends, passes it to one of the Connect helpers, and calls ObjSql.Disconnect in
 * finally. Exceptions go to ObjEx.PublishError and are not rethrown, leaving 0 or null as the
 * result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using Utility;
using System.Web.UI.WebControls;



namespace Component
{
    public class TeamData
    {
        #region Signleton
        /// <summary>
        /// The region label aside, these are per-instance fields: every TeamData creates its own
        /// Connect, CommanFunction and ManageException, and all methods of that instance share
        /// them.
        /// </summary>
        Connect ObjSql = new Connect();
        CommanFunction ObjComm = new CommanFunction();
        ManageException ObjEx = new ManageException();
        #endregion

        #region Private Variables
        private int _TeamID = 0;
        private string _TeamName = string.Empty;
        private string _TeamNameURL = string.Empty;
        private string _TeamImages = string.Empty;
        private string _TeamType = string.Empty;
        private string _TeamLinkedInLink = string.Empty;
        private string _TeamMessage = string.Empty;
        private int _displayOrder = 0;
        private int _activeStatus = 0;
        private int _DisplayOnHome = 0;
        /// <summary>
        /// UpdatedBy is read only by SelectAllTeam and UpdateStatusInBulkByAdmin, not by the save
        /// or update calls.
        /// </summary>
        private string _updatedBy = string.Empty;
        private DateTime _updatedOn = DateTime.UtcNow;
        private string _metaTitle = string.Empty;
        private string _metaKeywords = string.Empty;
        private string _metaDescriptions = string.Empty;
        private string _MetaSchema = string.Empty;
        private string _TeamTwitterLink = string.Empty;
        #endregion

        // Constructer//

        #region------------------Constructor------------------
        public TeamData()
        {

        }
        #endregion
        #region Property

        /// <summary>
        /// Defaults to 0 and is the key for SelectTeamByID, UpdateTeamByID, UpdateTeamDisplayOrder
        /// and DeletTeamByID, so set it before any of those.
        /// </summary>
        public int TeamID
        {
            get { return _TeamID; }
            set { _TeamID = value; }
        }
        public string TeamName
        {
            get { return _TeamName; }
            set { _TeamName = value; }
        }

        public string TeamNameURL
        {
            get { return _TeamNameURL; }
            set { _TeamNameURL = value; }
        }

        public string TeamImages
        {
            get { return _TeamImages; }
            set { _TeamImages = value; }
        }

        public string TeamType
        {
            get { return _TeamType; }
            set { _TeamType = value; }
        }

        public string TeamLinkedInLink
        {
            get { return _TeamLinkedInLink; }
            set { _TeamLinkedInLink = value; }
        }

        public string TeamMessage
        {
            get { return _TeamMessage; }
            set { _TeamMessage = value; }
        }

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
        public int DisplayOnHome
        {
            get { return _DisplayOnHome; }
            set { _DisplayOnHome = value; }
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

        public string TeamTwitterLink
        {
            get { return _TeamTwitterLink; }
            set { _TeamTwitterLink = value; }
        }
        #endregion


        #region------------------Method Manage as per Table------------------


        /// <summary>
        /// Sends TeamName and UpdatedBy with the action, and left unset they go as empty strings.
        /// The procedure's handling of them decides what GdBind_SNO receives for the grid.
        /// </summary>
        public void SelectAllTeam(GridView TeamGrid)
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllTeam");
                param[1] = new SqlParameter("@UpdatedBy", UpdatedBy);
                param[2] = new SqlParameter("@TeamName", TeamName);
                ObjSql.GdBind_SNO(TeamGrid, "Mst_Sp_Team", param);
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
        /// Only the action is sent; the drop-down, the procedure name and the fixed literals
        /// "TeamName" and "TeamID" are handed to DdBing.
        /// </summary>
        public void SelectAllTeamForDD(DropDownList DdTeam, string TeamName, string TeamID)
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllTeamForDD");


                ObjSql.DdBing(DdTeam, "Mst_Sp_Team", "TeamName", "TeamID", param);
            }
            catch (Exception Ex)
            {

                ObjEx.PublishError("Error in procedure BindDdTeam()", Ex);
            }
            finally
            {

                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// Returns the reader for the record whose key is TeamID, or null after a published
        /// exception, so check for null before reading.
        /// </summary>
        public SqlDataReader SelectTeamByID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {

                param[0] = new SqlParameter("@Action", "SelectTeamByID");
                param[1] = new SqlParameter("@TeamID", TeamID);

                return ObjSql.GetDatareaderProc("Mst_Sp_Team", param);
            }
            catch (Exception Ex)
            {

                ObjEx.PublishError("Error in procedure GetTeamData()", Ex);
            }
            finally
            {

                ObjSql.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// Inserts from eleven values, with index 0 the action and 1 to 10 the properties; TeamID
        /// is not sent. Any new parameter needs a larger array, because writing past its end throws
        /// IndexOutOfRangeException, which is caught, published and turned into a 0 result.
        /// </summary>
        public int SaveNewTeam()
        {
            SqlParameter[] param = new SqlParameter[11];
            try
            {


                param[0] = new SqlParameter("@Action", "SaveNewTeam");
                param[1] = new SqlParameter("@TeamName", TeamName);
                param[2] = new SqlParameter("@TeamNameURL", TeamNameURL);
                param[3] = new SqlParameter("@TeamImages", TeamImages);
                param[4] = new SqlParameter("@DisplayOrder", DisplayOrder);
                param[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[6] = new SqlParameter("@DisplayOnHome", DisplayOnHome);
                param[7] = new SqlParameter("@TeamType", TeamType);
                param[8] = new SqlParameter("@TeamLinkedInLink", TeamLinkedInLink);
                param[9] = new SqlParameter("@TeamTwitterLink", TeamTwitterLink);
                param[10] = new SqlParameter("@TeamMessage", TeamMessage);
                return ObjSql.ExcuteProce("Mst_Sp_Team", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SaveTeam()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only when the try block threw, since a successful call returns from inside
            // try.
            return 0;
        }

        public int UpdateTeamByID()
        {
            SqlParameter[] param = new SqlParameter[12];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateTeamByID");
                param[1] = new SqlParameter("@TeamName", TeamName);
                param[2] = new SqlParameter("@TeamNameURL", TeamNameURL);
                param[3] = new SqlParameter("@TeamImages", TeamImages);
                param[4] = new SqlParameter("@DisplayOrder", DisplayOrder);
                param[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[6] = new SqlParameter("@DisplayOnHome", DisplayOnHome);
                param[7] = new SqlParameter("@TeamType", TeamType);
                param[8] = new SqlParameter("@TeamLinkedInLink", TeamLinkedInLink);
                param[9] = new SqlParameter("@TeamMessage", TeamMessage);
                param[10] = new SqlParameter("@TeamTwitterLink", TeamTwitterLink);
                param[11] = new SqlParameter("@TeamID", TeamID);
                return ObjSql.ExcuteProce("Mst_Sp_Team", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure UpdateTeamByID()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Only TeamID and DisplayOrder are sent with the action, so this call carries no other
        /// property of the team.
        /// </summary>
        public int UpdateTeamDisplayOrder()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateTeamDisplayOrder");

                param[1] = new SqlParameter("@TeamID", this.TeamID);
                param[2] = new SqlParameter("@DisplayOrder", this.DisplayOrder);
                return ObjSql.ExcuteProce("Mst_Sp_Team", param);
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
        /// Deletes by TeamID; if TeamID is left at 0, the procedure receives key 0.
        /// </summary>
        public int DeletTeamByID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {

                param[0] = new SqlParameter("@Action", "DeletTeamByID");
                param[1] = new SqlParameter("@TeamID", TeamID);

                return ObjSql.ExcuteProce("Mst_Sp_Team", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure DeletTeamByID()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Returns ExcuteProce's int for the SelectMaxDisplayOrder branch, or 0 after a published
        /// exception.
        /// </summary>
        public int SelectMaxDisplayOrder()
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {

                param[0] = new SqlParameter("@Action", "SelectMaxDisplayOrder");

                return ObjSql.ExcuteProce("Mst_Sp_Team", param);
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
        /// Sends TeamName and UpdatedBy rather than TeamID, so the procedure picks the affected
        /// rows from those two values. Returns ExcuteProce's int, or 0 on failure.
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                param[1] = new SqlParameter("@TeamName", TeamName);
                param[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_Team", param);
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
        /// Only the action is sent. Returns the DataSet from GetDsetProc, or null when an exception
        /// was caught and published.
        /// </summary>
        public DataSet SelectAllActiveTeamDataForFrontEndListing()
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllActiveTeamDataForFrontEndListing");

                return ObjSql.GetDsetProc("Mst_Sp_Team", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveTeamDataForFrontEndListing()", Ex);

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
