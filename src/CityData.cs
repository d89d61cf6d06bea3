/*
 * Wraps one stored procedure, Mst_Sp_CityData, for reading and changing city records. Each method
 * picks an operation by its @Action string and fills the other parameters from the object's
 * properties. A caller sets the needed properties first, then calls one method. That method hands
 * the parameters to a Utility.Connect helper, which binds a GridView or DropDownList, returns a
 * reader or DataSet, or returns an int. Every method catches any exception, passes it to
 * PublishError and calls Disconnect in finally. On failure the int methods give 0 and the reader
 * and DataSet methods give null.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

namespace Component
{
    public class CityData
    {
        /// <summary>
        /// Each CityData object holds one helper instance. Every method sends its call through it
        /// and calls its Disconnect in finally, so one object can be reused for several calls.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        Utility.ManageException ObjEx = new Utility.ManageException();

        #region Fields (8)  

        private int _cityID = 0;
        private string _cityName = string.Empty;
        private int _stateID = 0;
        private int _countryID = 0;
        private string _cityAlias = string.Empty;
        private int _activeStatus = 0;

        private string _updatedBy = string.Empty;
        /// <summary>
        /// Taken once when the object is built, not when UpdateCity runs. A CityData kept for a
        /// while sends that earlier time unless UpdatedOn is set again. Only UpdateCity sends this
        /// value.
        /// </summary>
        private DateTime _updatedOn = DateTime.UtcNow;
        #endregion

        #region Constructors (1)  

        public CityData()
        {
        }

        #endregion Constructors

        #region Properties (8)  

        public int CityID
        {
            get { return _cityID; }
            set { _cityID = value; }
        }

        public string CityName
        {
            get { return _cityName; }
            set { _cityName = value; }
        }

        public int StateID
        {
            get { return _stateID; }
            set { _stateID = value; }
        }

        public int CountryID
        {
            get { return _countryID; }
            set { _countryID = value; }
        }

        public string CityAlias
        {
            get { return _cityAlias; }
            set { _cityAlias = value; }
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

        #endregion Properties

        #region Methods (8)  

        /// <summary>
        /// Fills CityGrid from the SelectAllCity action, passing whatever StateID, CountryID,
        /// UpdatedBy and CityName hold; how they narrow the list is up to the stored procedure. An
        /// exception is only published, so the grid can be left unbound with no sign to the caller.
        /// </summary>
        public void SelectAllCity(GridView CityGrid)
        {
            // Must create an SqlParameter for each stored procedure parameter. 
            SqlParameter[] arrPara = new SqlParameter[5];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "SelectAllCity");
                arrPara[1] = new SqlParameter("@StateID", StateID);
                arrPara[2] = new SqlParameter("@CountryID", CountryID);
                arrPara[3] = new SqlParameter("@UpdatedBy", UpdatedBy);
                arrPara[4] = new SqlParameter("@CityName", CityName);
                ObjSql.GdBind_SNO(CityGrid, "Mst_Sp_CityData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllCity()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// Lists the cities for StateID into DdCity. The column names are fixed in the call:
        /// CityName is shown as text and CityID is used as the item value.
        /// </summary>
        public void BindDdCity(DropDownList DdCity, string CityName, string CityID)
        {
            SqlParameter[] arrPara = new SqlParameter[3];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "SelectCityByStateID");
                arrPara[1] = new SqlParameter("@StateID", StateID);
                // Sends a fixed country of 1 rather than the CountryID property, so this list
                // stays on country 1 whatever CountryID holds.
                arrPara[2] = new SqlParameter("@CountryID", 1);
                ObjSql.DdBing(DdCity, "Mst_Sp_CityData", "CityName", "CityID", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure BindDdCity()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// Looks up one city by CityID through GetDatareaderProc and returns the reader to the
        /// caller. A null result means the call threw and the error was published.
        /// </summary>
        public SqlDataReader SelectCityByCityID()
        {
            // Must create an SqlParameter for each stored procedure parameter. 
            SqlParameter[] arrPara = new SqlParameter[2];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "SelectCityByCityID");
                arrPara[1] = new SqlParameter("@CityID", CityID);
                return ObjSql.GetDatareaderProc("Mst_Sp_CityData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectCityByCityID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only when the try block threw, since the successful path returns inside it.
            return null;
        }

        /// <summary>
        /// Inserts a city from the current properties, sending neither CityID nor UpdatedOn. It
        /// returns what ExcuteProce gives, or 0 after a caught exception, so 0 can mean either
        /// outcome.
        /// </summary>
        public int SaveCity()
        {
            SqlParameter[] arrPara = new SqlParameter[7];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "SaveCity");
                arrPara[1] = new SqlParameter("@CityName", CityName);
                arrPara[2] = new SqlParameter("@StateID", StateID);
                arrPara[3] = new SqlParameter("@CountryID", CountryID);
                arrPara[4] = new SqlParameter("@CityAlias", CityAlias);
                arrPara[5] = new SqlParameter("@ActiveStatus", ActiveStatus);
                arrPara[6] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_CityData", arrPara);

            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveCity()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }

            return 0;
        }

        /// <summary>
        /// Sends every editable field plus CityID and UpdatedOn, nine parameters in all. Any
        /// property left unset goes as 0, empty, or the time the object was built.
        /// </summary>
        public int UpdateCity()
        {
            // Must create an SqlParameter for each stored procedure parameter. 
            SqlParameter[] arrPara = new SqlParameter[9];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "UpdateCity");
                arrPara[1] = new SqlParameter("@CityID", CityID);
                arrPara[2] = new SqlParameter("@CityName", CityName);
                arrPara[3] = new SqlParameter("@StateID", StateID);
                arrPara[4] = new SqlParameter("@CountryID", CountryID);
                arrPara[5] = new SqlParameter("@CityAlias", CityAlias);
                arrPara[6] = new SqlParameter("@ActiveStatus", ActiveStatus);
                arrPara[7] = new SqlParameter("@Updatedby", UpdatedBy);
                arrPara[8] = new SqlParameter("@Updatedon", UpdatedOn);
                return ObjSql.ExcuteProce("Mst_Sp_CityData", arrPara);

            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateCity()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }

            return 0;
        }

        /// <summary>
        /// Sends CityID together with UpdatedBy. Whether the row is removed or only marked is
        /// decided in the stored procedure. The method returns ExcuteProce's result, or 0 after a
        /// published error.
        /// </summary>
        public int DeleteCityByID()
        {
            SqlParameter[] arrPara = new SqlParameter[3];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "DeleteCityByID");
                arrPara[1] = new SqlParameter("@CityID", CityID);
                arrPara[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.ExcuteProce("Mst_Sp_CityData", arrPara);

            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeleteCityByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }

            return 0;
        }

        /// <summary>
        /// Works like BindDdCity but uses the active-only action and sends the CountryID property
        /// instead of a fixed 1. A CountryID left at 0 is therefore sent as 0.
        /// </summary>
        public void SelectAllActiveCityByStateIDForDD(DropDownList DdCity, string CityName, string CityID)
        {
            SqlParameter[] arrPara = new SqlParameter[3];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "SelectAllActiveCityByStateIDForDD");
                arrPara[1] = new SqlParameter("@StateID", StateID);
                arrPara[2] = new SqlParameter("@CountryID", CountryID);
                ObjSql.DdBing(DdCity, "Mst_Sp_CityData", "CityName", "CityID", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveCityByStateIDForDD()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// Sends only UpdatedBy besides the action, so that value alone scopes the search. It
        /// returns the DataSet from GetDsetProc, or null after a published error.
        /// </summary>
        public System.Data.DataSet SelectAllActiveCityBySearchForSeller()
        {
            SqlParameter[] arrPara = new SqlParameter[2];
            try
            {
                // Unlike the other readers here, this action takes no StateID, CountryID or
                // CityID, so setting them has no effect on the result.
                arrPara[0] = new SqlParameter("@Action", "SelectAllActiveCityBySearchForSeller");
                arrPara[1] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return ObjSql.GetDsetProc("Mst_Sp_CityData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveCityBySearchForSeller()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        #endregion Methods

    }
    // End of class

}
