/*
 * Holds one workshop record and runs the calls for it against the Mst_Sp_WorkshopData stored
 * procedure. Callers set the public properties first and then call one method. Each method copies
 * the properties it needs into SqlParameter objects, adds an @Action string naming the operation,
 * and hands them to a Utility.Connect helper. Every method follows the same pattern: exceptions
 * are caught and passed to ManageException.PublishError rather than reaching the caller,
 * Disconnect runs in a finally block, and a failure shows up only as 0 or null. No method changes
 * the properties, so one instance can be reused across several calls.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Web.UI.WebControls;

namespace Component
{
    public class WorkshopData
    {
        /// <summary>
        /// Shared by every method of the instance, and each method calls Disconnect on this same
        /// object in its finally block.
        /// </summary>
        private Utility.Connect ObjSql = new Utility.Connect();
        private Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        /// <summary>
        /// PublishError receives each caught exception together with a label. The exception is not
        /// rethrown, so callers see a failure only through a 0 or null return, or not at all for
        /// the grid method.
        /// </summary>
        private Utility.ManageException ObjEx = new Utility.ManageException();

        /// <summary>
        /// Int fields start at 0 and string fields at an empty string. A property the caller never
        /// sets is still sent as a parameter holding that default.
        /// </summary>
        private int _WorkshopID = 0;
        private string _WorkshopTitle = string.Empty;
        private int _WorkshopCategoryID = 0;
        private string _smallImg = string.Empty;
        private string _largeImg = string.Empty;
        private string _WorkshopTableOfContents = string.Empty;
        private string _WorkshopBrochure = string.Empty;
        private string _ThirdPartyLink = string.Empty;
        private string _smallDescription = string.Empty;
        private string _descriptions = string.Empty;
        private int _WorkshopPrice = 0;
        private int _WorkshopPriceForMember = 0;
        private int _activeStatus = 0;
        private string _WorkshopTitleURL = string.Empty;
        /// <summary>
        /// Taken once, in UTC, when the object is built. If PostedDate is never set, save and
        /// update send the moment this instance was created: an instance made at 10:00:00 UTC and
        /// saved a minute later still sends 10:00:00.
        /// </summary>
        private DateTime _postedDate = DateTime.UtcNow;
        private string _updatedBy = string.Empty;
        /// <summary>
        /// Same default as _postedDate. Only UpdateWorkshopDataByWorkshopID sends it.
        /// </summary>
        private DateTime _updatedOn = DateTime.UtcNow;
        private string _metaTitle = string.Empty;
        private string _metaKeywords = string.Empty;
        private string _metaDescriptions = string.Empty;
        private string _MetaSchema = string.Empty;
        /// <summary>
        /// Sent by both save and update, and used as a filter by
        /// SelectAllActiveWorkshopDataForFrontEndListing. This class never interprets its value.
        /// </summary>
        private int _DisplayForUserOrPublic = 0;

        /// <summary>
        /// Does nothing, so every field starts at its initializer value and the caller fills in
        /// what the chosen method needs.
        /// </summary>
        public WorkshopData()
        {
        }

        /// <summary>
        /// Like every property below, a plain pass-through with no checks. Whatever is assigned,
        /// including null, reaches the SqlParameter unchanged.
        /// </summary>
        public string ThirdPartyLink
        {
            get { return _ThirdPartyLink; }
            set { _ThirdPartyLink = value; }
        }

        public int WorkshopID
        {
            get { return _WorkshopID; }
            set { _WorkshopID = value; }
        }
        public string WorkshopTitle
        {
            get { return _WorkshopTitle; }
            set { _WorkshopTitle = value; }
        }
        public int WorkshopCategoryID
        {
            get { return _WorkshopCategoryID; }
            set { _WorkshopCategoryID = value; }
        }
        public string SmallImg
        {
            get { return _smallImg; }
            set { _smallImg = value; }
        }
        public string LargeImg
        {
            get { return _largeImg; }
            set { _largeImg = value; }
        }
        public string SmallDescription
        {
            get { return _smallDescription; }
            set { _smallDescription = value; }
        }
        public string WorkshopTableOfContents
        {
            get { return _WorkshopTableOfContents; }
            set { _WorkshopTableOfContents = value; }
        }

        public string WorkshopBrochure
        {
            get { return _WorkshopBrochure; }
            set { _WorkshopBrochure = value; }
        }
        public string Descriptions
        {
            get { return _descriptions; }
            set { _descriptions = value; }
        }
        public int WorkshopPrice
        {
            get { return _WorkshopPrice; }
            set { _WorkshopPrice = value; }
        }
        public int WorkshopPriceForMember
        {
            get { return _WorkshopPriceForMember; }
            set { _WorkshopPriceForMember = value; }
        }
        public int ActiveStatus
        {
            get { return _activeStatus; }
            set { _activeStatus = value; }
        }
        public string WorkshopTitleURL
        {
            get { return _WorkshopTitleURL; }
            set { _WorkshopTitleURL = value; }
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
        public string MetaTitle
        {
            get { return _metaTitle; }
            set { _metaTitle = value; }
        }
        public string MetaKeywords
        {
            get { return _metaKeywords; }
            set { _metaKeywords = value; }
        }
        public string MetaDescriptions
        {
            get { return _metaDescriptions; }
            set { _metaDescriptions = value; }
        }
        public string MetaSchema
        {
            get { return _MetaSchema; }
            set { _MetaSchema = value; }
        }
        public int DisplayForUserOrPublic
        {
            get { return _DisplayForUserOrPublic; }
            set { _DisplayForUserOrPublic = value; }
        }

        /// <summary>
        /// Fills the admin grid. WorkshopTitle, UpdatedBy and WorkshopCategoryID are passed as the
        /// filter values. If binding throws, the error is published and not rethrown, so the grid
        /// keeps whatever data it had before.
        /// </summary>
        public void SelectAllWorkshopByWorkshopCategoryIDorNot(GridView WorkshopGrid)
        {
            // Four slots, indexes 0 to 3, all filled below. The whole array is passed on, so its
            // length must match the number of entries set.
            SqlParameter[] para = new SqlParameter[4];
            try
            {
                // @Action carries the operation name to Mst_Sp_WorkshopData. Each method here
                // calls that same procedure and differs only in this string and the parameters it
                // adds.
                para[0] = new SqlParameter("@Action", "SelectAllWorkshopByWorkshopCategoryIDorNot");
                para[1] = new SqlParameter("@WorkshopTitle", WorkshopTitle);
                para[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                para[3] = new SqlParameter("@WorkshopCategoryID", WorkshopCategoryID);
                // GdBind_SNO runs the procedure and binds the grid itself, so nothing is returned
                // and the caller sees the result only through the GridView.
                ObjSql.GdBind_SNO(WorkshopGrid, "Mst_Sp_WorkshopData", para);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAll()", ex);
            }
            finally
            {
                // Runs after both success and failure, once binding has finished or the error has
                // been published.
                ObjSql.Disconnect();
            }
        }

        /// <summary>
        /// Reads one workshop using only the WorkshopID property, which must be set before the
        /// call. The reader from GetDatareaderProc is returned to the caller, who reads the columns
        /// from it.
        /// </summary>
        public SqlDataReader SelectWorkshopDataByWorkshopID()
        {
            SqlParameter[] para = new SqlParameter[2];
            try
            {
                para[0] = new SqlParameter("@Action", "SelectWorkshopDataByWorkshopID");
                para[1] = new SqlParameter("@WorkshopID", WorkshopID);
                return ObjSql.GetDatareaderProc("Mst_Sp_WorkshopData", para);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure GetWorkshopData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only when the try block threw, because the try returns on success. Callers
            // must check for null before reading.
            return null;
        }

        /// <summary>
        /// Inserts a new workshop from the current property values. WorkshopID and UpdatedOn are
        /// not sent, so any values set on them are ignored here. The result is whatever ExcuteProce
        /// returns, and 0 is also returned after a caught exception, so the number alone cannot
        /// tell the two apart.
        /// </summary>
        public int SaveNewWorkshopData()
        {
            // 21 slots, for indexes 0 to 20. Adding a parameter means growing this length as well.
            // Otherwise the new assignment throws IndexOutOfRangeException, which the catch below
            // swallows and turns into a return of 0.
            SqlParameter[] para = new SqlParameter[21];
            try
            {
                para[0] = new SqlParameter("@Action", "SaveNewWorkshopData");
                para[1] = new SqlParameter("@WorkshopCategoryID", WorkshopCategoryID);
                para[2] = new SqlParameter("@WorkshopTitle", WorkshopTitle);
                para[3] = new SqlParameter("@WorkshopTitleURL", WorkshopTitleURL);
                para[4] = new SqlParameter("@SmallImg", SmallImg);
                para[5] = new SqlParameter("@SmallDescription", SmallDescription);
                para[6] = new SqlParameter("@Descriptions", Descriptions);
                para[7] = new SqlParameter("@ActiveStatus", ActiveStatus);
                para[8] = new SqlParameter("@PostedDate", PostedDate);
                para[9] = new SqlParameter("@MetaTitle", MetaTitle);
                para[10] = new SqlParameter("@MetaKeywords", MetaKeywords);
                para[11] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                para[12] = new SqlParameter("@LargeImg", LargeImg);
                para[13] = new SqlParameter("@MetaSchema", MetaSchema);
                para[14] = new SqlParameter("@WorkshopPrice", WorkshopPrice);
                para[15] = new SqlParameter("@WorkshopPriceForMember", WorkshopPriceForMember);
                para[16] = new SqlParameter("@WorkshopTableOfContents", WorkshopTableOfContents);
                para[17] = new SqlParameter("@WorkshopBrochure", WorkshopBrochure);
                para[18] = new SqlParameter("@ThirdPartyLink", ThirdPartyLink);
                para[19] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                para[20] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return (ObjSql.ExcuteProce("Mst_Sp_WorkshopData", para));
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveNewWorkshopData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only after a caught exception, because the try block returns on success.
            return 0;
        }

        /// <summary>
        /// Updates the row identified by WorkshopID and sends every property. The caller should
        /// load and set all fields first, because any property left untouched is sent as its
        /// default: 0, an empty string, or this object's creation time.
        /// </summary>
        public int UpdateWorkshopDataByWorkshopID()
        {
            // 23 slots, indexes 0 to 22. That is two more than SaveNewWorkshopData, for WorkshopID
            // and UpdatedOn.
            SqlParameter[] para = new SqlParameter[23];
            try
            {
                para[0] = new SqlParameter("@Action", "UpdateWorkshopDataByWorkshopID");
                para[1] = new SqlParameter("@WorkshopID", WorkshopID);
                para[2] = new SqlParameter("@WorkshopCategoryID", WorkshopCategoryID);
                para[3] = new SqlParameter("@WorkshopTitle", WorkshopTitle);
                para[4] = new SqlParameter("@WorkshopTitleURL", WorkshopTitleURL);
                para[5] = new SqlParameter("@SmallImg", SmallImg);
                para[6] = new SqlParameter("@SmallDescription", SmallDescription);
                para[7] = new SqlParameter("@Descriptions", Descriptions);
                para[8] = new SqlParameter("@ActiveStatus", ActiveStatus);
                para[9] = new SqlParameter("@PostedDate", PostedDate);
                para[10] = new SqlParameter("@Updatedby", UpdatedBy);
                para[11] = new SqlParameter("@Updatedon", UpdatedOn);
                para[12] = new SqlParameter("@MetaTitle", MetaTitle);
                para[13] = new SqlParameter("@MetaKeywords", MetaKeywords);
                para[14] = new SqlParameter("@MetaDescriptions", MetaDescriptions);
                para[15] = new SqlParameter("@LargeImg", LargeImg);
                para[16] = new SqlParameter("@MetaSchema", MetaSchema);
                para[17] = new SqlParameter("@WorkshopPrice", WorkshopPrice);
                para[18] = new SqlParameter("@WorkshopPriceForMember", WorkshopPriceForMember);
                para[19] = new SqlParameter("@WorkshopTableOfContents", WorkshopTableOfContents);
                para[20] = new SqlParameter("@WorkshopBrochure", WorkshopBrochure);
                para[21] = new SqlParameter("@ThirdPartyLink", ThirdPartyLink);
                para[22] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);                
                return (ObjSql.ExcuteProce("Mst_Sp_WorkshopData", para));
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateWorkshopDataByWorkshopID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // As in the save method, a caught exception and a genuine result of 0 look the same to
            // the caller.
            return 0;
        }

        /// <summary>
        /// Sends only WorkshopID, so it must be set before the call, and no other property affects
        /// the result. Returns ExcuteProce's result, or 0 after a caught exception.
        /// </summary>
        public int DeleteWorkshopByWorkshopID()
        {
            SqlParameter[] para = new SqlParameter[2];
            try
            {
                para[0] = new SqlParameter("@Action", "DeleteWorkshopByWorkshopID");
                para[1] = new SqlParameter("@WorkshopID", WorkshopID);
                return (ObjSql.ExcuteProce("Mst_Sp_WorkshopData", para));
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeleteWorkshopByWorkshopID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Sends only WorkshopTitle and UpdatedBy with the action name, not WorkshopID or
        /// ActiveStatus. Nothing in this method says which rows change or to what status; only
        /// those two values reach the procedure.
        /// </summary>
        public int UpdateStatusInBulkByAdmin()
        {
            SqlParameter[] para = new SqlParameter[3];
            try
            {
                para[0] = new SqlParameter("@Action", "UpdateStatusInBulkByAdmin");
                para[1] = new SqlParameter("@WorkshopTitle", WorkshopTitle);
                para[2] = new SqlParameter("@UpdatedBy", UpdatedBy);
                return (ObjSql.ExcuteProce("Mst_Sp_WorkshopData", para));
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateStatusInBulkByAdmin()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        /// <summary>
        /// Returns the DataSet from GetDsetProc, filtered by DisplayForUserOrPublic and
        /// WorkshopCategoryID. No other property is sent.
        /// </summary>
        public DataSet SelectAllActiveWorkshopDataForFrontEndListing()
        {
            SqlParameter[] para = new SqlParameter[3];
            try
            {
                para[0] = new SqlParameter("@Action", "SelectAllActiveWorkshopDataForFrontEndListing");
                para[1] = new SqlParameter("@DisplayForUserOrPublic", DisplayForUserOrPublic);
                para[2] = new SqlParameter("@WorkshopCategoryID", WorkshopCategoryID);
                return (ObjSql.GetDsetProc("Mst_Sp_WorkshopData", para));
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveWorkshopDataForFrontEndListing()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only when building the parameters or GetDsetProc threw. Callers binding the
            // result should check for null first.
            return null;
        }
    }
}
