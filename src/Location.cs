/*
 * Wraps one location record and every read or write of it through the single stored procedure
 * Mst_Sp_location, with an @Action string choosing the operation. Callers first set the properties
 * the chosen operation reads, then call one method. Each method copies those properties into a
 * fixed-size SqlParameter array and passes it to one helper on the shared Utility.Connect
 * instance. Every method catches any exception, publishes it through ManageException and returns a
 * fallback (null, 0, String.Empty, or nothing for the binding methods), so callers never see the
 * exception itself. All methods except ExportEmailIDsintoExcel call Disconnect in finally.
 */
using System;
using System.Web.UI.WebControls;
using Utility;
using System.Data.SqlClient;
using System.Data;

namespace Component
{
    public class Location
    {

        /// <summary>
        /// These helper objects are created once per instance and shared by every method.
        /// ExportEmailIDsintoExcel sets ObjSql and ObjEx to null, so any later call needs a new
        /// Location object.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        Utility.ManageException ObjEx = new Utility.ManageException();
        /// <summary>
        /// Unset IDs stay 0 and unset strings stay empty, and these defaults are still sent to the
        /// procedure as parameter values rather than left out.
        /// </summary>
        private int _locationID = 0;
        private string _locationName = string.Empty;
        private string _locationPinCode = string.Empty;
        private int _countryID = 0;
        private int _stateID = 0;
        private int _cityID = 0;
        private string _locationAlias = string.Empty;
        private int _activeStatus = 0;
        private string _updatedBy = string.Empty;
        /// <summary>
        /// Captured when the object is constructed, not when it is saved. UpdateLocation sends this
        /// value, so an object created and updated five minutes later sends its creation time
        /// unless the caller sets UpdatedOn.
        /// </summary>
        private DateTime _updatedOn = DateTime.UtcNow;
        public Location()
        { 
        }
        public int LocationID
        {
            get { return _locationID; }
            set { _locationID = value; }
        }
        public string LocationName
        {
            get { return _locationName; }
            set { _locationName = value; }
        }
        public string LocationPinCode
        {
            get { return _locationPinCode; }
            set { _locationPinCode = value; }
        }
        public int CountryID
        {
            get { return _countryID; }
            set { _countryID = value; }
        }
        public int StateID
        {
            get { return _stateID; }
            set { _stateID = value; }
        }
        public int CityID
        {
            get { return _cityID; }
            set { _cityID = value; }
        }
        public string LocationAlias
        {
            get { return _locationAlias; }
            set { _locationAlias = value; }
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

        /// <summary>
        /// Fills the grid filtered by the state, city, country, updater and name properties. The
        /// array length of six must match the entries set: an extra one would throw
        /// IndexOutOfRangeException, which the catch publishes and swallows, leaving the grid
        /// unbound.
        /// </summary>
        public void SelectAllLocation(GridView GvLocation)
        {
            SqlParameter[] ArrPara = new SqlParameter[6];
            try
            {
                // Every method names the same procedure, so this @Action string is the only thing
                // that tells the calls apart.
                ArrPara[0] = new SqlParameter("@Action", "SelectAllLocation");
                ArrPara[1] = new SqlParameter("@StateID", StateID);
                ArrPara[2] = new SqlParameter("@CityID", CityID);
                ArrPara[3] = new SqlParameter("@CountryID", CountryID);
                ArrPara[4] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ArrPara[5] = new SqlParameter("@LocationName", LocationName);
                ObjSql.GdBind_SNO(GvLocation, "Mst_Sp_location", ArrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in Procedure SelectAllLocation()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        /// <summary>
        /// Binds the drop-down with the LocationName column as display text and LocationID as
        /// value, filtered by the StateID, CityID and CountryID properties. Inside this method the
        /// names LocationName and LocationID refer to the string arguments, not the properties.
        /// </summary>
        public void BindDdLocation(DropDownList DdLocation, string LocationName, string LocationID)
        {
            SqlParameter[] ArrPara = new SqlParameter[4];
            try
            {
                ArrPara[0] = new SqlParameter("@Action", "SelectLocationForDD");
                ArrPara[1] = new SqlParameter("@StateID", StateID);
                ArrPara[2] = new SqlParameter("@CityID", CityID);
                ArrPara[3] = new SqlParameter("@CountryID", CountryID);
                ObjSql.DdBing(DdLocation, "Mst_Sp_location", "LocationName", "LocationID", ArrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure BindDdLocation()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        /// <summary>
        /// Reads the LocationID property. Returns the helper's reader, or null after a published
        /// error, so callers must check for null before reading.
        /// </summary>
        public SqlDataReader SelectLocationByLocationID()
        {
            SqlParameter[] ArrPara = new SqlParameter[2];
            try
            {
                ArrPara[0] = new SqlParameter("@Action", "SelectLocationByLocationID");
                ArrPara[1] = new SqlParameter("@LocationID", LocationID);
                return ObjSql.GetDatareaderProc("Mst_Sp_location", ArrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectLocationByLocationID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        /// <summary>
        /// Inserts from the current properties; LocationID and UpdatedOn are not sent. Returns
        /// ExcuteProce's result, or 0 when an exception was published, so a 0 can come from either
        /// path.
        /// </summary>
        public int SaveLocation()
        {
            SqlParameter[] ArrPara = new SqlParameter[9];
            try
            {
                ArrPara[0] = new SqlParameter("@Action", "SaveLocation");
                ArrPara[1] = new SqlParameter("@LocationName", LocationName);
                ArrPara[2] = new SqlParameter("@CountryID", CountryID);
                ArrPara[3] = new SqlParameter("@StateID", StateID);
                ArrPara[4] = new SqlParameter("@CityID", CityID);
                ArrPara[5] = new SqlParameter("@LocationAlias", LocationAlias);
                ArrPara[6] = new SqlParameter("@LocationPinCode", LocationPinCode);
                ArrPara[7] = new SqlParameter("@ActiveStatus", ActiveStatus);
                ArrPara[8] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_location", ArrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in Procedure SaveLocation()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Sends every field, with LocationID choosing the row and UpdatedOn as the caller set it
        /// or as captured at construction. Returns 0 after a published error, like SaveLocation.
        /// </summary>
        public int UpdateLocation()
        {
            SqlParameter[] ArrPara = new SqlParameter[11];
            try
            {
                ArrPara[0] = new SqlParameter("@Action", "UpdateLocation");
                ArrPara[1] = new SqlParameter("@LocationName", LocationName);
                ArrPara[2] = new SqlParameter("@CountryID", CountryID);
                ArrPara[3] = new SqlParameter("@StateID", StateID);
                ArrPara[4] = new SqlParameter("@CityID", CityID);
                ArrPara[5] = new SqlParameter("@LocationAlias", LocationAlias);
                ArrPara[6] = new SqlParameter("@ActiveStatus", ActiveStatus);
                ArrPara[7] = new SqlParameter("@LocationPinCode", LocationPinCode);
                ArrPara[8] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ArrPara[9] = new SqlParameter("@UpdatedOn", UpdatedOn);
                ArrPara[10] = new SqlParameter("@LocationID", LocationID);
                return ObjSql.ExcuteProce("Mst_Sp_location", ArrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in Procedure UpdateLocation()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Needs both LocationID and UpdatedBy set. The published message names DeleteLocation
        /// rather than this method, so search logs for that text.
        /// </summary>
        public int DeleteLocationByLocationID()
        {
            SqlParameter[] ArrPara = new SqlParameter[3];
            try
            {
                ArrPara[0] = new SqlParameter("@Action", "DeleteLocationByLocationID");
                ArrPara[1] = new SqlParameter("@LocationID", LocationID);
                ArrPara[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_location", ArrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in Procedure DeleteLocation()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// If the call throws, the error is published and String.Empty is returned.
        /// </summary>
        public String SelectPincodeByLocationID()
        {
            // Reads only the LocationID property, which must be set first; an unset ID is sent as
            // 0.
            SqlParameter[] ArrPara = new SqlParameter[2];
            try
            {
                ArrPara[0] = new SqlParameter("@Action", "SelectPincodeByLocationID");
                ArrPara[1] = new SqlParameter("@LocationID", LocationID);
                return ObjSql.GetScalarProc("Mst_Sp_location", ArrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectPincodeByLocationID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return String.Empty;
        }
        /// <summary>
        /// Sends only the action, with no filters, so the DataSet holds whatever the procedure
        /// returns for the export action, or null after a published error.
        /// </summary>
        public DataSet ExportEmailIDsintoExcel()
        {
            SqlParameter[] ArrPara = new SqlParameter[1];
            try
            {
                ArrPara[0] = new SqlParameter("@Action", "ExportEmailIDsintoExcel");
                return ObjSql.GetDsetProc1("Mst_Sp_location", ArrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure BindEmailIDsintoExcel()", ex);
            }
            finally
            {
                // Unlike the other methods, this one drops the array and both helper fields
                // instead of calling Disconnect.
                ArrPara = null;
                ObjSql = null;
                ObjEx = null;
            }
            return null;
        }


        /// <summary>
        /// Makes the same call as SelectPincodeByLocationID, with the same action, the same
        /// LocationID parameter and the same fallback. Its error message also names
        /// SelectPincodeByLocationID.
        /// </summary>
        public String SelectPincodeByLocationID1()
        {
            SqlParameter[] ArrPara = new SqlParameter[2];
            try
            {
                ArrPara[0] = new SqlParameter("@Action", "SelectPincodeByLocationID");
                ArrPara[1] = new SqlParameter("@LocationID", LocationID);
                return ObjSql.GetScalarProc("Mst_Sp_location", ArrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectPincodeByLocationID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return String.Empty;
        }
        /// <summary>
        /// Works like BindDdLocation but uses the active-only action. The string arguments are not
        /// read here either.
        /// </summary>
        public void SelectAllActiveLocationForDD(DropDownList DdLocation, string LocationName, string LocationID)
        {
            SqlParameter[] ArrPara = new SqlParameter[4];
            try
            {
                ArrPara[0] = new SqlParameter("@Action", "SelectAllActiveLocationForDD");
                ArrPara[1] = new SqlParameter("@StateID", StateID);
                ArrPara[2] = new SqlParameter("@CityID", CityID);
                // CountryID is always sent as 1, whatever the property holds; with CountryID set
                // to 5, the procedure still receives 1.
                ArrPara[3] = new SqlParameter("@CountryID", 1);
                ObjSql.DdBing(DdLocation, "Mst_Sp_location", "LocationName", "LocationID", ArrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllACtiveLocationForDD()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        /// <summary>
        /// Looks up by the LocationPinCode property rather than by an ID. Returns the reader, or
        /// null after a published error, so callers must set the pin code first and check for null.
        /// </summary>
        public SqlDataReader SelectStateCityLocationByPincodeForShiping()
        {
            SqlParameter[] ArrPara = new SqlParameter[2];
            try
            {
                ArrPara[0] = new SqlParameter("@Action", "SelectStateCityLocationByPincodeForShiping");
                ArrPara[1] = new SqlParameter("@LocationPinCode", LocationPinCode);
                return ObjSql.GetDatareaderProc("Mst_Sp_location", ArrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectStateCityLocationByPincodeForShiping()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
    }
}
