/*
 * Holds one customer order's fields as settable properties and sends chosen subsets of them to the
 * Mst_Sp_CustomerOrder stored procedure, with a different @Action string for each call. A caller
 * fills the properties on an instance and then calls a method. That method reads the properties at
 * that moment, builds a SqlParameter array, hands it to ObjSql and returns the result. Every
 * method shares one error path: an exception goes to ObjEx.PublishError, the method returns null
 * or 0, and ObjSql.Disconnect runs in finally on both paths. A caller therefore cannot tell a
 * failure from an empty or zero result by the return value alone.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Utility;
using System.Security.Cryptography;

namespace Component
{
    public class CustomerOrder
    {
        /// <summary>
        /// The three helpers are created per instance, so each CustomerOrder has its own ObjSql,
        /// which every method disconnects in its finally block.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        Utility.ManageException ObjEx = new Utility.ManageException();

        private int _CustomerOrderID = 0;
        private int _OrderNo = 0;
        /// <summary>
        /// OrderDate and UpdatedOn default to the UTC time the instance was built, not the time a
        /// method runs. An object built at 10:00 and saved at 10:05 sends 10:00 unless the caller
        /// sets the property.
        /// </summary>
        private DateTime _OrderDate = DateTime.UtcNow;
        private int _CustomerID = 0;
        /// <summary>
        /// String fields start as empty strings rather than null. ADO.NET treats a parameter whose
        /// Value is null as not supplied, so assigning null to these properties changes what the
        /// procedure receives.
        /// </summary>
        private string _CustomerName = string.Empty;
        private string _CustomerMobileNo = string.Empty;
        private string _CustomerEmailID = string.Empty;
        private string _CustomerCompanyName = string.Empty;
        private string _CustomerAddress = string.Empty;
        private string _CustomerState = string.Empty;
        private string _CustomerGSTNo = string.Empty;
        private int _BestSellingReportID = 0;
        private string _BestSellingReportTitle = string.Empty;
        private string _BestSellingReportCategoryName = string.Empty;
        /// <summary>
        /// The order totals are ints, so only whole amounts can be held and sent; a value such as
        /// 99.50 has to be rounded by the caller before it is assigned.
        /// </summary>
        private int _OrderTotalMRP = 0;
        private int _OrderTotalGST = 0;
        private int _OrderTotalPayable = 0;
        private string _PaymentOption = string.Empty;
        private string _TransactionID = string.Empty;
        private string _InvoiceNo = string.Empty;
        private string _TransactionStatus = string.Empty;
        private string _UpdatedBy = string.Empty;
        private DateTime _UpdatedOn = DateTime.UtcNow;

        #region Porperity Section

        public int CustomerOrderID
        {
            set { _CustomerOrderID = value; }
            get { return _CustomerOrderID; }
        }
        public int OrderNo
        {
            set { _OrderNo = value; }
            get { return _OrderNo; }
        }
        public DateTime OrderDate
        {
            set { _OrderDate = value; }
            get { return _OrderDate; }
        }
        public int CustomerID
        {
            set { _CustomerID = value; }
            get { return _CustomerID; }
        }
        public string CustomerName
        {
            set { _CustomerName = value; }
            get { return _CustomerName; }
        }
        public string CustomerMobileNo
        {
            set { _CustomerMobileNo = value; }
            get { return _CustomerMobileNo; }
        }
        public string CustomerEmailID
        {
            set { _CustomerEmailID = value; }
            get { return _CustomerEmailID; }
        }
        public string CustomerCompanyName
        {
            set { _CustomerCompanyName = value; }
            get { return _CustomerCompanyName; }
        }
        public string CustomerAddress
        {
            set { _CustomerAddress = value; }
            get { return _CustomerAddress; }
        }
        public string CustomerState
        {
            set { _CustomerState = value; }
            get { return _CustomerState; }
        }
        public string CustomerGSTNo
        {
            set { _CustomerGSTNo = value; }
            get { return _CustomerGSTNo; }
        }
        public int BestSellingReportID
        {
            set { _BestSellingReportID = value; }
            get { return _BestSellingReportID; }
        }
        public string BestSellingReportTitle
        {
            set { _BestSellingReportTitle = value; }
            get { return _BestSellingReportTitle; }
        }
        public string BestSellingReportCategoryName
        {
            set { _BestSellingReportCategoryName = value; }
            get { return _BestSellingReportCategoryName; }
        }
        public int OrderTotalMRP
        {
            set { _OrderTotalMRP = value; }
            get { return _OrderTotalMRP; }
        }
        public int OrderTotalGST
        {
            set { _OrderTotalGST = value; }
            get { return _OrderTotalGST; }
        }
        public int OrderTotalPayable
        {
            set { _OrderTotalPayable = value; }
            get { return _OrderTotalPayable; }
        }
        public string PaymentOption
        {
            set { _PaymentOption = value; }
            get { return _PaymentOption; }
        }
        public string TransactionID
        {
            set { _TransactionID = value; }
            get { return _TransactionID; }
        }
        public string InvoiceNo
        {
            set { _InvoiceNo = value; }
            get { return _InvoiceNo; }
        }
        public string TransactionStatus
        {
            set { _TransactionStatus = value; }
            get { return _TransactionStatus; }
        }
        public string UpdatedBy
        {
            set { _UpdatedBy = value; }
            get { return _UpdatedBy; }
        }
        public DateTime UpdatedOn
        {
            set { _UpdatedOn = value; }
            get { return _UpdatedOn; }
        }
        #endregion


        /// <summary>
        /// Sends the current UpdatedBy, OrderNo and TransactionStatus as filters. A fresh instance
        /// sends 0 and empty strings for them, and how the procedure treats those values decides
        /// which rows come back. Returns the DataSet from GetDsetProc, or null after a published
        /// error.
        /// </summary>
        public DataSet SelectAllOrderNoData()
        {
            SqlParameter[] objParam = new SqlParameter[4];
            try
            {
                objParam[0] = new SqlParameter("@Action", "SelectAllCustomerOrderDetails");
                objParam[1] = new SqlParameter("@UpdatedBy", UpdatedBy);
                objParam[2] = new SqlParameter("@OrderNo", OrderNo);
                objParam[3] = new SqlParameter("@TransactionStatus", TransactionStatus);

                return ObjSql.GetDsetProc("Mst_Sp_CustomerOrder", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllCustomerOrderDetails()", ex);
            }
            finally
            {
                // The finally block runs after GetDsetProc has produced its result but before the
                // caller receives it.
                ObjSql.Disconnect();
            }
            // Reached only when the catch ran, since the try either returns or throws.
            return null;
        }
        public DataSet ExportEmailIDsintoExcel()
        {
            SqlParameter[] objParam = new SqlParameter[4];
            try
            {
                objParam[0] = new SqlParameter("@Action", "ExportEmailIDsintoExcel");
                objParam[1] = new SqlParameter("@UpdatedBy", UpdatedBy);
                objParam[2] = new SqlParameter("@OrderNo", OrderNo);
                objParam[3] = new SqlParameter("@TransactionStatus", TransactionStatus);

                return ObjSql.GetDsetProc1("Mst_Sp_CustomerOrder", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure BindEmailIDsintoExcel()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        /// <summary>
        /// Sends only the "SaveNewOrderNo" action and returns whatever integer ExcuteProce yields.
        /// An exception also yields 0, so a caller using the result as an order number must treat 0
        /// as a failure.
        /// </summary>
        public int GetLatestOrderNo()
        {
            SqlParameter[] objParam = new SqlParameter[1];
            try
            {
                objParam[0] = new SqlParameter("@Action", "SaveNewOrderNo");

                return ObjSql.ExcuteProce("Mst_Sp_CustomerOrder", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure GetLatestOrderNo()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        public int SaveNewOrderOfCustomer()
        {
            // The array length must equal the number of filled slots. Adding a parameter without
            // growing the array from 18 throws IndexOutOfRangeException at the new index, which
            // the catch turns into a published error and a return of 0.
            SqlParameter[] objParam = new SqlParameter[18];
            try
            {
                // TransactionID, TransactionStatus, InvoiceNo, UpdatedBy and UpdatedOn are not
                // part of this call. UpdateCustomerOnlinePaymentStatus sends them instead, keyed
                // by the same OrderNo property.
                objParam[0] = new SqlParameter("@Action", "SaveNewOrderOfCustomer");
                // OrderNo is read from the property, not generated here, so set it before calling;
                // if it is left at its default it is sent as 0.
                objParam[1] = new SqlParameter("@OrderNo", OrderNo);
                objParam[2] = new SqlParameter("@OrderDate", OrderDate);
                objParam[3] = new SqlParameter("@CustomerID", CustomerID);
                objParam[4] = new SqlParameter("@CustomerName", CustomerName);
                objParam[5] = new SqlParameter("@CustomerMobileNo", CustomerMobileNo);
                objParam[6] = new SqlParameter("@CustomerEmailID", CustomerEmailID);
                objParam[7] = new SqlParameter("@CustomerCompanyName", CustomerCompanyName);
                objParam[8] = new SqlParameter("@CustomerAddress", CustomerAddress);
                objParam[9] = new SqlParameter("@CustomerState", CustomerState);
                objParam[10] = new SqlParameter("@CustomerGSTNo", CustomerGSTNo);
                objParam[11] = new SqlParameter("@BestSellingReportID", BestSellingReportID);
                objParam[12] = new SqlParameter("@BestSellingReportTitle", BestSellingReportTitle);
                objParam[13] = new SqlParameter("@BestSellingReportCategoryName", BestSellingReportCategoryName);
                objParam[14] = new SqlParameter("@OrderTotalMRP", OrderTotalMRP);
                objParam[15] = new SqlParameter("@OrderTotalGST", OrderTotalGST);
                objParam[16] = new SqlParameter("@OrderTotalPayable", OrderTotalPayable);
                objParam[17] = new SqlParameter("@PaymentOption", PaymentOption);

                return ObjSql.ExcuteProce("Mst_Sp_CustomerOrder", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveNewCustomerData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Sends OrderNo together with the payment result fields. CustomerID is not sent, so
        /// OrderNo is the only order key passed. UpdatedOn holds the construction time unless set,
        /// so assign it if the call time matters.
        /// </summary>
        public int UpdateCustomerOnlinePaymentStatus()
        {
            SqlParameter[] objParam = new SqlParameter[7];
            try
            {
                objParam[0] = new SqlParameter("@Action", "UpdateCustomerOnlinePaymentStatus");
                // Ints are passed through properties, so the SqlParameter(string, object)
                // constructor is chosen. Replacing a property with a literal 0 would bind to the
                // SqlParameter(string, SqlDbType) overload instead, because a constant 0 converts
                // implicitly to an enum.
                objParam[1] = new SqlParameter("@OrderNo", OrderNo);
                objParam[2] = new SqlParameter("@TransactionID", TransactionID);
                objParam[3] = new SqlParameter("@TransactionStatus", TransactionStatus);
                objParam[4] = new SqlParameter("@UpdatedBy", UpdatedBy);
                objParam[5] = new SqlParameter("@InvoiceNo", InvoiceNo);
                objParam[6] = new SqlParameter("@UpdatedOn", UpdatedOn);

                return ObjSql.ExcuteProce("Mst_Sp_CustomerOrder", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateCustomerOnlinePaymentStatus()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }
        /// <summary>
        /// Returns the SqlDataReader from GetDatareaderProc for the order in OrderNo, or null if an
        /// exception was published, so callers must check for null before reading.
        /// </summary>
        public SqlDataReader SelectOrderDetailsByOrderNo()
        {
            SqlParameter[] objParam = new SqlParameter[2];
            try
            {
                objParam[0] = new SqlParameter("@Action", "SelectOrderDetailsByOrderNo");
                objParam[1] = new SqlParameter("@OrderNo", OrderNo);

                return ObjSql.GetDatareaderProc("Mst_Sp_CustomerOrder", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectOrderDetailsByOrderNo()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
        public SqlDataReader SelectCustomerAndBillingMobileNoOrEmailByOrderNo()
        {
            SqlParameter[] objParam = new SqlParameter[2];
            try
            {
                objParam[0] = new SqlParameter("@Action", "SelectCustomerAndBillingMobileNoOrEmailByOrderNo");
                objParam[1] = new SqlParameter("@OrderNo", OrderNo);

                return ObjSql.GetDatareaderProc("Mst_Sp_CustomerOrder", objParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectCustomerAndBillingMobileNoOrEmailByOrderNo()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }
    }
}
