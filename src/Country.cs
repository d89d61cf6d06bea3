/*
 * Carries one country record and runs its reads and writes through the stored procedure
 * Mst_Sp_CountryData, choosing the operation by the @Action string. The grid and drop-down loaders
 * bind the control passed in, and SelectCountryByCountryID returns a reader.
 * SelectAllActiveCountryForFrontEnd returns a DataSet, and the save, update and delete methods
 * return the int from ExcuteProce. Every method publishes a caught exception through ObjEx,
 * returns 0 or null where it has a result, and calls ObjSql.Disconnect in finally.
 */
using System;
using System.Web.UI.WebControls;

namespace Component
{
    public class Country
    {
        /// <summary>
        /// One helper per Country instance, used for each procedure call and for the Disconnect in
        /// each finally block.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        Utility.ManageException ObjEx = new Utility.ManageException();

        public Country()
        {
        }
        /// <summary>
        /// Defaults: 0 for the id and status, empty strings, and the construction-time UtcNow for
        /// _updatedOn. UpdateCountry sends that construction time unless UpdatedOn is set.
        /// </summary>
        int _countryID = 0;
        string _countryName = string.Empty;
        string _countryAlias = string.Empty;
        int _activeStatus = 0;
        string _updatedBy = string.Empty;
        DateTime _updatedOn = DateTime.UtcNow;
        string _CountryCode = string.Empty;
       

        string _CountryCodeOfPhoe = string.Empty;
     
        
        
         public string CountryCodeOfPhoe
        {
            get { return _CountryCodeOfPhoe; }
            set { _CountryCodeOfPhoe = value; }
        }
        
        
        public string CountryCode
        {
            get { return _CountryCode; }
            set { _CountryCode = value; }
        }

        public int CountryID
        {
            get { return _countryID; }
            set { _countryID = value; }
        }

        public string CountryName
        {
            get { return _countryName; }
            set { _countryName = value; }
        }

        public string CountryAlias
        {
            get { return _countryAlias; }
            set { _countryAlias = value; }
        }

        /// <summary>
        /// An int flag that SaveCountry and UpdateCountry send as given; nothing here restricts it
        /// to any range.
        /// </summary>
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



        public void SelectAllCountry(GridView CountryGrid)
        {
             System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectAllCountry");
                param[1] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.GdBind_SNO(CountryGrid, "Mst_Sp_CountryData", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllCountry()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        public void BindDdCountry(System.Web.UI.WebControls.DropDownList DdCountry, string CountryName, string CountryID)
        {
             System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[1];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectCountryForDD");
                ObjSql.DdBing(DdCountry, "Mst_Sp_CountryData", "CountryName", "CountryID", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure BindDdCountry()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        /// <summary>
        /// Reads only CountryID. Returns null after a caught error, so test the result before
        /// reading.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader SelectCountryByCountryID()
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[2];
            try
            {
               
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectCountryByCountryID");
                param[1] = new System.Data.SqlClient.SqlParameter("@CountryID", CountryID);
                return ObjSql.GetDatareaderProc("Mst_Sp_CountryData", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectCountryByCountryID()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

 
        public int SaveCountry()
        {
           
           
           
           
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[4];
            try
            {
                
                
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SaveCountry");
                param[1] = new System.Data.SqlClient.SqlParameter("@CountryName", CountryName);
                param[2] = new System.Data.SqlClient.SqlParameter("@CountryAlias", CountryAlias);
                
                param[3] = new System.Data.SqlClient.SqlParameter("@ActiveStatus", ActiveStatus);
                return ObjSql.ExcuteProce("Mst_Sp_CountryData", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SaveCountry()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        public int UpdateCountry()
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[7];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "UpdateCountry");
                param[1] = new System.Data.SqlClient.SqlParameter("@CountryID", CountryID);
                param[2] = new System.Data.SqlClient.SqlParameter("@CountryName", CountryName);
                param[3] = new System.Data.SqlClient.SqlParameter("@CountryAlias", CountryAlias);
               
                param[4] = new System.Data.SqlClient.SqlParameter("@ActiveStatus", ActiveStatus);
                param[5] = new System.Data.SqlClient.SqlParameter("@Updatedby", UpdatedBy);
                param[6] = new System.Data.SqlClient.SqlParameter("@Updatedon", UpdatedOn);
                return ObjSql.ExcuteProce("Mst_Sp_CountryData", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure UpdateCountry()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Reads only CountryID and returns ExcuteProce's int, or 0 after a published error.
        /// </summary>
        public int DeleteCountryByID()
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "DeleteCountryByID");
                param[1] = new System.Data.SqlClient.SqlParameter("@CountryID", CountryID);
                return ObjSql.ExcuteProce("Mst_Sp_CountryData", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure DeleteCountryByID()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        public void SelectAllActiveCountryForDD(System.Web.UI.WebControls.DropDownList DdCountry, string CountryName, string CountryID)
        {
             System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[1];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectAllActiveCountryForDD");
                ObjSql.DdBing(DdCountry, "Mst_Sp_CountryData", "CountryName", "CountryID", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveCountryForDD()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        public System.Data.DataSet SelectAllActiveCountryForFrontEnd()
        {
           
             System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[1];
            try
            {
               
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectAllActiveCountryForFrontEnd");
                return ObjSql.GetDsetProc("Mst_Sp_CountryData", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveCountryForFrontEnd()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
    }
}
