/*
 * Records which user type IDs are linked to a podcast ID by calling the Mst_Sp_PodcastUserType
 * stored procedure, with an @Action string for each operation. Callers set PodcastID, plus
 * UserTypeID when saving, before calling. Each method reads those properties at call time, logs
 * and swallows any exception through ObjEx, returns 0 or null as a fallback, and calls
 * ObjSql.Disconnect in finally.
 */
using System;

namespace Component
{
    /// <summary>
    /// One instance holds one podcast and user-type pair. Since the methods read properties rather
    /// than arguments, reassign PodcastID before reusing an instance for another podcast.
    /// </summary>
    public class PodcastUserType
    {
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        Utility.ManageException ObjEx = new Utility.ManageException();

        public PodcastUserType() { }

        int _PodcastUserTypeID = 0;
        int _PodcastID = 0;
        int _UserTypeID = 0;
        int _activeStatus = 0;
        string _updatedBy = string.Empty;
        DateTime _updatedOn = DateTime.UtcNow;

        public int PodcastUserTypeID
        {
            get { return _PodcastUserTypeID; }
            set { _PodcastUserTypeID = value; }
        }

        public int PodcastID
        {
            get { return _PodcastID; }
            set { _PodcastID = value; }
        }

        public int UserTypeID
        {
            get { return _UserTypeID; }
            set { _UserTypeID = value; }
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

        //Save Podcast User Type
        public int SavePodcastUserType()
        {
            // Each call sends a single UserTypeID. Linking several user types to one podcast
            // therefore takes one call per ID, with UserTypeID reassigned between calls and
            // PodcastID left the same.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[3];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "SavePodcastUserType");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@UserTypeID", UserTypeID);
                arrParam[2] = new System.Data.SqlClient.SqlParameter("@PodcastID", PodcastID);

                // Returns the int from ExcuteProce, or 0 after a logged exception; the two cannot
                // be told apart by value.
                return ObjSql.ExcuteProce("Mst_Sp_PodcastUserType", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure SavePodcastUserType()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        //Select Podcast User Type Data By Podcast ID
        public System.Data.SqlClient.SqlDataReader SelectPodcastUserTypeDataByPodcastID()
        {
            // Keyed by PodcastID alone. The method returns null when an exception was logged, so
            // check before reading.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectPodcastUserTypeDataByPodcastID");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@PodcastID", PodcastID);

                return ObjSql.GetDatareaderProc("Mst_Sp_PodcastUserType", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure SelectPodcastUserTypeDataByPodcastID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        //Delete Podcast User Type Data By Podcast ID
        public int DeletePodcastUserTypeDataByPodcastID()
        {
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                // No UserTypeID is sent, so the procedure receives only the podcast ID to act on.
                // Returns 0 after a logged exception.
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "DeletePodcastUserTypeDataByPodcastID");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@PodcastID", PodcastID);

                return ObjSql.ExcuteProce("Mst_Sp_PodcastUserType", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure DeletePodcastUserTypeDataByPodcastID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
    }
}
