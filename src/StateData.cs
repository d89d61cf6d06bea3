/*
 * Carries one state record (its country ID, name, alias and status) to and from the
 * Mst_Sp_StateData stored procedure, which picks its operation from the @Action value each method
 * sends. Callers assign the properties and then call a method; values are read from the properties
 * at call time, not taken as arguments. Results arrive as a bound GridView or DropDownList, a
 * SqlDataReader or an int. Every method logs any exception through ObjEx, returns a fallback (0,
 * null or nothing) and calls ObjSql.Disconnect in finally.
 */
using System;
using System.Web.UI.WebControls;

namespace Component
{
    public class StateData
    {
        /// <summary>
        /// Reused by every method of this object. Its Disconnect is called in the finally block
        /// after each call, on success or failure.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        Utility.ManageException ObjEx = new Utility.ManageException();

        public StateData() { }

        int _StateID = 0;
        int _CountryID = 0;
        string _StateName = string.Empty;
        string _StateAlias = string.Empty;
        int _activeStatus = 0;
        string _updatedBy = string.Empty;
        DateTime _updatedOn = DateTime.UtcNow;

        public int StateID
        {
            get { return _StateID; }
            set { _StateID = value; }
        }

        /// <summary>
        /// Sent by the grid bind, both drop-down binds, SaveState and UpdateState. It stays 0 when
        /// not set.
        /// </summary>
        public int CountryID
        {
            get { return _CountryID; }
            set { _CountryID = value; }
        }



        public string StateName
        {
            get { return _StateName; }
            set { _StateName = value; }
        }

        public string StateAlias
        {
            get { return _StateAlias; }
            set { _StateAlias = value; }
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

        //BindGrid
        public void SelectAllState(GridView StateGrid)
        {
            // Four slots for @Action, @CountryID, @UpdatedBy and @StateName. The grid is bound in
            // place, and a failure leaves only a log entry.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[4];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectAllState");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@CountryID", CountryID);
                arrParam[2] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", UpdatedBy);
                arrParam[3] = new System.Data.SqlClient.SqlParameter("@StateName", StateName);
                ObjSql.GdBind_SNO(StateGrid, "Mst_Sp_StateData", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure SelectAllState()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        //BindDropDwn
        public void BindDdState(DropDownList DdState, string StateName, string StateID)
        {
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                // Sends CountryID with this action. SelectAllActiveStateForDD below builds the
                // same two parameters and differs only in the action string.
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectStateForDD");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@CountryID", CountryID);
                ObjSql.DdBing(DdState, "Mst_Sp_StateData", "StateName", "StateID", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure BindDdState()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        //SelectStateByStateID
        public System.Data.SqlClient.SqlDataReader SelectStateByStateID()
        {
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectStateByStateID");
                // Keyed by StateID only. A null return means an exception was logged.
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@StateID", StateID);

                return ObjSql.GetDatareaderProc("Mst_Sp_StateData", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure SelectStateByStateID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        //InsertNew State
        public int SaveState()
        {
            // Six parameters, without StateID. UpdateState adds it at index 1 to pick the row.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[6];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "SaveState");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@StateName", StateName);
                arrParam[2] = new System.Data.SqlClient.SqlParameter("@StateAlias", StateAlias);
                arrParam[3] = new System.Data.SqlClient.SqlParameter("@ActiveStatus", ActiveStatus);
                arrParam[4] = new System.Data.SqlClient.SqlParameter("@CountryID", CountryID);
                arrParam[5] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", UpdatedBy);

                // Returns the int from ExcuteProce, or 0 after a logged exception.
                return ObjSql.ExcuteProce("Mst_Sp_StateData", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure SaveState()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        //UpdateState
        public int UpdateState()
        {
            // Eight parameters: the SaveState fields plus StateID and UpdatedOn. Every field must
            // be set, because any unset property goes out as 0 or an empty string.
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[8];
            try
            {
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "UpdateState");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@StateID", StateID);
                arrParam[2] = new System.Data.SqlClient.SqlParameter("@StateName", StateName);
                arrParam[3] = new System.Data.SqlClient.SqlParameter("@StateAlias", StateAlias);
                arrParam[4] = new System.Data.SqlClient.SqlParameter("@ActiveStatus", ActiveStatus);
                arrParam[5] = new System.Data.SqlClient.SqlParameter("@Updatedby", UpdatedBy);
                arrParam[6] = new System.Data.SqlClient.SqlParameter("@Updatedon", UpdatedOn);
                arrParam[7] = new System.Data.SqlClient.SqlParameter("@CountryID", CountryID);

                return ObjSql.ExcuteProce("Mst_Sp_StateData", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure UpdateState()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        public int DeleteStateByID()
        {
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[3];
            try
            {
                // Sends UpdatedBy along with StateID, so set both before deleting. Returns 0 after
                // a logged exception.
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "DeleteStateByID");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@StateID", StateID);
                arrParam[2] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", UpdatedBy);

                return ObjSql.ExcuteProce("Mst_Sp_StateData", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure DeleteStateByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        //BindDropDwn
        public void SelectAllActiveStateForDD(DropDownList DdState, string StateName, string StateID)
        {
            System.Data.SqlClient.SqlParameter[] arrParam = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                // Uses the same parameters as BindDdState with a different @Action. No status
                // value is sent from this class, so any filtering to active states happens in the
                // procedure.
                arrParam[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectAllActiveStateForDD");
                arrParam[1] = new System.Data.SqlClient.SqlParameter("@CountryID", CountryID);
                ObjSql.DdBing(DdState, "Mst_Sp_StateData", "StateName", "StateID", arrParam);
            }
            catch (Exception ex)
            {
                //Log thr error
                ObjEx.PublishError("Error in procedure SelectAllActiveStateForDD()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
    }
}
