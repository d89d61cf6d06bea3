/*
 * Carries the fields of one contact enquiry and sends them to the stored procedure
 * Mst_Sp_ContactUs, where the @Action string chooses the operation. Callers set the properties a
 * method reads, then call it. SaveNewEnquiry sends the form fields, the select methods bind a
 * GridView or return a reader or DataSet, and DeleteEnquiryByEnquiryID sends only ContactID.
 * Caught exceptions go to ObjEx.PublishError, and the method then returns 0 or null.
 */
using System;
using System.Data;

namespace Component
{
    public class Contact
    {
        /// <summary>
        /// Shared by every call on this instance. ExportEmailIDsintoExcel sets it to null in its
        /// finally block.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        Utility.ManageException ObjEx = new Utility.ManageException();

        public Contact()
        {
        }

        /// <summary>
        /// Strings start empty and _contactID starts at 0, so unset inputs go out as empty strings
        /// and 0.
        /// </summary>
        int _contactID = 0;
        string _FullName = string.Empty;
          string _lastName = string.Empty;
        string _emailID = string.Empty;
        string _phoneNo = string.Empty;

        string _EnquiryType = string.Empty;
        string _pageName = string.Empty;
        string _CompanyName = string.Empty;

        string _message = string.Empty;
        DateTime _postedDate = DateTime.UtcNow;
        string _updatedBy = string.Empty;
        DateTime _updatedOn = DateTime.UtcNow;

        /// <summary>
        /// Held as a string, not a DateTime, so no date parsing or range check happens here.
        /// </summary>
        string _APPOINTMENTDate = string.Empty;

        public string CompanyName
        {
            get { return _CompanyName; }
            set { _CompanyName = value; }
        }  
        
        public string APPOINTMENTDate
        {
            get { return _APPOINTMENTDate; }
            set { _APPOINTMENTDate = value; }
        }
        public int ContactID
        {
            get { return _contactID; }
            set { _contactID = value; }
        }

        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }
           
  public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }
         public string EnquiryType
        {
            get { return _EnquiryType; }
            set { _EnquiryType = value; }
        }
        public string PageName
        {
            get { return _pageName; }
            set { _pageName = value; }
        }

        public string EmailID
        {
            get { return _emailID; }
            set { _emailID = value; }
        }

        public string PhoneNo
        {
            get { return _phoneNo; }
            set { _phoneNo = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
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

        public DateTime UpdatedOn
        {
            get { return _updatedOn; }
            set { _updatedOn = value; }
        }



        /// <summary>
        /// Filters by EnquiryType and UpdatedBy. Set both before the call; otherwise both are sent
        /// as empty strings.
        /// </summary>
        public void SelectAllEnquiry(System.Web.UI.WebControls.GridView ContactGrid)
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[3];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectAllEnquiry");
                param[1] = new System.Data.SqlClient.SqlParameter("@EnquiryType", EnquiryType);
                param[2] = new System.Data.SqlClient.SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.GdBind_SNO(ContactGrid, "Mst_Sp_ContactUs", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllEnquiry()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        public void SelectRecent5Enquiry(System.Web.UI.WebControls.GridView ContactGrid)
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[1];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectRecent5Enquiry");
                ObjSql.GdBind_SNO(ContactGrid, "Mst_Sp_ContactUs", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectRecent5Enquiry()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// Reads only ContactID. Returns null after a caught error, so test the result before
        /// reading.
        /// </summary>
        public System.Data.SqlClient.SqlDataReader SelectEnquiryByEnquiryID()
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SelectEnquiryByEnquiryID");
                param[1] = new System.Data.SqlClient.SqlParameter("@ContactID", ContactID);
                return ObjSql.GetDatareaderProc("Mst_Sp_ContactUs", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SelectEnquiryByEnquiryID()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        /// <summary>
        /// Reads only ContactID and returns ExcuteProce's int, or 0 after a published error.
        /// </summary>
        public int DeleteEnquiryByEnquiryID()
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "DeleteEnquiryByEnquiryID");
                param[1] = new System.Data.SqlClient.SqlParameter("@ContactID", ContactID);
                return ObjSql.ExcuteProce("Mst_Sp_ContactUs", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure DeleteRecord()", Ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Filters by EnquiryType and calls GetDsetProc1, not GetDsetProc. Call this last on an
        /// instance: its finally block sets ObjSql and ObjEx to null, and every method here, this
        /// one included, calls through both fields.
        /// </summary>
        public DataSet ExportEmailIDsintoExcel()
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[2];
            try
            {
                param[0] = new System.Data.SqlClient.SqlParameter("@Action", "ExportEmailIDsintoExcel");
                param[1] = new System.Data.SqlClient.SqlParameter("@EnquiryType", EnquiryType);

                return ObjSql.GetDsetProc1("Mst_Sp_ContactUs", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure BindEmailIDsintoExcel()", Ex);
            }
            finally
            {
                param = null;
                ObjSql = null;
                ObjEx = null;
            }
            return null;
        }

        public int SaveNewEnquiry()
        {
            System.Data.SqlClient.SqlParameter[] param = new System.Data.SqlClient.SqlParameter[8];
             try
            {
            param[0] = new System.Data.SqlClient.SqlParameter("@Action", "SaveNewEnquiry");
            param[1] = new System.Data.SqlClient.SqlParameter("@FullName", FullName);
            param[2] = new System.Data.SqlClient.SqlParameter("@CompanyName", CompanyName);
            param[3] = new System.Data.SqlClient.SqlParameter("@EmailID", EmailID);
            param[4] = new System.Data.SqlClient.SqlParameter("@PhoneNo", PhoneNo);
            param[5] = new System.Data.SqlClient.SqlParameter("@EnquiryType", EnquiryType);
            param[6] = new System.Data.SqlClient.SqlParameter("@Message", Message);
                param[7] = new System.Data.SqlClient.SqlParameter("@PageName", PageName);
                return ObjSql.ExcuteProce("Mst_Sp_ContactUs", param);
            }
            catch (Exception Ex)
            {
                ObjEx.PublishError("Error in procedure SaveNewEnquiry()", Ex);
            }
            return 0;
        }

    }
}
