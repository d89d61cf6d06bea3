/*
 * Holds one client logo record in settable properties and runs its database operations through a
 * shared ObjSql helper using the name "Mst_Sp_ClientLogo". An @Action parameter, always equal to
 * the calling method's name, selects the operation. Callers set the needed properties, then call a
 * method, which copies them into a SqlParameter array and hands it to ObjSql. Any exception goes
 * to ObjEx.PublishError without being rethrown, and ObjSql.Disconnect runs in every finally block.
 * The grid and drop-down methods bind a control that is passed in, the ID lookup returns a
 * SqlDataReader, and the two active-logo queries return a DataSet, with null or 0 returned after a
 * caught exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace Component
{
    /// <summary>
    /// As with the other record classes here, one instance is both the data holder and the command
    /// object, so properties set for one call persist into the next call on the same instance.
    /// </summary>
    public class ClientLogo
    {
        #region Object Declaration
        /// <summary>
        /// Shared by every method; each method ends by calling ObjSql.Disconnect in a finally
        /// block, on success and after a caught exception alike.
        /// </summary>
        Utility.Connect ObjSql = new Utility.Connect();
        Utility.CommanFunction ObjComm = new Utility.CommanFunction();
        Utility.ManageException ObjEx = new Utility.ManageException();
        /// <summary>
        /// Defaults to 0, which is what the ID-based methods send if ClientLogoID was never set.
        /// </summary>
        private int _ClientLogoID = 0;
        private string _ClientLogoName = string.Empty;
        private string _ClientLogoNameURL = string.Empty;
        private string _ClientLogoImages = string.Empty;
        private string _clientDescriptions = string.Empty;
        private int _displayOrder = 0;
        private int _activeStatus = 0;
        private int _DisplayOnHome = 0;
        private string _updatedBy = string.Empty;
        /// <summary>
        /// Captures the UTC time at construction, not at any later call.
        /// </summary>
        private DateTime _updatedOn = DateTime.UtcNow;
        private string _metaTitle = string.Empty;
        private string _metaKeywords = string.Empty;
        private string _metaDescriptions = string.Empty;
        private string _MetaSchema = string.Empty;
        #endregion
        #region Properties
        public int ClientLogoID
        {
            get { return _ClientLogoID; }
            set { _ClientLogoID = value; }
        }
        public string ClientLogoName
        {
            get { return _ClientLogoName; }
            set { _ClientLogoName = value; }
        }
        public string ClientLogoNameURL
        {
            get { return _ClientLogoNameURL; }
            set { _ClientLogoNameURL = value; }
        }
        public string ClientLogoImages
        {
            get { return _ClientLogoImages; }
            set { _ClientLogoImages = value; }
        }
        public string ClientDescriptions
        {
            get { return _clientDescriptions; }
            set { _clientDescriptions = value; }
        }
        public int DisplayOrder
        {
            get { return _displayOrder; }
            set { _displayOrder = value; }
        }
        public int ActiveStatus
        {
            get { return _activeStatus; }
            set { _activeStatus = value; }
        }
        public int DisplayOnHome
        {
            get { return _DisplayOnHome; }
            set { _DisplayOnHome = value; }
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
        #endregion Properties
        #region Methods
        public void SelectAllClientLogo(GridView ClientLogoGrid)
        {
            SqlParameter[] arrParam = new SqlParameter[2];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "SelectAllClientLogo");
                arrParam[1] = new SqlParameter("@UpdatedBy", UpdatedBy);
                ObjSql.GdBind_SNO(ClientLogoGrid, "Mst_Sp_ClientLogo", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAll()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        public void SelectAllClientLogoForDD(DropDownList DdClientLogo, string ClientLogoName, string ClientLogoID)
        {
            SqlParameter[] arrParam = new SqlParameter[1];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "SelectAllClientLogoForDD");
                ObjSql.DdBing(DdClientLogo, "Mst_Sp_ClientLogo", "ClientLogoName", "ClientLogoID", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure BindDdClientLogo()", ex); ;
            }
            finally
            {
                ObjSql.Disconnect();
            }
        }

        public SqlDataReader SelectClientLogoByID()
        {
            SqlParameter[] arrParam = new SqlParameter[2];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "SelectClientLogoByID");
                arrParam[1] = new SqlParameter("@ClientLogoID", ClientLogoID);

                return ObjSql.GetDatareaderProc("Mst_Sp_ClientLogo", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure GetClientLogoData()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        public int SaveNewClientLogo()
        {
            // Eight slots, indexes 0 to 7, all filled; a new parameter needs a larger array, or
            // the unfilled slot stays null.
            SqlParameter[] arrParam = new SqlParameter[8];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "SaveNewClientLogo");
                arrParam[1] = new SqlParameter("@ClientLogoName", ClientLogoName);
                arrParam[2] = new SqlParameter("@ClientLogoNameURL", ClientLogoNameURL);
                arrParam[3] = new SqlParameter("@ClientLogoImages", ClientLogoImages);
                arrParam[4] = new SqlParameter("@ClientDescriptions", ClientDescriptions);
                arrParam[5] = new SqlParameter("@DisplayOrder", DisplayOrder);
                arrParam[6] = new SqlParameter("@ActiveStatus", ActiveStatus);
                arrParam[7] = new SqlParameter("@DisplayOnHome", DisplayOnHome);
                

                return ObjSql.ExcuteProce("Mst_Sp_ClientLogo", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SaveClientLogo()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        public int UpdateClientLogoByID()
        {
            SqlParameter[] arrParam = new SqlParameter[9];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "UpdateClientLogoByID");
                arrParam[1] = new SqlParameter("@ClientLogoName", ClientLogoName);
                arrParam[2] = new SqlParameter("@ClientLogoNameURL", ClientLogoNameURL);
                arrParam[3] = new SqlParameter("@ClientLogoImages", ClientLogoImages);
                arrParam[4] = new SqlParameter("@ClientDescriptions", ClientDescriptions);
                arrParam[5] = new SqlParameter("@DisplayOrder", DisplayOrder);
                arrParam[6] = new SqlParameter("@ActiveStatus", ActiveStatus);
                arrParam[7] = new SqlParameter("@DisplayOnHome", DisplayOnHome);
                arrParam[8] = new SqlParameter("@ClientLogoID", ClientLogoID);
                
                return ObjSql.ExcuteProce("Mst_Sp_ClientLogo", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateClientLogoByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        public int UpdateClientLogoDisplayOrder()
        {
            SqlParameter[] arrParam = new SqlParameter[3];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "UpdateClientLogoDisplayOrder");
                arrParam[1] = new SqlParameter("@ClientLogoID", ClientLogoID);
                arrParam[2] = new SqlParameter("@DisplayOrder", DisplayOrder);
                return ObjSql.ExcuteProce("Mst_Sp_ClientLogo", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure UpdateMainMenuDisplayOrder()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        public int DeletClientLogoByID()
        {
            SqlParameter[] arrParam = new SqlParameter[2];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "DeletClientLogoByID");
                arrParam[1] = new SqlParameter("@ClientLogoID", ClientLogoID);
                return ObjSql.ExcuteProce("Mst_Sp_ClientLogo", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure DeletClientLogoByID()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        public int SelectMaxDisplayOrder()
        {
            SqlParameter[] arrParam = new SqlParameter[1];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "SelectMaxDisplayOrder");
                return ObjSql.ExcuteProce("Mst_Sp_ClientLogo", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectMaxDisplayOrder()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return 0;
        }

        public DataSet SelectTop25ActiveClientLogoByDisplayOnHome()
        {
            SqlParameter[] arrParam = new SqlParameter[1];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "SelectTop25ActiveClientLogoByDisplayOnHome");
                return ObjSql.GetDsetProc("Mst_Sp_ClientLogo", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectTop25ActiveClientLogoByDisplayOnHome()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            return null;
        }

        public DataSet SelectAllActiveClientLogo()
        {
            SqlParameter[] arrParam = new SqlParameter[1];
            try
            {
                arrParam[0] = new SqlParameter("@Action", "SelectAllActiveClientLogo");
                return ObjSql.GetDsetProc("Mst_Sp_ClientLogo", arrParam);
            }
            catch (Exception ex)
            {
                ObjEx.PublishError("Error in procedure SelectAllActiveClientLogo()", ex);
            }
            finally
            {
                ObjSql.Disconnect();
            }
            // Reached only when the try block threw, because the try path always returns.
            return null;
        }

        #endregion Methods
    }
}
