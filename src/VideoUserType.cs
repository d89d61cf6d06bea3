/*
 * Manages video-to-user-type rows through the stored procedure Mst_Sp_VideoUserType. A caller sets
 * VideoID and, for saving, UserTypeID, then calls one of the three methods. Each method builds an
 * @Action-first parameter array, calls the ObjSql helper, publishes any exception through ObjEx
 * and calls Disconnect in finally. Failures come back as 0 or null instead of exceptions.
 */
using System;
using System.Data.SqlClient;

namespace Component
{
    /// <summary>
    /// The methods read the properties at call time, so one instance can save several user types
    /// for a video by changing UserTypeID between calls to SaveVideoUserType.
    /// </summary>
    public class VideoUserType
    {
        #region Defination

        /// <summary>
        /// Initialize database object
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        
        /// <summary>
        /// Initialize Common function object
        /// </summary>
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        
        /// <summary>
        /// Initialize manage excemption object
        /// </summary>
        Utility.ManageException ObjEx = new Utility.ManageException();

        #endregion

        #region Propertypes

        /// <summary>
        /// Not sent by any method in this class.
        /// </summary>
        private int _VideoUserTypeID = 0;
        /// <summary>
        /// Shared key for all three methods; it is the only value the select and delete calls send.
        /// </summary>
        private int _VideoID = 0;
        private int _UserTypeID = 0;
        private int _activeStatus = 0;
        private string _updatedBy = string.Empty;
        /// <summary>
        /// Holds the UTC construction time unless it is set.
        /// </summary>
        private DateTime _updatedOn = DateTime.UtcNow;
       

        /// <summary>
        /// Initialize VideoUserTypeID
        /// </summary>
        public int VideoUserTypeID
        {
            get { return _VideoUserTypeID; }
            set { _VideoUserTypeID = value; }
        }


        /// <summary>
        /// Initialize VideoID
        /// </summary>
        public int VideoID
        {
            get { return _VideoID; }
            set { _VideoID = value; }
        }


        /// <summary>
        /// Initialize UserTypeID
        /// </summary>
        public int UserTypeID
        {
            get { return _UserTypeID; }
            set { _UserTypeID = value; }
        }
     

        /// <summary>
        /// Initialize ActiveStatus
        /// </summary>
        public int ActiveStatus
        {
            get { return _activeStatus; }
            set { _activeStatus = value; }
        }

        /// <summary>
        /// Initialize UpdatedBy
        /// </summary>
        public string UpdatedBy
        {
            get { return _updatedBy; }
            set { _updatedBy = value; }
        }

        /// <summary>
        /// Initialize UpdatedOn
        /// </summary>
        public DateTime UpdatedOn
        {
            get { return _updatedOn; }
            set { _updatedOn = value; }
        }

        #endregion

        #region methodes

        /// <summary>
        /// This method check save new VideoUserType
        /// </summary>
        public int SaveVideoUserType()
        {
            // Sends one UserTypeID and VideoID pair per call; linking a video to N user types
            // takes N calls, and each call returns its own ExcuteProce result, or 0 if it threw.
            SqlParameter[] Parameter = new SqlParameter[3];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SaveVideoUserType");
                Parameter[1] = new SqlParameter("@UserTypeID", UserTypeID);
                Parameter[2] = new SqlParameter("@VideoID", VideoID);
                return ObjSql.ExcuteProce("Mst_Sp_VideoUserType", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SaveVideoUserType()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// This function is used to Select VideoUserType Data By VideoID
        /// </summary>
        public SqlDataReader SelectVideoUserTypeDataByVideoID()
        {
            // Returns the reader from GetDatareaderProc for the current VideoID, or null when an
            // exception was caught.
            SqlParameter[] Parameter = new SqlParameter[2];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "SelectVideoUserTypeDataByVideoID");
                Parameter[1] = new SqlParameter("@VideoID", VideoID);
                return ObjSql.GetDatareaderProc("Mst_Sp_VideoUserType", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectVideoUserTypeDataByVideoID()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// This method  Delete VideoUserType Data By VideoID
        /// </summary>
        public int DeleteVideoUserTypeDataByVideoID()
        {
            // Removes rows by VideoID alone, so every user-type row tied to that video is targeted
            // by this one call rather than a single pair.
            SqlParameter[] Parameter = new SqlParameter[2];
            try
            {
                Parameter[0] = new SqlParameter("@Action", "DeleteVideoUserTypeDataByVideoID");
                Parameter[1] = new SqlParameter("@VideoID", VideoID);
                return ObjSql.ExcuteProce("Mst_Sp_VideoUserType", Parameter);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure DeleteVideoUserTypeDataByVideoID()", Ex);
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
