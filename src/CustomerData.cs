/*
 * Customer records are read and written through one stored procedure, Mst_Sp_CustomerData, and
 * each method picks a branch of it with the @Action string it sends. Callers first set the
 * properties a method reads, then call it. The method copies those values into a SqlParameter
 * array and hands the array to the shared Connect helper. It returns what comes back as a DataSet,
 * SqlDataReader or int, or lets the helper bind a GridView or DropDownList. Exceptions are caught,
 * passed to ManageException.PublishError and replaced by a fallback result instead of being
 * rethrown. Every method except the paged Ajax query calls Disconnect on the same Connect instance
 * in a finally block.
 */
using System;
using Utility;
using System.Data.SqlClient;
using System.Data;
using System.Web.UI.WebControls;
namespace Component
{
    public class CustomerData
    {
        #region objects
        /// <summary>
        /// Every method of this object uses this one helper, so all the Disconnect calls in the
        /// finally blocks act on the same instance that the next call will use.
        /// </summary>
        Connect ObjSql = new Connect();
        private CommanFunction ObjComm = new CommanFunction();
        /// <summary>
        /// Every catch block sends its exception here with a message text and does not rethrow, so
        /// a caller learns of a failure only from the fallback value (0, null or an empty DataSet).
        /// </summary>
        private ManageException ObjEx = new ManageException();

        #endregion

        #region datamember's
        private int _customerID = 0;
        /// <summary>
        /// String fields start as string.Empty rather than null, so an unset property reaches the
        /// procedure as an empty string.
        /// </summary>
        private string _CustomerRegisterBy = string.Empty;
        private string _customerName = string.Empty;
        private string _customerMobileNo = string.Empty;
        private string _customerEmailID = string.Empty;
        private string _customerPassword = string.Empty;
        private string _customerNewPassword = string.Empty;
        private string _customerGender = string.Empty;
        private string _customerDP = string.Empty;
        private string _billingAddress = string.Empty;
        String _feedback = String.Empty;
        String _customerGrade = String.Empty;
        private int _stateID = 0;
        private int _cityID = 0;
        private int _locationID = 0;

        private string _fBID = string.Empty;
        private string _twitterID = string.Empty;
        /// <summary>
        /// Sent only by the admin update and the signup; unless it is set first, both send 0.
        /// </summary>
        private int _activeStatus = 0;
        private DateTime _registrationDate = System.DateTime.UtcNow;
        private string _updatedBy = string.Empty;
        /// <summary>
        /// Same rule as the registration date: both update methods send the construction time
        /// unless UpdatedOn is set before the call.
        /// </summary>
        private DateTime _updatedOn = System.DateTime.UtcNow;
        private string _customerSearchKeywords = string.Empty;
        private string _GoogleID = string.Empty;
        /// <summary>
        /// Sent only by the paged Ajax query, and 0 when unset. The procedure alone decides whether
        /// page numbering starts at 0 or 1.
        /// </summary>
        private int _PageIndex = 0;
        /// <summary>
        /// A string, unlike CustomerID, forwarded unchanged to the status update and the delete by
        /// this field. Any format it must follow is set by the procedure.
        /// </summary>
        private string _WhereIDData = string.Empty;
        /// <summary>
        /// Used only together with WhereIDData in the status update action.
        /// </summary>
        private string _WhereActiveStatus = string.Empty;
        private string _CustomerGSTNo = string.Empty;
        private string _CustomerDesignation = string.Empty;
        private string _CustomerCompany = string.Empty;
        private string _CustomerCity = string.Empty;
        private string _CustomerModeOfCommunication = string.Empty;
        #endregion

        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public CustomerData()
        {
        }
        #endregion

        #region public properties
        #region CustomerID
        /// <summary>
        /// Key for the lookups, the admin and front updates, the delete by ID and the profile image
        /// update. The signup and the login check do not send it.
        /// </summary>
        public int CustomerID
        {
            get
            {
                return _customerID;
            }
            set
            {
                _customerID = value;
            }
        }
        #endregion
        #region CustomerRegisterBy
        /// <summary>
        /// Read only by the signup action.
        /// </summary>
        public string CustomerRegisterBy
        {
            get
            {
                return _CustomerRegisterBy;
            }
            set
            {
                _CustomerRegisterBy = value;
            }
        }
        #endregion
        #region CustomerName
        public string CustomerName
        {
            get
            {
                return _customerName;
            }
            set
            {
                _customerName = value;
            }
        }
        #endregion
        #region CustomerMobileNo
        public string CustomerMobileNo
        {
            get
            {
                return _customerMobileNo;
            }
            set
            {
                _customerMobileNo = value;
            }
        }
        #endregion
        #region FeedBack
        /// <summary>
        /// FeedBack and CustomerGrade are sent only with the delete-by-ID action, as empty strings
        /// unless they are set.
        /// </summary>
        public String FeedBack
        {
            get
            {
                return _feedback;
            }
            set
            {
                _feedback = value;
            }
        }
        #endregion
        #region CustomerGrade
        public String CustomerGrade
        {
            get
            {
                return _customerGrade;
            }
            set
            {
                _customerGrade = value;
            }
        }
        #endregion
        #region CustomerEmailID
        /// <summary>
        /// Serves as the lookup key for the login check and the forgotten-password query, and as an
        /// updatable field in both update methods.
        /// </summary>
        public string CustomerEmailID
        {
            get
            {
                return _customerEmailID;
            }
            set
            {
                _customerEmailID = value;
            }
        }
        #endregion
        #region CustomerPassword
        /// <summary>
        /// Sent by the admin update, the signup and the login check. The front-end update leaves it
        /// out.
        /// </summary>
        public string CustomerPassword
        {
            get
            {
                return _customerPassword;
            }
            set
            {
                _customerPassword = value;
            }
        }
        #endregion
        #region CustomerNewPassword
        public string CustomerNewPassword
        {
            get
            {
                return _customerNewPassword;
            }
            set
            {
                _customerNewPassword = value;
            }
        }
        #endregion
        #region CustomerDP
        /// <summary>
        /// Read only by the profile image update.
        /// </summary>
        public string CustomerDP
        {
            get
            {
                return _customerDP;
            }
            set
            {
                _customerDP = value;
            }
        }
        #endregion
        #region CustomerGender
        public string CustomerGender
        {
            get
            {
                return _customerGender;
            }
            set
            {
                _customerGender = value;
            }
        }
        #endregion
        #region BillingAddress
        public string BillingAddress
        {
            get
            {
                return _billingAddress;
            }
            set
            {
                _billingAddress = value;
            }
        }
        #endregion
        #region StateID
        public int StateID
        {
            get
            {
                return _stateID;
            }
            set
            {
                _stateID = value;
            }
        }
        #endregion
        #region CityID
        public int CityID
        {
            get
            {
                return _cityID;
            }
            set
            {
                _cityID = value;
            }
        }
        #endregion
        #region LocationID
        public int LocationID
        {
            get
            {
                return _locationID;
            }
            set
            {
                _locationID = value;
            }
        }
        #endregion
        #region FBID
        public string FBID
        {
            get
            {
                return _fBID;
            }
            set
            {
                _fBID = value;
            }
        }
        #endregion
        #region TwitterID
        public string TwitterID
        {
            get
            {
                return _twitterID;
            }
            set
            {
                _twitterID = value;
            }
        }
        #endregion
        #region ActiveStatus
        public int ActiveStatus
        {
            get
            {
                return _activeStatus;
            }
            set
            {
                _activeStatus = value;
            }
        }
        #endregion
        #region RegistrationDate
        public DateTime RegistrationDate
        {
            get
            {
                return _registrationDate;
            }
            set
            {
                _registrationDate = value;
            }
        }
        #endregion
        #region UpdatedBy
        /// <summary>
        /// Sent by the full grid, paged, export, update and profile image actions. Set it before
        /// any of those calls.
        /// </summary>
        public string UpdatedBy
        {
            get
            {
                return _updatedBy;
            }
            set
            {
                _updatedBy = value;
            }
        }
        #endregion
        #region UpdatedOn
        public DateTime UpdatedOn
        {
            get
            {
                return _updatedOn;
            }
            set
            {
                _updatedOn = value;
            }
        }
        #endregion
        #region CustomerSearchKeywords
        public string CustomerSearchKeywords
        {
            get
            {
                return _customerSearchKeywords;
            }
            set
            {
                _customerSearchKeywords = value;
            }
        }
        #endregion
        #region GoogleID
        public string GoogleID
        {
            get
            {
                return _GoogleID;
            }
            set
            {
                _GoogleID = value;
            }
        }
        #endregion
        #region PageIndex
        public int PageIndex
        {
            get
            {
                return _PageIndex;
            }
            set
            {
                _PageIndex = value;
            }
        }
        #endregion
        #region WhereIDData
        public string WhereIDData
        {
            get
            {
                return _WhereIDData;
            }
            set
            {
                _WhereIDData = value;
            }
        }
        #endregion
        #region WhereActiveStatus
        public string WhereActiveStatus
        {
            get
            {
                return _WhereActiveStatus;
            }
            set
            {
                _WhereActiveStatus = value;
            }
        }
        #endregion
        #region CustomerGSTNo
        public string CustomerGSTNo
        {
            get
            {
                return _CustomerGSTNo;
            }
            set
            {
                _CustomerGSTNo = value;
            }
        }
        #endregion
        #region CustomerDesignation
        public string CustomerDesignation
        {
            get
            {
                return _CustomerDesignation;
            }
            set
            {
                _CustomerDesignation = value;
            }
        }
        #endregion

        #region CustomerCompany
        public string CustomerCompany
        {
            get
            {
                return _CustomerCompany;
            }
            set
            {
                _CustomerCompany = value;
            }
        }
        #endregion
        #region CustomerCity
        public string CustomerCity
        {
            get
            {
                return _CustomerCity;
            }
            set
            {
                _CustomerCity = value;
            }
        }
        #endregion
        #region CustomerModeOfCommunication
        public string CustomerModeOfCommunication
        {
            get
            {
                return _CustomerModeOfCommunication;
            }
            set
            {
                _CustomerModeOfCommunication = value;
            }
        }
        #endregion
        #endregion

        #region Default Functions
        /// <summary>
        /// This method is used to Populate the GridView with the record and if there are any records in database then show GridView with data
        /// </summary>
        public void SelectAllCustomerData(GridView GvCustomer)
        {
            // Holds two slots: the action and @UpdatedBy. GdBind_SNO fills the grid itself and
            // nothing is returned, so a failure leaves only the published error as a trace.
            SqlParameter[] arrPara = new SqlParameter[2];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "SelectAllCustomerData");
                arrPara[1] = new SqlParameter("@UpdatedBy", this.UpdatedBy);
                ObjSql.GdBind_SNO(GvCustomer, "Mst_Sp_CustomerData", arrPara);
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
        /// Returns one page of rows for an Ajax caller, filtered by CustomerName and positioned by
        /// PageIndex.
        /// </summary>
        public DataSet SelectAllDataCustomerDataBYAjax()
        {
           
            // Created before the try, so a thrown failure returns a DataSet with no tables rather
            // than null. Check Tables.Count before reading Tables[0].
            DataSet Ds = new DataSet();
            // Four slots for indices 0 to 3. Adding a parameter means enlarging the array first;
            // otherwise the assignment throws IndexOutOfRangeException, which the catch publishes
            // and swallows like any other error. The same rule holds for every array in this
            // class.
            SqlParameter[] arrPara = new SqlParameter[4];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "SelectAllDataCustomerDataBYAjax");
                arrPara[1] = new SqlParameter("@UpdatedBy", this.UpdatedBy);
                arrPara[2] = new SqlParameter("@CustomerName", this.CustomerName);
                arrPara[3] = new SqlParameter("@PageIndex", this.PageIndex);
             
                Ds = ObjSql.GetDsetProc("Mst_Sp_CustomerData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllDataCustomerDataBYAjax()", ex);
            }
            // This method has no finally block, so this line is reached on both success and
            // failure.
            return Ds;
        }
        /// <summary>
        /// This Method Used For UpdateDataStatusByAjaxType
        /// </summary>
        public int UpdateDataStatusByAjaxType()
        {
            // Only the action and the two Where fields are sent; UpdatedBy is not.
            SqlParameter[] arrPara = new SqlParameter[3];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "UpdateDataStatusByAjaxType");
                arrPara[1] = new SqlParameter("@WhereIDData", this.WhereIDData);
                arrPara[2] = new SqlParameter("@WhereActiveStatus", this.WhereActiveStatus);
                // C# evaluates ExcuteProce before the finally block runs, so the value is already
                // fetched when Disconnect is called, and it is then returned unchanged.
                return ObjSql.ExcuteProce("Mst_Sp_CustomerData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateDataStatusByAjaxType()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only after the catch has run. The caller gets 0, and the exception itself is
            // visible only through PublishError.
            return 0;
        }
        public int DeleteDataByAjaxType()
        {
            // Sends only the action and @WhereIDData, with no status or UpdatedBy, unlike the
            // status update above.
            SqlParameter[] arrPara = new SqlParameter[2];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "DeleteDataByAjaxType");
                arrPara[1] = new SqlParameter("@WhereIDData", this.WhereIDData);

                return ObjSql.ExcuteProce("Mst_Sp_CustomerData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeleteDataByAjaxType()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Passes the column names CustomerName and CustomerID to DdBing, which does the binding on
        /// DdCustomer.
        /// </summary>
        public void BindDdCustomerData(DropDownList DdCustomer, String CustomerName, String CustomerID)
        {
            SqlParameter[] arrPara = new SqlParameter[1];
            try
            {
                // The action string here is SelectAllCustomerDataForDD. Because nothing else is
                // sent, the list does not depend on any property of this object.
                arrPara[0] = new SqlParameter("@Action", "SelectAllCustomerDataForDD");
                ObjSql.DdBing(DdCustomer, "Mst_Sp_CustomerData", "CustomerName", "CustomerID", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure BindDdCustomerData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        /// <summary>
        /// Returns the SqlDataReader for the row matching CustomerID, or null after a caught
        /// failure. Check for null before calling Read.
        /// </summary>
        public SqlDataReader SelectCustomerByCustomerID()
        {
            SqlParameter[] arrPara = new SqlParameter[2];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "SelectCustomerByCustomerID");
                arrPara[1] = new SqlParameter("@CustomerID", this.CustomerID);
                return ObjSql.GetDatareaderProc("Mst_Sp_CustomerData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectCustomerByCustomerID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        /// <summary>
        /// This method is Added from backend panel admin side 
        /// </summary>
        public int UpdateCustomerDataByCustomerIDAdmin()
        {
            // Thirteen slots, 0 to 12: the action, the key @CustomerID, nine customer fields
            // including the password and ActiveStatus, then @UpdatedBy and @UpdatedOn.
            SqlParameter[] arrPara = new SqlParameter[13];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "UpdateCustomerDataByCustomerIDAdmin");
                arrPara[1] = new SqlParameter("@CustomerID", this.CustomerID);
                arrPara[2] = new SqlParameter("@CustomerName", this.CustomerName);
                arrPara[3] = new SqlParameter("@CustomerEmailID", this.CustomerEmailID);
                arrPara[4] = new SqlParameter("@CustomerCompany", this.CustomerCompany);
                arrPara[5] = new SqlParameter("@CustomerCity", this.CustomerCity);
                arrPara[6] = new SqlParameter("@CustomerModeOfCommunication", this.CustomerModeOfCommunication);
                arrPara[7] = new SqlParameter("@CustomerDesignation", this.CustomerDesignation);
                arrPara[8] = new SqlParameter("@CustomerMobileNo", this.CustomerMobileNo);
                // ActiveStatus is a non-constant int, so it binds to the SqlParameter(string,
                // object) overload and 0 is sent as a value, not read as a SqlDbType.
                arrPara[9] = new SqlParameter("@ActiveStatus", this.ActiveStatus);
                arrPara[10] = new SqlParameter("@CustomerPassword", this.CustomerPassword);
                arrPara[11] = new SqlParameter("@UpdatedBy", this.UpdatedBy);
                // UpdatedOn defaults to the construction time of this object.
                arrPara[12] = new SqlParameter("@UpdatedOn", this.UpdatedOn);

                return ObjSql.ExcuteProce("Mst_Sp_CustomerData", arrPara);

            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in Procedure UpdateCustomerDataByCustomerIDAdmin()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        public int DeleteCustomerByCustomerID()
        {
            // Sends the key together with @FeedBack and @CustomerGrade, so the delete action
            // receives a feedback text and a grade along with the ID.
            SqlParameter[] arrPara = new SqlParameter[4];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "DeleteCustomerByCustomerID");
                arrPara[1] = new SqlParameter("@FeedBack", this.FeedBack);
                arrPara[2] = new SqlParameter("@CustomerID", this.CustomerID);
                arrPara[3] = new SqlParameter("@CustomerGrade", this.CustomerGrade);

                return ObjSql.ExcuteProce("Mst_Sp_CustomerData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in Procedure DeleteCustomerByCustomerID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// For Export records Excel
        /// </summary>
        public DataSet SelectAllExportCustomerData()
        {
            // Unlike the paged query, this returns GetDsetProc's DataSet directly, or null after a
            // caught failure, so callers need a null check rather than a table count.
            SqlParameter[] arrPara = new SqlParameter[2];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "SelectAllExportCustomerData");
                arrPara[1] = new SqlParameter("@UpdatedBy", this.UpdatedBy);
                return ObjSql.GetDsetProc("Mst_Sp_CustomerData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllExportCustomerData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        /// <summary>
        /// This method is used to bind recent customer order
        /// </summary>
        public void SelectTop5SelectAllCustomerData(GridView GvCustomer)
        {
            // Sends only the action, without @UpdatedBy. It uses the same GdBind_SNO helper as the
            // full grid, so only the rows that come back differ.
            SqlParameter[] arrPara = new SqlParameter[1];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "SelectTop5SelectAllCustomerData");
                ObjSql.GdBind_SNO(GvCustomer, "Mst_Sp_CustomerData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectTop5SelectAllCustomerData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }
        #endregion

        #region Front Functions
        public int SaveNewUserSignupData()
        {
            // Twelve slots, 0 to 11. CustomerID is not sent, but RegistrationDate and ActiveStatus
            // are, and both keep their defaults (construction time and 0) unless set first.
            SqlParameter[] arrPara = new SqlParameter[12];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "SaveNewUserSignupData");
                arrPara[1] = new SqlParameter("@CustomerRegisterBy", this.CustomerRegisterBy);
                arrPara[2] = new SqlParameter("@CustomerName", this.CustomerName);
                arrPara[3] = new SqlParameter("@CustomerMobileNo", this.CustomerMobileNo);
                arrPara[4] = new SqlParameter("@CustomerEmailID", this.CustomerEmailID);
                arrPara[5] = new SqlParameter("@CustomerDesignation", this.CustomerDesignation);
                arrPara[6] = new SqlParameter("@CustomerCompany", this.CustomerCompany);
                arrPara[7] = new SqlParameter("@CustomerPassword", this.CustomerPassword);
                arrPara[8] = new SqlParameter("@CustomerCity", this.CustomerCity);
                arrPara[9] = new SqlParameter("@CustomerModeOfCommunication", this.CustomerModeOfCommunication);
                arrPara[10] = new SqlParameter("@ActiveStatus", this.ActiveStatus);
                // Sends the field's default time from construction unless the caller assigns
                // RegistrationDate.
                arrPara[11] = new SqlParameter("@RegistrationDate", this.RegistrationDate);
                return ObjSql.ExcuteProce("Mst_Sp_CustomerData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UserSignupWithMobileNoOrEmailID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// This method is used to check login
        /// </summary>
        /// <returns>DataReader</returns>
        public SqlDataReader SelectCustomerDataByCustomerEmailIDAndCustomerPassword()
        {
            // Sends the email and password as given. Whether a match exists is left to the caller
            // reading the returned reader; null means the call itself failed.
            SqlParameter[] arrPara = new SqlParameter[3];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "SelectCustomerDataByCustomerEmailIDAndCustomerPassword");
                arrPara[1] = new SqlParameter("@CustomerEmailID", this.CustomerEmailID);
                arrPara[2] = new SqlParameter("@CustomerPassword", this.CustomerPassword);
                return ObjSql.GetDatareaderProc("Mst_Sp_CustomerData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectCustomerDataByCustomerEmailIDAndCustomerPassword()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        public SqlDataReader SelectCustomerPasswordBCustomerEmailIDForForgetPasword()
        {
            // Only the action and @CustomerEmailID are sent. The reader comes back unchanged, or
            // null after a caught failure.
            SqlParameter[] arrPara = new SqlParameter[2];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "SelectCustomerPasswordBCustomerEmailIDForForgetPasword");
                arrPara[1] = new SqlParameter("@CustomerEmailID", this.CustomerEmailID);
                return ObjSql.GetDatareaderProc("Mst_Sp_CustomerData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectCustomerPasswordBCustomerEmailIDForForgetPasword()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        /// <summary>
        /// This method is used to selectd the Customer data from the database 
        /// </summary>
        /// <returns>SqlDataReader</returns>
        public SqlDataReader SelectCustomerDataByCustomerIDForFront()
        {
            // Same shape as SelectCustomerByCustomerID except for the @Action value, so any
            // difference in the returned columns comes from the procedure.
            SqlParameter[] arrPara = new SqlParameter[2];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "SelectCustomerDataByCustomerIDForFront");
                arrPara[1] = new SqlParameter("@CustomerID", this.CustomerID);
                return ObjSql.GetDatareaderProc("Mst_Sp_CustomerData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectCustomerDataByCustomerIDForFront()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        /// <summary>
        /// This method is used to updated the customer data from the database
        /// </summary>
        public int UpdateCustomerDataByCustomerIDfromfrontend()
        {
            // Eleven slots, 0 to 10. Compared with the admin update, this omits @ActiveStatus and
            // @CustomerPassword, so neither value is passed by this call.
            SqlParameter[] arrPara = new SqlParameter[11];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "UpdateCustomerDataByCustomerIDfromfrontend");
                arrPara[1] = new SqlParameter("@CustomerID", this.CustomerID);
                arrPara[2] = new SqlParameter("@CustomerName", this.CustomerName);
                arrPara[3] = new SqlParameter("@CustomerEmailID", this.CustomerEmailID);
                arrPara[4] = new SqlParameter("@CustomerCompany", this.CustomerCompany);
                arrPara[5] = new SqlParameter("@CustomerCity", this.CustomerCity);
             
                arrPara[6] = new SqlParameter("@CustomerDesignation", this.CustomerDesignation);
                arrPara[7] = new SqlParameter("@CustomerModeOfCommunication", this.CustomerModeOfCommunication);

                arrPara[8] = new SqlParameter("@CustomerMobileNo", this.CustomerMobileNo);
                arrPara[9] = new SqlParameter("@UpdatedBy", this.UpdatedBy);
                arrPara[10] = new SqlParameter("@UpdatedOn", this.UpdatedOn);

                return ObjSql.ExcuteProce("Mst_Sp_CustomerData", arrPara);

            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in Procedure UpdateCustomerDataByCustomerIDfromfrontend()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// pdate the profile image of cusomer
        /// </summary>
        public int UpdateCustomerProfileImageByCustomerID()
        {
            // Four slots: the action, the key, the CustomerDP value and UpdatedBy. No UpdatedOn is
            // sent here, unlike both profile updates.
            SqlParameter[] arrPara = new SqlParameter[4];
            try
            {
                arrPara[0] = new SqlParameter("@Action", "UpdateCustomerProfileImageByCustomerID");
                arrPara[1] = new SqlParameter("@CustomerID", this.CustomerID);
                arrPara[2] = new SqlParameter("@CustomerDP", this.CustomerDP);
                arrPara[3] = new SqlParameter("@UpdatedBy", this.UpdatedBy);

                return ObjSql.ExcuteProce("Mst_Sp_CustomerData", arrPara);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateCustomerProfileImageByCustomerID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only after the catch; the fallback 0 matches the other int methods in this
            // class.
            return 0;
        }
        #endregion
    }
}
