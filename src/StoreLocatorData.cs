/*
 * Holds one store-location record in settable properties and runs every read and write for it
 * through the single stored procedure Mst_Sp_Storelocator, with an @Action string choosing the
 * branch. A caller first sets the properties a method reads, then calls that method, which copies
 * them into SqlParameter values when it runs. Grid binding, single-record reads, inserts, updates,
 * deletes, filtered searches and display-order calls all go through the one Connect instance in
 * ObjSql, and each method calls ObjSql.Disconnect in its finally block. Exceptions are handed to
 * ManageException.PublishError and not rethrown, so a failure shows up only as a 0 or null result.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using Utility;
using System.Web.UI.WebControls;



namespace Component
{
    public class StoreLocatorData
    {
        /// <summary>
        /// Each instance creates its own ObjSql, and every method of that instance shares it, so
        /// the same object is used again for each later call after its Disconnect.
        /// </summary>
        Connect ObjSql = new Connect();
        CommanFunction ObjComm = new CommanFunction();
        /// <summary>
        /// Every exception caught by the methods below goes to PublishError, and the method then
        /// carries on to its fallback return instead of rethrowing.
        /// </summary>
        ManageException ObjEx = new ManageException();


        #region Private Variables

        /// <summary>
        /// Zero until set, and four methods send it: SelectStoreLocatorStoreLocatorID,
        /// UpdateStoreLocatorBYStoreLocatorID, DeletStoreLocatorByStoreLocatorID and
        /// UpdateStoreLocatorDisplayOrder. It must hold the target record's key before any of them
        /// runs, or the procedure receives key 0.
        /// </summary>
        private int _StoreLocatorID = 0;
        private string _StoreLocatorTitle = string.Empty;
        private string _StorelocatorType = string.Empty;
        private string _Address = string.Empty;
        /// <summary>
        /// Latitude and longitude are kept as strings and passed on unparsed, so no numeric or
        /// range check happens in this class.
        /// </summary>
        private string _latitude = string.Empty;
        private string _longitude = string.Empty;
        /// <summary>
        /// Only SelectAllStoreLocatorDetails sends this, together with StateID, CityID and
        /// StorelocatorType.
        /// </summary>
        private string _searchkeyWord = string.Empty;
        private int _StateID = 0;
        private int _CityID = 0;
        private int _LocationID = 0;

        private string _StorelocatorEmail = string.Empty;

        public string StorelocatorEmail
        {
            get { return _StorelocatorEmail; }
            set { _StorelocatorEmail = value; }
        }
        private string _StorelocatorPhone = string.Empty;

        public string StorelocatorPhone
        {
            get { return _StorelocatorPhone; }
            set { _StorelocatorPhone = value; }
        }
        public int LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
        /// <summary>
        /// These two public fields also back the ActiveStatus and Updatedby properties, so writing
        /// either the field or the property changes the same value.
        /// </summary>
        public int _activeStatus = 0;
        public string _updatedby = string.Empty;
        /// <summary>
        /// The value is taken once, when the object is created, and in UTC. An object kept and
        /// reused sends that first time, not the time of the save. Records filled from the
        /// database should set this themselves.
        /// </summary>
        public DateTime _updatedon = DateTime.UtcNow;
        /// <summary>
        /// Sent by the save and update methods and by UpdateStoreLocatorDisplayOrder; it stays 0
        /// unless the caller sets it.
        /// </summary>
        private int _DisplayOrder = 0;
        private string _MapLink = string.Empty;
        private string _FSSAI = string.Empty;


        #endregion

        // Constructer//
        #region------------------Constructor------------------
        public StoreLocatorData()
        {

        }
        #endregion

        #region Property
        public int DisplayOrder
        {
            get { return _DisplayOrder; }
            set { _DisplayOrder = value; }
        }
        public int StoreLocatorID
        {
            get { return _StoreLocatorID; }
            set { _StoreLocatorID = value; }
        }
        public string StoreLocatorTitle
        {
            get { return _StoreLocatorTitle; }
            set { _StoreLocatorTitle = value; }
        }
        public string SearchkeyWord
        {
            get { return _searchkeyWord; }
            set { _searchkeyWord = value; }
        }
        public string StorelocatorType
        {
            get { return _StorelocatorType; }
            set { _StorelocatorType = value; }
        }
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        public string latitude
        {
            get { return _latitude; }
            set { _latitude = value; }
        }
        public string longitude
        {
            get { return _longitude; }
            set { _longitude = value; }
        }
        public int StateID
        {
            get { return _StateID; }
            set { _StateID = value; }
        }
        public int CityID
        {
            get { return _CityID; }
            set { _CityID = value; }
        }
        public int ActiveStatus
        {
            get { return _activeStatus; }
            set { _activeStatus = value; }
        }
        public string Updatedby
        {
            get { return _updatedby; }
            set { _updatedby = value; }
        }
        public DateTime Updatedon
        {
            get { return _updatedon; }
            set { _updatedon = value; }
        }
        public string MapLink
        {
            get { return _MapLink; }
            set { _MapLink = value; }
        }
        public string FSSAI
        {
            get { return _FSSAI; }
            set { _FSSAI = value; }
        }

        #endregion
        #region------------------Method------------------

        public void SelectAllStoreLocator(GridView StoreLocatorGrid)
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {
                param[0] = new SqlParameter("@Action", "SelectAllStoreLocator");
                ObjSql.GdBind_SNO(StoreLocatorGrid, "Mst_Sp_Storelocator", param);
            }
            catch (Exception Ex)
            {

                ObjEx.PublishError("Error in procedure SelectAllStoreLocator()", Ex);
            }
            finally
            {

                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// Reads one record by StoreLocatorID and returns the reader from inside the try block.
        /// After a caught exception the result is null, so callers must check for null before
        /// reading.
        /// </summary>
        public SqlDataReader SelectStoreLocatorStoreLocatorID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {

                param[0] = new SqlParameter("@Action", "SelectStoreLocatorStoreLocatorID");
                param[1] = new SqlParameter("@StoreLocatorID", StoreLocatorID);

                return ObjSql.GetDatareaderProc("Mst_Sp_Storelocator", param);
            }
            catch (Exception Ex)
            {

                ObjEx.PublishError("Error in procedure SelectRennelinForumCommentByRennelinBuzzID()", Ex);
            }
            finally
            {

                ObjSql.Disconnect();
            }
            // Reached only when the try block threw, because a successful call returns from inside
            // try.
            return null;
        }

        /// <summary>
        /// Inserts a record from the current property values. All seventeen slots are filled: index
        /// 0 holds the action and 1 to 16 hold properties, and StoreLocatorID is not among them.
        /// Adding a parameter means growing the array as well, because writing param[17] into a
        /// 17-slot array throws IndexOutOfRangeException, which the catch publishes before the
        /// method returns 0.
        /// </summary>
        public int SaveNewStoreLocator()
        {
            SqlParameter[] param = new SqlParameter[17];
            try
            {
                param[0] = new SqlParameter("@Action", "SaveNewStoreLocator");
                param[1] = new SqlParameter("@StoreLocatorTitle", StoreLocatorTitle);
                param[2] = new SqlParameter("@StorelocatorType", StorelocatorType);
                param[3] = new SqlParameter("@Address", Address);
                param[4] = new SqlParameter("@latitude", latitude);
                param[5] = new SqlParameter("@longitude", longitude);
                param[6] = new SqlParameter("@StateID", StateID);
                param[7] = new SqlParameter("@CityID", CityID);
                param[8] = new SqlParameter("@LocationID", LocationID);
                param[9] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[10] = new SqlParameter("@UpdatedBy", Updatedby);
                param[11] = new SqlParameter("@UpdatedOn", Updatedon);


                param[12] = new SqlParameter("@StorelocatorPhone", StorelocatorPhone);
                param[13] = new SqlParameter("@StorelocatorEmail", StorelocatorEmail);
                param[14] = new SqlParameter("@MapLink", MapLink);
                param[15] = new SqlParameter("@FSSAI", FSSAI);
                param[16] = new SqlParameter("@DisplayOrder", DisplayOrder);
                // ExcuteProce's int is passed back unchanged, and a 0 here looks the same as the 0
                // returned after a caught exception.
                return ObjSql.ExcuteProce("Mst_Sp_Storelocator", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SaveNewStoreLocator()", Ex);
            }
            finally
            {

                ObjSql.Disconnect();
            }
            return 0;
        }


        public int UpdateStoreLocatorBYStoreLocatorID()
        {
            SqlParameter[] param = new SqlParameter[18];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateStoreLocatorBYStoreLocatorID");
                param[1] = new SqlParameter("@StoreLocatorTitle", StoreLocatorTitle);
                param[2] = new SqlParameter("@StorelocatorType", StorelocatorType);
                param[3] = new SqlParameter("@Address", Address);
                param[4] = new SqlParameter("@latitude", latitude);
                param[5] = new SqlParameter("@longitude", longitude);
                param[6] = new SqlParameter("@StateID", StateID);
                param[7] = new SqlParameter("@CityID", CityID);
                param[8] = new SqlParameter("@LocationID", LocationID);

                param[9] = new SqlParameter("@ActiveStatus", ActiveStatus);
                param[10] = new SqlParameter("@UpdatedBy", Updatedby);
                param[11] = new SqlParameter("@UpdatedOn", Updatedon);
                param[12] = new SqlParameter("@StoreLocatorID", StoreLocatorID);
                param[13] = new SqlParameter("@StorelocatorPhone", StorelocatorPhone);
                param[14] = new SqlParameter("@StorelocatorEmail", StorelocatorEmail);
                param[15] = new SqlParameter("@MapLink", MapLink);
                param[16] = new SqlParameter("@FSSAI", FSSAI);
                 param[17] = new SqlParameter("@DisplayOrder", DisplayOrder);
                return ObjSql.ExcuteProce("Mst_Sp_Storelocator", param);
            }
            catch (Exception Ex)
            {

                ObjEx.PublishError("Error in procedure UpdateStoreLocatorBYStoreLocatorID()", Ex);
            }
            finally
            {


                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Only the action and StoreLocatorID are sent, so the other properties may hold anything
        /// when deleting.
        /// </summary>
        public int DeletStoreLocatorByStoreLocatorID()
        {
            SqlParameter[] param = new SqlParameter[2];
            try
            {

                param[0] = new SqlParameter("@Action", "DeletStoreLocatorByStoreLocatorID");
                param[1] = new SqlParameter("@StoreLocatorID", StoreLocatorID);

                return ObjSql.ExcuteProce("Mst_Sp_Storelocator", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure DeletStoreLocatorByStoreLocatorID()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// All four filter values are always sent, and properties left at their defaults go as 0 or
        /// an empty string; how such values are treated is up to the procedure. Returns the DataSet
        /// from GetDsetProc, or null after an exception.
        /// </summary>
        public DataSet SelectAllStoreLocatorDetails()
        {
            SqlParameter[] param = new SqlParameter[5];
            try
            {

                param[0] = new SqlParameter("@Action", "SelectAllStoreLocatorDetails");
                param[1] = new SqlParameter("@StateID", StateID);
                param[2] = new SqlParameter("@CityID", CityID);
                param[3] = new SqlParameter("@StorelocatorType", StorelocatorType);
                param[4] = new SqlParameter("@SearchkeyWord", SearchkeyWord);
                return ObjSql.GetDsetProc("Mst_Sp_Storelocator", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllStoreLocatorDetails()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;

        }

        /// <summary>
        /// StoreLocatorID picks the record and DisplayOrder carries the new value; no other
        /// property is sent.
        /// </summary>
        public int UpdateStoreLocatorDisplayOrder()
        {
            SqlParameter[] param = new SqlParameter[3];
            try
            {
                param[0] = new SqlParameter("@Action", "UpdateStoreLocatorDisplayOrder");

                param[1] = new SqlParameter("@StoreLocatorID", this.StoreLocatorID);
                param[2] = new SqlParameter("@DisplayOrder", this.DisplayOrder);
                return ObjSql.ExcuteProce("Mst_Sp_Storelocator", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure UpdateStoreLocatorDisplayOrder()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Runs the SelectMaxDisplayOrder branch through ExcuteProce and returns its int, or 0
        /// after a published exception.
        /// </summary>
        public int SelectMaxDisplayOrder()
        {
            SqlParameter[] param = new SqlParameter[1];
            try
            {

                param[0] = new SqlParameter("@Action", "SelectMaxDisplayOrder");

                return ObjSql.ExcuteProce("Mst_Sp_Storelocator", param);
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
        #endregion


    }
}
