/*
 * Talks to a remote HTTP API for one institution's mailing jobs, products and account status, and
 * turns the API's XML DataSet replies into IDs, lists, tuples and flags. Each public request
 * method builds a "?id=...&fn=...&Description=..." query string and passes it to
 * GetRemoteDatasetFromUrl. That helper turns the pairs into a one-row DataTable, serializes it as
 * XML and POSTs it to the API URL. Replies are checked the same way in every method, and server
 * errors or exceptions are stored in LastException, with a sentinel returned instead. Product,
 * ProcessEnum and the job and postage enums supply the row model and the function names sent in
 * "fn".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Security;

namespace Jalvino.SPS.Updates
{
    /// <summary>
    /// Holds the institution ID, API URL and the product and postage state for one caller.
    /// LastException is the only error channel, so callers must read it after any -1, -2, null or
    /// false result.
    /// </summary>
    public class Update
    {
        /// <summary>
        /// Separates the top-level fields of the payload built by CreateProductString.
        /// </summary>
        public const char cDel = '\n';
        /// <summary>
        /// Separates product rows inside the single product field of that payload.
        /// </summary>
        public const char cSubDel = '\r';
        /// <summary>
        /// Scratch target shared by the four postage string setters; a failed parse stores 0 in the
        /// property, not this value.
        /// </summary>
        private decimal d;
        /// <summary>
        /// Taken from the text after the first underscore of the institution ID. For example,
        /// "ABC_X" gives ID "ABC" and FileExt "X". SendJob copies it into Job_Name when it is not
        /// empty.
        /// </summary>
        public string FileExt { get; set; }
        private readonly string _sInstitutionExternalID = "";
        private readonly string _sApiUrl = "";
        private readonly DateTime dtTemp = System.DateTime.Now;

        /// <summary>
        /// Errors are not thrown to the caller but stored in LastException. A null ID throws at the
        /// IndexOf call, so the lists below are never created and the ID and URL stay "". An
        /// underscore at position 0 is not split, because IndexOf must be greater than 0: "_X"
        /// stays whole. For "A_B_C", only "A" and "B" are used.
        /// </summary>
        public Update(string sInstitutionExternalID, string sApiUrl)
        {
            try
            {
                if (sInstitutionExternalID.IndexOf("_") > 0)
                {
                    var f = sInstitutionExternalID.Split('_');
                    sInstitutionExternalID = f[0];
                    if (f.Length > 1)
                    {
                        FileExt = f[1];
                    }
                }

                _sInstitutionExternalID = sInstitutionExternalID;
                _sApiUrl = sApiUrl;
                // These lists are created before the checks below, so an empty ID or URL still
                // leaves them non-null.
                ProductList = new List<Product>();
                LastException = null;
                MissingProducts = new List<string>();
                if (string.IsNullOrEmpty(_sInstitutionExternalID))
                {
                    throw new ArgumentNullException("Must include an institutionID");
                }
                if (string.IsNullOrEmpty(_sApiUrl))
                {
                    throw new ArgumentNullException("Must include an ApiUrlPath, this path will be a web location to the api used in updating the product listing.");
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Catalog of server products, loaded lazily by CreateProductString on first use and
        /// reloaded on later calls while it is still null.
        /// </summary>
        private List<Product> PrivateProductList { get; set; }
        /// <summary>
        /// Products requested for a job, appended by AddToProductList. CreateProductString fills in
        /// missing ProductIDs on these same objects.
        /// </summary>
        private List<Product> ProductList { get; set; }
        public Exception LastException { get; set; }
        /// <summary>
        /// Descriptions that had no catalog match, stored by SendProducts when it refuses to send.
        /// </summary>
        private List<string> MissingProducts { get; set; }
        /// <summary>
        /// True when any of the four postage amounts is positive; a negative amount counts as no
        /// postage.
        /// </summary>
        private bool HasPostage
        {
            get {
                return FlatPostage > 0 ||
                    PriorityPostage > 0 ||
                    ManifestPostage > 0 ||
                    MeteredPostage > 0;
            }
        }
        private decimal FlatPostage { get; set; }
        /// <summary>
        /// Write-only setter that parses with the current culture. For example, "12.50" stores
        /// 12.50, while "abc" or null stores 0.
        /// </summary>
        private string FlatPostageString
        {
            set
            {
                FlatPostage = decimal.TryParse(value, out d) ? d : 0;
            }
        }
        private decimal MeteredPostage { get; set; }
        private string MeteredPostageString
        {
            set
            {
                MeteredPostage = decimal.TryParse(value, out d) ? d : 0;
            }
        }
        private decimal PriorityPostage { get; set; }
        private string PriorityPostageString
        {
            set
            {
                PriorityPostage = decimal.TryParse(value, out d) ? d : 0;
            }
        }
        private decimal ManifestPostage { get; set; }
        private string ManifestPostageString
        {
            set
            {
                ManifestPostage = decimal.TryParse(value, out d) ? d : 0;
            }
        }

        /// <summary>
        /// Returns the distinct Description values of the first reply table, in the order first
        /// seen. It returns null, with LastException set, on a server error or an exception. It
        /// returns an empty list when the reply is not a DataSet, has no rows or has no Description
        /// column.
        /// </summary>
        public List<string> GetJobNames()
        {

            List<string> sJobNames = new List<string>();

            try
            {
                var sFullQueryBuilder = new StringBuilder();
                sFullQueryBuilder.Append("?id=" + _sInstitutionExternalID);
                sFullQueryBuilder.Append("&fn=" + ProcessEnum.Processes.GETSPSJOBLISTITEMAPI.ToString());
                DataSet ds = null;
                var o = GetRemoteDatasetFromUrl(sFullQueryBuilder.ToString());
                // The helper returns either a DataSet, an empty string (when the response fails)
                // or a byte array (for a non-XML reply). Only a DataSet is inspected; the other
                // two leave ds null.
                if (o.GetType() == typeof(DataSet))
                {
                    ds = (DataSet)o;
                    // A first table with fewer than five columns, an "error" column and at least
                    // one row is taken as a server error report. The same test is repeated in
                    // every request method below, and only the value returned on a match differs.
                    if (ds.Tables.Count > 0 &&
                        ds.Tables[0].Columns.Count < 5 &&
                        ds.Tables[0].Columns.Contains("error") &&
                        ds.Tables[0].Rows.Count > 0)
                    {
                        LastException = new Exception(ds.Tables[0].Rows[0]["error"].ToString());
                        return null;
                    }
                }

                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Columns.Contains("Description"))
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // The Contains check drops repeated descriptions while keeping
                            // first-seen order.
                            if (!sJobNames.Contains(dr["Description"].ToString()))
                            {
                                sJobNames.Add(dr["Description"].ToString());
                            }
                        }
                    }
                    return sJobNames;
                }
            }
            catch (Exception ex)
            {
                LastException = ex;
                return null;
            }
            return sJobNames;
        }
        /// <summary>
        /// Same as the overload below, but the postage balance it reports is discarded.
        /// </summary>
        public long RemoveJob(long iJobID)
        {
            double d = -1d;
            return RemoveJob(iJobID, ref d);
        }
        /// <summary>
        /// Sends the job ID as Description and returns the removed job's ID from the first cell of
        /// the reply. It returns -1 when the reply has no rows or that cell is not a long, and -2
        /// on a server error or exception. postageBalance keeps the caller's value on the -2 paths
        /// and on an empty reply.
        /// </summary>
        public long RemoveJob(long iJobID, ref double postageBalance)
        {
            try
            {
                var sFullQueryBuilder = new StringBuilder();
                sFullQueryBuilder.Append("?id=" + _sInstitutionExternalID);
                sFullQueryBuilder.Append("&fn=" + ProcessEnum.Processes.DELETESPSJOBAPIWITHJOB.ToString());
                sFullQueryBuilder.Append("&Description=" + iJobID.ToString());
                DataSet ds = null;

                var o = GetRemoteDatasetFromUrl(sFullQueryBuilder.ToString());
                if (o.GetType() == typeof(DataSet))
                {
                    ds = (DataSet)o;
                    if (ds.Tables.Count > 0 &&
                        ds.Tables[0].Columns.Count < 5 &&
                        ds.Tables[0].Columns.Contains("error") &&
                        ds.Tables[0].Rows.Count > 0)
                    {
                        LastException = new Exception(ds.Tables[0].Rows[0]["error"].ToString());
                        return -2;
                    }
                }

                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The first column is read by position, whatever its name.
                    var jobIdRemoved = ds.Tables[0].Rows[0][0].ToString();
                    double pBalance = -1d;
                    // Once rows exist, the balance is reset to -1, so -1 means "not reported"
                    // unless the PostageBalance column parses. For example, "12.5" gives 12.5.
                    postageBalance = -1d;
                    if (ds.Tables[0].Columns.Contains("PostageBalance") && double.TryParse(ds.Tables[0].Rows[0]["PostageBalance"].ToString(), out pBalance))
                    {
                        postageBalance = pBalance;
                    }
                    long lJobID = -1;
                    if (long.TryParse(jobIdRemoved, out lJobID))
                    {
                        return lJobID;

                    }
                }
                return -1;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return -2;
            }
        }
        /// <summary>
        /// Same as the overload below, with the reported postage balance discarded.
        /// </summary>
        public long SendJob(SPSJobInformation spsJobInfo)
        {
            double d = 0d;
            return SendJob(spsJobInfo, ref d);
        }
        /// <summary>
        /// Adds a job described by spsJobInfo.ToString() and returns the new job's ID. The return
        /// codes and the postageBalance handling match RemoveJob.
        /// </summary>
        public long SendJob(SPSJobInformation spsJobInfo, ref double postageBalance)
        {
            try
            {
                if (!String.IsNullOrEmpty(FileExt))
                {
                    // This writes into the caller's object, so the changed Job_Name remains after
                    // the call returns.
                    spsJobInfo.Job_Name = FileExt;
                }
                var sFullQueryBuilder = new StringBuilder();
                sFullQueryBuilder.Append("?id=" + _sInstitutionExternalID);
                sFullQueryBuilder.Append("&fn=" + ProcessEnum.Processes.ADDSPSJOBAPIWITHJOB.ToString());
                // The text is sent unencoded. GetRemoteDatasetFromUrl splits on '&', so that
                // character must not appear in it, while '=' is kept as part of the value.
                sFullQueryBuilder.Append("&Description=" + spsJobInfo.ToString());
                DataSet ds = null;

                var o = GetRemoteDatasetFromUrl(sFullQueryBuilder.ToString());
                if (o.GetType() == typeof(DataSet))
                {
                    ds = (DataSet)o;
                    if (ds.Tables.Count > 0 &&
                        ds.Tables[0].Columns.Count < 5 &&
                        ds.Tables[0].Columns.Contains("error") &&
                        ds.Tables[0].Rows.Count > 0)
                    {
                        LastException = new Exception(ds.Tables[0].Rows[0]["error"].ToString());
                        return -2;
                    }
                }

                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    var jobIdCreated = ds.Tables[0].Rows[0][0].ToString();
                    double pBalance = -1d;
                    postageBalance = -1d;
                    if (ds.Tables[0].Columns.Contains("PostageBalance") && double.TryParse(ds.Tables[0].Rows[0]["PostageBalance"].ToString(), out pBalance))
                    {
                        postageBalance = pBalance;
                    }
                    long lJobID = -1;
                    if (long.TryParse(jobIdCreated, out lJobID))
                    {
                        return lJobID;

                    }
                }
                return -1;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return -2;
            }

        }
        /// <summary>
        /// Returns the job ID with the start and end taken from the reply's second column. A value
        /// of "a,b" gives ("a","b"), "a,b,c" gives ("a","c"), and a single "a" gives ("a", the
        /// current time). On failure, the tuple is -1 with "NO JOBID FOUND", or -2 with the
        /// exception text, paired with the current time.
        /// </summary>
        public Tuple<long, string, string> VerifyJob(long JobID)
        {
            try
            {
                var sFullQueryBuilder = new StringBuilder();
                sFullQueryBuilder.Append("?id=" + _sInstitutionExternalID);
                sFullQueryBuilder.Append("&fn=" + ProcessEnum.Processes.JOBEXISTS .ToString());
                sFullQueryBuilder.Append("&Description=" + JobID.ToString());
                DataSet ds = null;

                var o = GetRemoteDatasetFromUrl(sFullQueryBuilder.ToString());
                if (o.GetType() == typeof(DataSet))
                {
                    ds = (DataSet)o;
                    if (ds.Tables.Count > 0 &&
                        ds.Tables[0].Columns.Count < 5 &&
                        ds.Tables[0].Columns.Contains("error") &&
                        ds.Tables[0].Rows.Count > 0)
                    {
                        LastException = new Exception(ds.Tables[0].Rows[0]["error"].ToString());
                        return new Tuple<long, string, string>(-2, LastException.ToString(), System.DateTime.Now.ToString());
                    }
                }

                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    var jobIdCreated = ds.Tables[0].Rows[0][0].ToString();
                    // Needs at least two reply columns; a one-column reply throws here and ends in
                    // the -2 result from the catch.
                    var holdData = ds.Tables[0].Rows[0][1].ToString().Split(',');
                    var holdStart = holdData.FirstOrDefault();
                    var holdEnd = System.DateTime.Now.ToString();
                    if (holdData.Length > 1)
                    {
                        holdEnd = holdData.LastOrDefault();
                    }
                    long lJobID = -1;
                    if (long.TryParse(jobIdCreated, out lJobID))
                    {
                        return new Tuple<long, string, string>(lJobID, holdStart, holdEnd);
                    }
                }
                // Also reached when the reply was not a DataSet, had no rows, or its first cell
                // was not a long.
                LastException = new Exception("NO JOBID FOUND");
                return new Tuple<long, string, string>(-1, LastException.Message, System.DateTime.Now.ToString());
            }
            catch (Exception ex)
            {
                LastException = ex;
                return new Tuple<long, string, string>(-2, LastException.ToString(), System.DateTime.Now.ToString());
            }
        
        }
        /// <summary>
        /// Sets a job's mailed flag and returns the job ID echoed in the first cell of the reply.
        /// It returns -1 when that ID is missing or not a long, and -2 on a server error or
        /// exception.
        /// </summary>
        public long UpdateMailed(long JobID, bool Mailed = true)
        {
            try
            {
                var sFullQueryBuilder = new StringBuilder();
                sFullQueryBuilder.Append("?id=" + _sInstitutionExternalID);
                sFullQueryBuilder.Append("&fn=" + ProcessEnum.Processes.UPDATEJOBMAILEDSTATUS.ToString());
                sFullQueryBuilder.Append("&Description=" + JobID.ToString() + "\u000B" + Mailed.ToString());
                DataSet ds = null;

                var o = GetRemoteDatasetFromUrl(sFullQueryBuilder.ToString());
                if (o.GetType() == typeof(DataSet))
                {
                    ds = (DataSet)o;
                    if (ds.Tables.Count > 0 &&
                        ds.Tables[0].Columns.Count < 5 &&
                        ds.Tables[0].Columns.Contains("error") &&
                        ds.Tables[0].Rows.Count > 0)
                    {
                        LastException = new Exception(ds.Tables[0].Rows[0]["error"].ToString());
                        return -2;
                    }
                }

                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    var jobIdCreated = ds.Tables[0].Rows[0][0].ToString();
                    long lJobID = -1;
                    if (long.TryParse(jobIdCreated, out lJobID))
                    {
                        return lJobID;
                    }
                }
                return -1;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return -2;
            }
        }
    
        /// <summary>
        /// Returns a three-state result: true or false from the row whose DataKey is "Sps_PastDue",
        /// or null when the status could not be read. LastException is set whenever null is
        /// returned.
        /// </summary>
        public bool? AccountPastDue()
        {
            try
            {
                 var sFullQueryBuilder = new StringBuilder();
                sFullQueryBuilder.Append("?id=" + _sInstitutionExternalID);
                sFullQueryBuilder.Append("&fn=" + ProcessEnum.Processes.ACCOUNTPASTDUESTATUS.ToString());
                DataSet ds = null;

                var o = GetRemoteDatasetFromUrl(sFullQueryBuilder.ToString());
                if (o.GetType() == typeof(DataSet))
                {
                    ds = (DataSet)o;
                    if (ds.Tables.Count > 0 &&
                        ds.Tables[0].Columns.Count < 5 &&
                        ds.Tables[0].Columns.Contains("error") &&
                        ds.Tables[0].Rows.Count > 0)
                    {
                        LastException = new Exception(ds.Tables[0].Rows[0]["error"].ToString());
                        return null;
                    }
                }

                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    var bPastDueStatus = false;
                    // Only the first matching row counts. A reply without a DataKey or DataValue
                    // column throws here and ends as null in the catch.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["DataKey"].ToString() == "Sps_PastDue")
                        {
                            // bool.TryParse ignores case but accepts only "true" and "false", so a
                            // value such as "1" yields false.
                            bPastDueStatus = bool.TryParse(dr["DataValue"].ToString(), out bool bValue) ? bValue : false;
                            return bPastDueStatus;
                        }
                    }
                    // Reached when rows came back but none had the key; this is reported as not
                    // past due rather than unknown.
                    return bPastDueStatus;
                }
                // Reached when the reply was not a DataSet or had no rows.
                LastException = new Exception("Unable to connect to service, status unknown");
                return null;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return null;
            }
        }

        /// <summary>
        /// Fetches the institution's product catalog and maps each row to a Product. Unlike the
        /// public methods, a non-DataSet reply is an explicit failure here. A DataSet without rows
        /// gives an empty list, and null means failure with LastException set.
        /// </summary>
        private List<Product> GetProducts()
        {

            try
            {
                var productList = new List<Product>();
                var sFullQueryBuilder = new StringBuilder();
                sFullQueryBuilder.Append("?id=" + _sInstitutionExternalID);
                sFullQueryBuilder.Append("&fn=" + ProcessEnum.Processes.GETSPSPRODUCTS.ToString());
                DataSet ds = null;
                var o = GetRemoteDatasetFromUrl(sFullQueryBuilder.ToString());
                if (o.GetType() == typeof(DataSet))
                {
                    ds = (DataSet)o;
                    if (ds.Tables.Count > 0 &&
                        ds.Tables[0].Columns.Count < 5 &&
                        ds.Tables[0].Columns.Contains("error") &&
                        ds.Tables[0].Rows.Count > 0)
                    {
                        LastException = new Exception(ds.Tables[0].Rows[0]["error"].ToString());
                        return null;
                    }
                }
                else
                {
                    LastException = new Exception("Unable to get products.");
                    return null;
                }

                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    var iTemp = 0;
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        Product JP = new Product();
                        // Every column is optional and DBNull is skipped, so absent fields keep
                        // the defaults from Product(). ProductNumber maps to ID.
                        if (ds.Tables[0].Columns.Contains("ProductNumber") && dr["ProductNumber"] != System.DBNull.Value)
                        {
                            JP.ID = dr["ProductNumber"].ToString();
                        }
                        if (ds.Tables[0].Columns.Contains("ProductID") && dr["ProductID"] != System.DBNull.Value)
                        {
                            JP.ProductID = dr["ProductID"].ToString();
                        }
                        if (ds.Tables[0].Columns.Contains("Quantity") && dr["Quantity"] != System.DBNull.Value)
                        {
                            // A quantity that is not an integer, such as "2.5", becomes 0.
                            JP.Quantity = int.TryParse(dr["Quantity"].ToString(), out iTemp) ? iTemp : 0;
                        }
                        if (ds.Tables[0].Columns.Contains("Description") && dr["Description"] != System.DBNull.Value)
                        {
                            JP.Description = dr["Description"].ToString();
                        }
                        productList.Add(JP);
                    }
                }
                return productList;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return null;
            }
        }
        /// <summary>
        /// Posts ProductList as a new job and returns true only when the reply's first cell parses
        /// as a job ID. When a product cannot be matched to the catalog, no request is made,
        /// MissingProducts is set and false is returned.
        /// </summary>
        private bool SendProducts()
        {
            try
            {
                var sFullQueryBuilder = new StringBuilder();
                var productString = CreateProductString();
                // CreateProductString returns either a list of missing descriptions or the payload
                // string, and the runtime type tells the two apart.
                if (productString.GetType() == typeof(List<string>))
                {
                    MissingProducts = (List<string>)productString;
                    return false;
                }
                sFullQueryBuilder.Append("?id=" + _sInstitutionExternalID);
                sFullQueryBuilder.Append("&fn=" + ProcessEnum.Processes.ADDSPSJOBAPI.ToString());
                sFullQueryBuilder.Append("&Description=" + productString.ToString());
                DataSet ds = null;

                var o = GetRemoteDatasetFromUrl(sFullQueryBuilder.ToString());
                if(o.GetType()==typeof(DataSet))
                {
                    ds = (DataSet)o;
                    if (ds.Tables.Count > 0 &&
                        ds.Tables[0].Columns.Count < 5 &&
                        ds.Tables[0].Columns.Contains("error") &&
                        ds.Tables[0].Rows.Count > 0)
                    {
                        LastException = new Exception(ds.Tables[0].Rows[0]["error"].ToString());
                        return false;
                    }
                }
                else
                {
                    LastException = new Exception("Unable to get products.");
                    return false;
                }

                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                   var jobIdCreated = ds.Tables[0].Rows[0][0].ToString();
                    long lJobID = -1;
                    if (long.TryParse(jobIdCreated, out lJobID))
                    {
                        return true;

                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return false;
            }

        }
        /// <summary>
        /// Resolves ProductIDs and builds the job payload, returning List&lt;string&gt; of
        /// unmatched descriptions or the payload string. Entries that already have a ProductID are
        /// sent unchanged. The catalog must have loaded whenever some entry lacks one, because Find
        /// is called on it.
        /// </summary>
        private object CreateProductString()
        {
            if (PrivateProductList == null)
            {
                PrivateProductList = GetProducts();
            }
            bool bGo = true;
            List<string> sMissingProducts = new List<string>();
            for (int i = 0; i < ProductList.Count; i++)
            {
                if (string.IsNullOrEmpty(ProductList[i].ProductID))
                {
                    // Names match ignoring case and spaces, so "Tri Fold" matches "TRIFOLD"; the
                    // first catalog entry that matches is used.
                    Product match = PrivateProductList.Find(t => (t.Description.ToUpper().Replace(" ", "") == ProductList[i].Description.ToUpper().Replace(" ","")));
                    if (match == null)
                    {
                         bGo = false;
                          sMissingProducts.Add(ProductList[i].Description);
                     }
                    else
                    {
                        // Matched entries take the catalog's ID and spelling at once, even if the
                        // method later returns missing names. A retry after adding the missing
                        // products does not look these entries up again.
                        ProductList[i].ProductID = match.ProductID;
                        ProductList[i].Description = match.Description;

                    }
                }
            }
            // Any single unmatched entry blocks the payload; all unmatched names are reported
            // together.
            if (!bGo)
            {
                return sMissingProducts;
            }
            // The fields have no names and are joined in a fixed order with cDel, so each field is
            // identified only by its position.
            var strbPayload = new StringBuilder();

            strbPayload.Append("-1"); //Job ID  -1 for new job
            strbPayload.Append(cDel);
            strbPayload.Append(_sInstitutionExternalID); //Inst Ext ID
            strbPayload.Append(cDel);
            strbPayload.Append("Doc,2");
            strbPayload.Append(cDel);
            // Today's date at midnight, formatted with the current culture.
            strbPayload.Append(System.DateTime.Now.Date.ToString()); //Job DateTime
            strbPayload.Append(cDel);
            strbPayload.Append("Normal,1"); //Job Priority
            strbPayload.Append(cDel);
            strbPayload.Append("0"); //Job Position
            strbPayload.Append(cDel);
            strbPayload.Append("0"); //Post Order ID
            strbPayload.Append(cDel);
            strbPayload.Append("0"); //Inst ID
            strbPayload.Append(cDel);
            strbPayload.Append("0"); //Job Type ID
            strbPayload.Append(cDel);
            strbPayload.Append("0"); //Postage Type ID
            strbPayload.Append(cDel);
            strbPayload.Append("0"); //Estimated Pieces
            strbPayload.Append(cDel);
            strbPayload.Append("0"); //Status ID
            strbPayload.Append(cDel);
            // The decimals use current-culture formatting. MeteredPostage is placed last, after
            // the "Generated Job" field, not beside the other amounts.
            strbPayload.Append(FlatPostage.ToString());
            strbPayload.Append(cDel);
            strbPayload.Append(PriorityPostage.ToString());
            strbPayload.Append(cDel);
            strbPayload.Append(ManifestPostage.ToString());
            strbPayload.Append(cDel);
            // Each product becomes "-1,-1,ProductID,Quantity". For example, P1 ×3 and P2 ×5 give
            // "-1,-1,P1,3\r-1,-1,P2,5" once the trailing separator is trimmed. An empty
            // ProductList leaves this field empty.
            var sbInserts = new StringBuilder();
            foreach (Product jpItem in ProductList)
            {
                sbInserts.Append("-1");
                sbInserts.Append(",");
                sbInserts.Append("-1");// ID
                sbInserts.Append(",");
                sbInserts.Append(jpItem.ProductID);
                sbInserts.Append(",");
                sbInserts.Append(jpItem.Quantity);
                sbInserts.Append(cSubDel);
            }
            strbPayload.Append(sbInserts.ToString().TrimEnd(cSubDel));
            strbPayload.Append(cDel);
            strbPayload.Append("Generated Job");
            strbPayload.Append(cDel);
            strbPayload.Append(MeteredPostage.ToString());
            return strbPayload.ToString();
        }
        /// <summary>
        /// Wraps the description in a Product with an empty ProductID, to be resolved later by
        /// CreateProductString.
        /// </summary>
        private bool AddToProductList(string sProductDescription)
        {
            return AddToProductList(new Product(sProductDescription));
        }
        private bool AddToProductList(string sProductDescription, string sProductID)
        {
            return AddToProductList(new Product(sProductDescription, sProductID));
        }
        /// <summary>
        /// Appends without a duplicate check and always returns true.
        /// </summary>
        private bool AddToProductList(Product product)
        {
            ProductList.Add(product);
            return true;
        }

        /// <summary>
        /// Sends a request that carries no document bytes.
        /// </summary>
        private object GetRemoteDatasetFromUrl(string sFullQuery)
        {
            return GetRemoteDatasetFromUrl(sFullQuery, null);
        }

        /// <summary>
        /// Posts the query as XML and returns a DataSet (the parsed reply, or a local error table),
        /// "" when the response fails, or a byte array for a non-XML reply. For
        /// "?id=7&amp;fn=X&amp;Description=a=b", the columns are id, fn and Description, with
        /// values "7", "X" and "a=b". The pair names must be unique, since each one becomes a
        /// column.
        /// </summary>
        private object GetRemoteDatasetFromUrl(string sFullQuery, byte[] bFileBytes)
        {
            int iQuestionMarkPos = sFullQuery.IndexOf('?');
            if (iQuestionMarkPos >= 0)
            {
                // The += 1 moves the start past the '?' itself, so text before and including it is
                // dropped.
                sFullQuery = sFullQuery.Substring(iQuestionMarkPos += 1);
            }

            string[] aQueryPairs = sFullQuery.Split('&');
            DataSet dsCall = new DataSet("JalvinoQuery");
            DataTable dtCallTbl = new DataTable("JalvinoQueryTable");
            dsCall.Tables.Add(dtCallTbl);

            bool bIsDocumentUpload = false;

            // Only a non-empty byte array counts as an upload; null or zero-length bytes add no
            // DocumentFile column.
            if (bFileBytes != null && bFileBytes.Length > 0)
            {
                bIsDocumentUpload = true;
            }


            for (int i = 0; i < aQueryPairs.Length; i++)
            {
                // The first pass only creates the columns, because a row can be created only after
                // all of its columns exist.
                string[] aCurrentPair = aQueryPairs[i].Split('=');
                dtCallTbl.Columns.Add(aCurrentPair[0]);
            }

            if (bIsDocumentUpload)
            {
                dtCallTbl.Columns.Add("DocumentFile");
            }

            DataRow drCallRow = dtCallTbl.NewRow();
            string val = "";
            for (int i = 0; i < aQueryPairs.Length; i++)
            {
                string[] aCurrentPair = aQueryPairs[i].Split('=');
                // A pair with no '=' gives -1 here, so the whole pair text becomes the value. For
                // example, "abc" creates column "abc" holding "abc".
                int iValuePos = aQueryPairs[i].IndexOf('=');

                if (iValuePos + 1 < aQueryPairs[i].Length)
                {
                    val = aQueryPairs[i].Substring(iValuePos + 1);
                }
                else
                {
                    val = "";
                }
                drCallRow[aCurrentPair[0]] = val;
            }

            if (bIsDocumentUpload)
            {
                // The file travels as Base64 text inside the same XML row as the query fields.
                drCallRow["DocumentFile"] = Convert.ToBase64String(bFileBytes);
                bFileBytes = null;
            }
            dtCallTbl.Rows.Add(drCallRow);

            //Enable TLS 1.2 Security Protocol 
            if (!System.Net.ServicePointManager.SecurityProtocol.HasFlag(SecurityProtocolType.Tls12))
            {
                // The OR keeps any protocols already enabled. The setting is process-wide, so it
                // also applies to every later request in the process.
                System.Net.ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            }

            // Only "workstation=0" is placed in the URL; the query itself travels in the XML body.
            var req = (HttpWebRequest)WebRequest.Create(_sApiUrl + "?workstation=0");

            var ms = new MemoryStream();

            // WriteXml leaves the stream positioned at its end, which is why the chunked path
            // below seeks back to the start before reading.
            dsCall.WriteXml(ms);
            byte[] bb = ms.ToArray();
            req.ContentType = "text/xml";

            req.Method = "POST";
            // ContentLength must equal the bytes written; both branches below write exactly
            // ms.Length bytes, the same as bb.Length.
            req.ContentLength = bb.Length;

            Stream os = null;
            try
            { //send the Post

                os = req.GetRequestStream();

                // Both branches send the same bytes; above 2048 bytes, the data is copied through
                // a 2048-byte buffer instead of written in one call.
                if (ms.Length > 2048)
                { //Read and write 2048 bytes at a time

                    var bbRead = new byte[2048];
                    ms.Seek(0, System.IO.SeekOrigin.Begin);
                    int iReadSize = 0;
                    while ((iReadSize = ms.Read(bbRead, 0, bbRead.Length)) > 0)
                    { //read a chunk
                      // writer is now at the end of the buffer
                      // so write the current chunk
                        os.Write(bbRead, 0, iReadSize);
                    }
                }
                else
                { //Post straight away
                    os.Write(bb, 0, bb.Length);
                }
            }
            catch (Exception ex)
            {
                // A failure while sending becomes a one-row, one-column "Error" table, so callers
                // still receive a DataSet. LastException is not set on this path.
                DataSet dsErr = new DataSet("JalvinoDataSet");
                DataColumn dc = new DataColumn("Error");
                DataTable dtInitTbl = new DataTable("JalvinoData");
                dtInitTbl.Columns.Add(dc);
                dsErr.Tables.Add(dtInitTbl);

                DataRow drInitRow = dtInitTbl.NewRow();

                drInitRow["Error"] = ex.ToString();
                dtInitTbl.Rows.Add(drInitRow);

                return dsErr.Copy();
            }

            HttpWebResponse res = null;
            try
            {
                // A failed response (including HTTP error statuses, which throw here) is written
                // to the console and stored in LastException. The empty string returned makes the
                // caller's DataSet check fail.
                res = (HttpWebResponse)req.GetResponse();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                (ex as WebException)?.Response?.Close();
                LastException = ex;
                return "";
            }
            using (res)
            using (var responseStream = res.GetResponseStream())
            {
                // The content type must contain "XML" past its first character; "text/xml;
                // charset=utf-8" has it at index 5. ReadXml infers the schema from the reply.
                if (res.ContentType.ToUpper().IndexOf("XML") > 0)
                {
                    var oDS = new DataSet();
                    oDS.ReadXml(responseStream);
                    return oDS.Copy();
                }
                else
                {
                    // A non-XML reply is not read; the zero-filled array only makes the callers'
                    // DataSet checks fail.
                    return new byte[1024];
                }
            }

        }
        /// <summary>
        /// Fetches job records between two dates for an institution number, all passed as given.
        /// Unlike the other calls it sends no "id" pair. It returns the whole reply DataSet, null
        /// on a server error or exception, and an empty DataSet when the reply is not a DataSet.
        /// </summary>
        public DataSet GetRunLogData(string fromDate,string thruDate, string instNumber)
        {
            try
            {
                StringBuilder sFullQueryBuilder = new StringBuilder();
                sFullQueryBuilder.Append("?fn=" + ProcessEnum.Processes.GETSPSJOBS.ToString());
                sFullQueryBuilder.Append("&FromDate=" + fromDate);
                sFullQueryBuilder.Append("&ThruDate=" + thruDate);
                sFullQueryBuilder.Append("&InstNumber=" + instNumber);

                DataSet ds = null;
                var o = GetRemoteDatasetFromUrl(sFullQueryBuilder.ToString());
                if (o.GetType() == typeof(DataSet))
                {
                    ds = (DataSet)o;
                    if (ds.Tables.Count > 0 &&
                        ds.Tables[0].Columns.Count < 5 &&
                        ds.Tables[0].Columns.Contains("error") &&
                        ds.Tables[0].Rows.Count > 0)
                    {
                        LastException = new Exception(ds.Tables[0].Rows[0]["error"].ToString());
                        return null;
                    }
                }

                if (ds != null)
                {
                    return ds;
                }

            }
            catch (Exception ex)
            {
                LastException = ex;
                return null;
            }
            return new DataSet();
        }
    }

    /// <summary>
    /// Data holder for one product or job insert line, filled from a reply row, a constructor
    /// argument or the catalog.
    /// </summary>
    public class Product
    {
        //constructors
        public Product(DataRow drJobInsertsData)
        {
            int iInt = 0;
            long lInt = 0;
            decimal dInt;

            if (drJobInsertsData.Table.Columns.Contains("ProductID"))
            {
                ProductID = drJobInsertsData["ProductID"].ToString();
            }
            else
            {
                ProductID = "";
            }
            if (drJobInsertsData.Table.Columns.Contains("JobID"))
            {
                ID = drJobInsertsData["JobID"].ToString();
            }
            else
            {
                ID = "";
            }
            if (drJobInsertsData.Table.Columns.Contains("Quantity"))
            {
                Quantity = int.TryParse(drJobInsertsData["Quantity"].ToString(), out iInt) ? iInt : 0;
            }
            else
            {
                Quantity = 0;
            }
            if (drJobInsertsData.Table.Columns.Contains("JobInsertID"))
            {
                JobInsertID = long.TryParse(drJobInsertsData["JobInsertID"].ToString(), out lInt) ? lInt : 0;
            }
            else
            {
                JobInsertID = 0;
            }
            if (drJobInsertsData.Table.Columns.Contains("Amount"))
            {
                Amount = decimal.TryParse(drJobInsertsData["Amount"].ToString(), out dInt) ? dInt : 0;
            }
            else
            {
                Amount = 0;
            }
            try
            {
                if (drJobInsertsData.Table.Columns.Contains("Description"))
                {
                    Description = drJobInsertsData["Description"].ToString();
                }
                else
                {
                    Description = "";
                }
            }
            catch
            {


            }


        }

        /// <summary>
        /// Sets every string to "" and every number to 0, so the fields GetProducts skips are never
        /// null.
        /// </summary>
        public Product()
        {
            Description = "";
            ProductID = "";
            ID = "";
            Quantity = 0;
            JobInsertID = 0;
            Amount = 0;
        }
        /// <summary>
        /// ID is left null here and in the next three constructors.
        /// </summary>
        public Product(string sDescription)
        {
            Description = sDescription;
            ProductID = "";
            Quantity = 0;
            JobInsertID = 0;
            Amount = 0;

        }
        public Product(string sDescription, string sProductID)
        {
            Description = sDescription;
            ProductID = sProductID;
            Quantity = 0;
            JobInsertID = 0;
            Amount = 0;
        }
        public Product(string sDescription, string sProductID, int iQuantity)
        {
            Description = sDescription;
            ProductID = sProductID;
            Quantity = iQuantity;
            JobInsertID = 0;
            Amount = 0;
        }
        public Product(string sDescription, string sProductID, int iQuantity, long lJobInsertID)
        {
            Description = sDescription;
            ProductID = sProductID;
            Quantity = iQuantity;
            JobInsertID = lJobInsertID;
            Amount = 0;
        }
        /// <summary>
        /// Uses "0", not "", for ProductID and ID, so CreateProductString treats such a product as
        /// already resolved.
        /// </summary>
        public Product(string sDescription, int iQuantity, decimal dAmount)
        {
            Description = sDescription;
            ProductID = "0";
            Quantity = iQuantity;
            JobInsertID = 0;
            ID = "0";
            Amount = dAmount;
        }

        //properties
        public string Description { get; set; }
        public decimal Amount { get; set; }
        public int Quantity { get; set; }
        public string ProductID { get; set; }
        public long JobInsertID { get; set; }
        public string ID { get; set; }

    }

    /// <summary>
    /// The member name, via ToString(), is what is sent as "fn", not the number or the Description
    /// text, so renaming a member changes the request.
    /// </summary>
    public class ProcessEnum
    {
        public ProcessEnum() { }
        public enum Processes
        {
            [System.ComponentModel.Description("Unknown")]
            UNKNOWN = 0,
            [System.ComponentModel.Description("Add SPS Job")]
            ADDSPSJOB = 1,
            [System.ComponentModel.Description("Add SPS Job API")]
            ADDSPSJOBAPI = 2,
            [System.ComponentModel.Description("Get SPS Jobs")]
            GETSPSJOBS = 3,
            [System.ComponentModel.Description("Get SPS Products")]
            GETSPSPRODUCTS = 4,
            [System.ComponentModel.Description("Get SPS Inst Products")]
            GETSPSINSTPRODUCTS = 5,
            [System.ComponentModel.Description("Get SPS All Inst Products")]
            GETSPSALLINSTPRODUCTS = 6,
            [System.ComponentModel.Description("Add SPS Job API With Job")]
            ADDSPSJOBAPIWITHJOB = 7,
            [System.ComponentModel.Description("Get SPS Job List Item API")]
            GETSPSJOBLISTITEMAPI = 8,
            [System.ComponentModel.Description("Delete SPS Job API With Job")]
            DELETESPSJOBAPIWITHJOB = 9,
            [System.ComponentModel.Description("Add SPS Job Mailed Status")]
            UPDATEJOBMAILEDSTATUS = 10,
            [System.ComponentModel.Description("Account Past Due Status")]
            ACCOUNTPASTDUESTATUS = 11,
            [System.ComponentModel.Description("Verify JobID Exists")]
            JOBEXISTS = 12
            
        }
    }


    /// <summary>
    /// Job type codes with display text in their Description attributes.
    /// </summary>
    public enum SPSJobTypes
    {
        [System.ComponentModel.Description("None")]
        None = 0,
        [System.ComponentModel.Description("First Class")]
        FirstClass = 1,
        [System.ComponentModel.Description("Standard")]
        Standard = 2,
        [System.ComponentModel.Description("EDDM")]
        EDDM = 3,
        [System.ComponentModel.Description("One Time")]
        OneTime = 4
    }
    /// <summary>
    /// Postage type codes with display text in their Description attributes.
    /// </summary>
    public enum SPSPostageTypes
    {
        [System.ComponentModel.Description("None")]
        None = 0,
        [System.ComponentModel.Description("Permit Imprint")]
        PermitImprint = 1,
        [System.ComponentModel.Description("Metered")]
        Metered = 2,
        [System.ComponentModel.Description("Precanceled Stamp")]
        PrecanceledStamp = 3
    }
}
