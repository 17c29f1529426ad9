/*
 * Holds one job's counts, postage amounts, dates and insert products, and converts that record
 * between a database row, a delimited text form and back. A record is filled in one of three ways.
 * The parameterless constructor resets every field through InitFields, the DataRow constructor
 * reads named columns, and the string constructor reads fields by position after splitting on
 * cDel. Values that fail to parse fall back to zero, None, false or the current time. ToString
 * writes the positional layout the string constructor reads, then appends the product list framed
 * by cListBreak.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace Jalvino.SPS.Updates 
{
    public class SPSJobInformation
    {
        public SPSJobInformation()
        {
            InitFields();
        }

        /// <summary>
        /// Bracketed column names of the numeric count and amount fields, in the same order the
        /// fields appear in ToString. Each access builds a new list, so a caller can change its
        /// copy without affecting other callers.
        /// </summary>
        public static List<String> FieldListWithCounts 
        {
            get
            {
                return new List<String>() { 
                                                                "[Processed_Stmts]", 
                                                                "[Processed_Pages]", 
                                                                "[Processed_Sides]"  , 
                                                                "[Printed_Stmts]" , 
                                                                "[Printed_Pages]" , 
                                                                "[Return_Env]" , 
                                                                "[Inserts]" , 
                                                                "[Postage]" , 
                                                                "[Flat_Count]" , 
                                                                "[Flat_Postage]" , 
                                                                "[Priority_Count]" ,
                                                                "[Selective_Inserts]" ,
                                                                "[Second_Statement_Page]",
                                                                "[Cycle_Inserts]",
                                                                "[BillingField1]",
                                                                "[BillingField2]",
                                                                "[BillingField3]",
                                                                "[BillingField4]",
                                                                "[ExtraServices]"                                                     
                };
            }
        }

        /// <summary>
        /// Reads the job by column name rather than by position. A DBNull cell turns into empty
        /// text, fails its TryParse and falls back to the default, so a null Postage becomes 0.0.
        /// JobDescription is not read from the row, so its getter supplies the default text.
        /// InsertList stays null.
        /// </summary>
        public SPSJobInformation(DataRow drJobData)
        {
            // The check counts columns only; their names are not checked. A named column missing
            // from the first group throws ArgumentException out of the constructor, because only
            // the last two groups are wrapped in try blocks.
            if (drJobData.ItemArray.Length >= 25)
            {
                DateTime dtTemp = DateTime.Now;
                bool bTemp = false;
                int iTemp = 0;
                long lTemp = 0;
                decimal dTemp = 0.0M;
                SPSJobTypes jobTypeTemp = new SPSJobTypes();
                SPSPostageTypes postTypeTemp = new SPSPostageTypes();

                this.Customer_Name = drJobData["InstitutionName"].ToString();
                this.Job_Name = drJobData["Job_Name"].ToString();
                // Enum.TryParse is case-sensitive here and also accepts numeric text, so "3"
                // yields the enum value 3 even if no member has that value.
                this.Job_Type = Enum.TryParse(drJobData["Job_Type"].ToString(), out jobTypeTemp) ? jobTypeTemp : SPSJobTypes.None;
                // An unparsable or null run date becomes the time of construction, not a fixed
                // sentinel.
                this.Run_Date = (DateTime.TryParse(drJobData["Run_Date"].ToString(), out dtTemp) ? dtTemp : DateTime.Now);
                this.Processed_Stmts = int.TryParse(drJobData["Processed_Stmts"].ToString(), out iTemp) ? iTemp : 0;
                this.Processed_Pages = int.TryParse(drJobData["Processed_Pages"].ToString(), out iTemp) ? iTemp : 0;
                this.Processed_Sides = int.TryParse(drJobData["Processed_Sides"].ToString(), out iTemp) ? iTemp : 0;
                this.Printed_Stmts = int.TryParse(drJobData["Printed_Stmts"].ToString(), out iTemp) ? iTemp : 0;
                this.Printed_Pages = int.TryParse(drJobData["Printed_Pages"].ToString(), out iTemp) ? iTemp : 0;
                this.Return_Env = int.TryParse(drJobData["Return_Env"].ToString(), out iTemp) ? iTemp : 0;
                this.Inserts = int.TryParse(drJobData["Inserts"].ToString(), out iTemp) ? iTemp : 0;
                this.Postage = decimal.TryParse(drJobData["Postage"].ToString(), out dTemp) ? dTemp : 0.0M;
                this.Postage_Type = Enum.TryParse(drJobData["Postage_Type"].ToString(), out postTypeTemp) ? postTypeTemp : SPSPostageTypes.None;
                this.Flat_Count = int.TryParse(drJobData["Flat_Count"].ToString(), out iTemp) ? iTemp : 0;
                this.Flat_Postage = decimal.TryParse(drJobData["Flat_Postage"].ToString(), out dTemp) ? dTemp : 0.0M;
                this.Priority_Count = int.TryParse(drJobData["Priority_Count"].ToString(), out iTemp) ? iTemp : 0;
                // On parse failure the ID falls back to 0, whereas InitFields uses -1.
                this.SPSInsertID = long.TryParse(drJobData["SPSInsertID"].ToString(), out lTemp) ? lTemp : 0;
                this.InsertDate = DateTime.TryParse(drJobData["InsertDate"].ToString(), out dtTemp) ? dtTemp : DateTime.Now;
                // Kept as raw text; ProcessedDateDate does the parsing when a DateTime is needed.
                this.ProcessedDate = drJobData["ProcessedDate"].ToString();
                this.Processed = Boolean.TryParse(drJobData["Processed"].ToString(), out bTemp) ? bTemp : false;
                this.ProcessVerificationJobID = drJobData["ProcessVerificationJobID"].ToString();
                this.Selective_Inserts = int.TryParse(drJobData["Selective_Inserts"].ToString(), out iTemp) ? iTemp : 0;
                this.Second_Statement_Page = int.TryParse(drJobData["Second_Statement_Page"].ToString(), out iTemp) ? iTemp : 0;
                // Lets rows without these later columns still load. If one column is missing, the
                // indexer throws and every field after it in this block stays at its default of 0.
                // For example, a missing Cycle_Inserts column leaves all four billing fields at 0
                // even when those columns exist.
                try
                {
                    this.Cycle_Inserts = int.TryParse(drJobData["Cycle_Inserts"].ToString(), out iTemp) ? iTemp : 0;
                    this.BillingField1 = int.TryParse(drJobData["BillingField1"].ToString(), out iTemp) ? iTemp : 0;
                    this.BillingField2 = int.TryParse(drJobData["BillingField2"].ToString(), out iTemp) ? iTemp : 0;
                    this.BillingField3 = int.TryParse(drJobData["BillingField3"].ToString(), out iTemp) ? iTemp : 0;
                    this.BillingField4 = int.TryParse(drJobData["BillingField4"].ToString(), out iTemp) ? iTemp : 0;                }
                catch { }

                // Kept separate from the block above, so a missing ExtraServices column does not
                // undo the billing fields. The row path keeps negative values, unlike the string
                // path.
                try
                {
                    this.ExtraServices = decimal.TryParse(drJobData["ExtraServices"].ToString(), out dTemp) ? dTemp : 0.0M;
                }
                catch { }
            }
            else
            {
                // Rows with fewer than 25 columns give a fully reset record, including an empty
                // InsertList and SPSInsertID of -1.
                InitFields();
            }
        }

        /// <summary>
        /// Parses the text produced by ToString. Field positions 0 to 29 must match the order in
        /// which ToString appends them. InsertList is not restored and stays null unless the input
        /// is too short.
        /// </summary>
        public SPSJobInformation(string sJobString)
        {
            string[] fields = sJobString.Split(cDel);

            // Positions 0 to 23 are required. The billing group (24 to 28) and ExtraServices (29)
            // are optional, so a 24-field string loads with those fields at 0.
            if (fields.Length >= 24)
            {
                DateTime dtTemp = DateTime.Now;
                bool bTemp = false;
                int iTemp = 0;
                long lTemp = 0;
                decimal dTemp = 0.0M;
                SPSJobTypes jobTypeTemp = new SPSJobTypes();
                SPSPostageTypes postTypeTemp = new SPSPostageTypes();

                this.Customer_Name = fields[0];
                this.Job_Name = fields[1];
                this.Job_Type = Enum.TryParse(fields[2], out jobTypeTemp) ? jobTypeTemp : SPSJobTypes.None;
                this.Run_Date = DateTime.TryParse(fields[3], out dtTemp) ? dtTemp : DateTime.Now;
                this.Processed_Stmts = int.TryParse(fields[4], out iTemp) ? iTemp : 0;
                this.Processed_Pages = int.TryParse(fields[5], out iTemp) ? iTemp : 0;
                this.Processed_Sides = int.TryParse(fields[6], out iTemp) ? iTemp : 0;
                this.Printed_Stmts = int.TryParse(fields[7], out iTemp) ? iTemp : 0;
                this.Printed_Pages = int.TryParse(fields[8], out iTemp) ? iTemp : 0;
                this.Return_Env = int.TryParse(fields[9], out iTemp) ? iTemp : 0;
                this.Inserts = int.TryParse(fields[10], out iTemp) ? iTemp : 0;
                this.Postage = decimal.TryParse(fields[11], out dTemp) ? dTemp : 0.0M;
                this.Postage_Type = Enum.TryParse(fields[12], out postTypeTemp) ? postTypeTemp : SPSPostageTypes.None;
                this.Flat_Count = int.TryParse(fields[13], out iTemp) ? iTemp : 0;
                this.Flat_Postage = decimal.TryParse(fields[14], out dTemp) ? dTemp : 0.0M;
                this.Priority_Count = int.TryParse(fields[15], out iTemp) ? iTemp : 0;
                this.SPSInsertID = long.TryParse(fields[16], out lTemp) ? lTemp : 0;
                this.InsertDate = DateTime.TryParse(fields[17], out dtTemp) ? dtTemp : DateTime.Now;
                this.ProcessedDate = fields[18];
                this.Processed = Boolean.TryParse(fields[19], out bTemp) ? bTemp : false;
                // Only this constructor sets JobDescription from input; the getter's default text
                // is what ToString wrote if none was set.
                this.JobDescription = fields[20];
                this.ProcessVerificationJobID = fields[21];
                this.Selective_Inserts = int.TryParse(fields[22], out iTemp) ? iTemp : 0;
                this.Second_Statement_Page = int.TryParse(fields[23], out iTemp) ? iTemp : 0;
                // The five fields are read together: a string with 25 to 28 fields leaves all five
                // at 0.
                if (fields.Length >= 29)
                {
                    this.Cycle_Inserts = int.TryParse(fields[24], out iTemp) ? iTemp : 0;
                    this.BillingField1 = int.TryParse(fields[25], out iTemp) ? iTemp : 0;
                    this.BillingField2 = int.TryParse(fields[26], out iTemp) ? iTemp : 0;
                    this.BillingField3 = int.TryParse(fields[27], out iTemp) ? iTemp : 0;
                    this.BillingField4 = int.TryParse(fields[28], out iTemp) ? iTemp : 0;
                }
                // A parsed value is kept only if positive, so "-5" and "0" both give 0.0. Text
                // that does not parse assigns nothing, leaving the property at its default of 0.
                if (fields.Length >= 30)
                {
                    try
                    { 
                        if(decimal.TryParse(fields[29], out dTemp))
                        {
                            if (dTemp > 0)
                                this.ExtraServices = dTemp;
                            else
                                this.ExtraServices = 0.0M;
                        }
                    }
                    catch 
                    {
                        this.ExtraServices = 0.0M;
                    }
                }
            }
            else
            {
                // Shorter strings, including an empty one, which splits into a single field, give
                // the fully reset record.
                InitFields();
            }
        }

        /// <summary>
        /// Resets every field to its empty value. SPSInsertID becomes -1, unlike the 0 the parsing
        /// constructors use on failure. Both dates become the current time. JobID is not touched.
        /// </summary>
        private void InitFields()
        {
            this.SPSInsertID = -1;
            this.Customer_Name = "";
            this.Job_Name = "";
            this.Job_Type = SPSJobTypes.None;
            this.Run_Date = DateTime.Now;
            this.InsertDate = DateTime.Now;
            this.Processed_Stmts = 0;
            this.Processed_Pages = 0;
            this.Processed_Sides = 0;
            this.Printed_Stmts = 0;
            this.Printed_Pages = 0;
            this.Return_Env = 0;
            this.Inserts = 0;
            this.Postage = 0.0M;
            this.Postage_Type = SPSPostageTypes.None;
            this.Flat_Count = 0;
            this.Flat_Postage = 0.0M;
            this.Priority_Count = 0;
            this.ProcessedDate = "";
            this.Processed = false;
            this.JobDescription = "";
            this.ProcessVerificationJobID = "";
            this.Selective_Inserts = 0;
            this.Second_Statement_Page = 0;
            this.Cycle_Inserts = 0;
            this.BillingField1 = 0;
            this.BillingField2 = 0;
            this.BillingField3 = 0;
            this.BillingField4 = 0;
            this.ExtraServices = 0.0M;
            // Only this method creates the list. A record built by a parsing constructor with
            // enough fields has a null InsertList, which ToString checks for.
            this.InsertList = new List<Product>();
        }

        /// <summary>
        /// Separates the positional fields in ToString and the string constructor, and also ends
        /// each product record.
        /// </summary>
        public const char cDel = '\n';
        public const char cSubDel = '\r';
        /// <summary>
        /// Written once before and once after the product records, framing the list section.
        /// </summary>
        public const char cListBreak = '\x000B';
        /// <summary>
        /// Separates the six values inside one product record.
        /// </summary>
        public const char cListItems = '\x000C';

        private string _sJobDescription = "";


        /// <summary>
        /// A null or empty value is replaced on read by a fixed default text, which is then stored.
        /// Setting "" later brings the default back on the next read.
        /// </summary>
        public string JobDescription
        {
            get 
            {
                if (string.IsNullOrEmpty(_sJobDescription))
                    _sJobDescription = "FendaVia Generated Job";
                return _sJobDescription;
            }
            set { _sJobDescription = value; }
        }



        public int Selective_Inserts
        {
            set;
            get;
        }

        public long SPSInsertID
        {

            set;
            get;
        }

        public string Customer_Name
        {
            get;
            set;
        }

        public string ProcessVerificationJobID
        {
            get;
            set;
        }
        public string Job_Name
        {
            get;
            set;
        }

        public SPSJobTypes Job_Type
        {
            get;
            set;
        }

        /// <summary>
        /// Null unless set by a caller or created by InitFields.
        /// </summary>
        public List<Product> InsertList
        {
            set;get;
        }

        /// <summary>
        /// Parses ProcessedDate on each read. Null or unparsable text returns the current time, so
        /// repeated reads can differ.
        /// </summary>
        public DateTime ProcessedDateDate
        {
            get
            {
                DateTime processDate = DateTime.Now;
                if (!DateTime.TryParse(this.ProcessedDate, out processDate))
                    return DateTime.Now;
                return processDate;
            }
        }

        public string ProcessedDate
        {
            get;
            set;
        }

        public bool Processed
        {
            get;
            set;
        }
        public DateTime Run_Date
        {
            get;
            set;
        }
        public DateTime InsertDate
        {
            get;
            set;
        }
        public int Second_Statement_Page
        {
            get;
            set;
        }
        public int Processed_Stmts
        {
            get;
            set;
        }
        public int Processed_Pages
        {
            get;
            set;
        }
        public int Processed_Sides
        {
            get;
            set;
        }
        public int Printed_Stmts
        {
            get;
            set;
        }
        public int Printed_Pages
        {
            get;
            set;
        }
        public int Return_Env
        {
            get;
            set;
        }

        public int Cycle_Inserts
        {
            get;
            set;
        }
        public int BillingField1
        {
            get;
            set;
        }

        public int BillingField2
        {
            get;
            set;
        }
        public int BillingField3
        {
            get;
            set;
        }

        public int BillingField4
        {
            get;
            set;
        }

        public decimal ExtraServices
        {
            get;
            set;
        }
        public int Inserts
        {
            get;
            set;
        }

        /// <summary>
        /// Keeps full precision; only the getter rounds.
        /// </summary>
        private decimal postage = 0.0M;
        public decimal Postage
        {
            // Math.Round with two digits uses banker's rounding, so 1.125 reads as 1.12 and 1.135
            // as 1.14. ToString also writes the rounded value. Flat_Postage is not rounded.
            get { return Math.Round(this.postage, 2); }
            set { this.postage = value; }
        }
        public SPSPostageTypes Postage_Type
        { get; set; }

        public int Flat_Count
        {
            get;
            set;
        }
        public decimal Flat_Postage
        {
            get;
            set;
        }
        public int Priority_Count
        {
            get;
            set;
        }

        /// <summary>
        /// Not set by any constructor and not written by ToString, so it stays 0 unless a caller
        /// assigns it.
        /// </summary>
        public long JobID
        {
            get;
            set;
        }

        /// <summary>
        /// Removes all spaces before a case-sensitive parse, so "A B" matches a member named AB.
        /// Any text that doesn't match gives None; numeric text is accepted as its raw value. A
        /// null argument throws at Replace.
        /// </summary>
        public static SPSPostageTypes GetPostageType(string sPostageType)
        {
            SPSPostageTypes temp = new SPSPostageTypes();
            if (!Enum.TryParse<SPSPostageTypes>(sPostageType.Replace(" ",""), out temp))
                return SPSPostageTypes.None;
            return temp;

        }

        /// <summary>
        /// Same rules as GetPostageType, applied to SPSJobTypes.
        /// </summary>
        public static SPSJobTypes GetJobType(string sJobType)
        {
            SPSJobTypes temp = new SPSJobTypes();
            if (!Enum.TryParse<SPSJobTypes>(sJobType.Replace(" ", ""), out temp))
                return SPSJobTypes.None;
            return temp;
        }
 
        /// <summary>
        /// Writes 30 fields, each followed by cDel, in the order the string constructor reads them.
        /// Dates and decimals use the current culture's formatting, and the string constructor
        /// parses them with the same culture. After the fields come cListBreak, one record per
        /// product and a closing cListBreak.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Customer_Name);
            sb.Append(cDel);
            sb.Append(Job_Name);
            sb.Append(cDel);
            sb.Append(Job_Type.ToString());
            sb.Append(cDel);
            sb.Append(Run_Date.ToString());
            sb.Append(cDel);
            sb.Append(Processed_Stmts.ToString());
            sb.Append(cDel);
            sb.Append(Processed_Pages.ToString()); 
            sb.Append(cDel);
            sb.Append(Processed_Sides.ToString());
            sb.Append(cDel);
            sb.Append(Printed_Stmts.ToString());
            sb.Append(cDel);
            sb.Append(Printed_Pages.ToString());
            sb.Append(cDel);
            sb.Append(Return_Env.ToString());
            sb.Append(cDel);
            sb.Append(Inserts.ToString());
            sb.Append(cDel);
            sb.Append(Postage.ToString());
            sb.Append(cDel);
            sb.Append(Postage_Type.ToString());
            sb.Append(cDel);
            sb.Append(Flat_Count.ToString());
            sb.Append(cDel);
            sb.Append(Flat_Postage.ToString());
            sb.Append(cDel);
            sb.Append(Priority_Count.ToString());
            sb.Append(cDel);
            sb.Append(SPSInsertID.ToString());
            sb.Append(cDel);
            sb.Append(InsertDate.ToString());
            sb.Append(cDel);
            sb.Append(ProcessedDate.ToString());
            sb.Append(cDel);
            sb.Append(Processed.ToString());
            sb.Append(cDel);
            sb.Append(JobDescription);
            sb.Append(cDel);
            sb.Append(ProcessVerificationJobID.ToString());
            sb.Append(cDel);
            sb.Append(Selective_Inserts.ToString());
            sb.Append(cDel);
            sb.Append(Second_Statement_Page.ToString());
            sb.Append(cDel);

            sb.Append(Cycle_Inserts.ToString());
            sb.Append(cDel);
            sb.Append(BillingField1.ToString());
            sb.Append(cDel);
            sb.Append(BillingField2.ToString());
            sb.Append(cDel);
            sb.Append(BillingField3.ToString());
            sb.Append(cDel);
            sb.Append(BillingField4.ToString());
            sb.Append(cDel);
            sb.Append(ExtraServices.ToString());
            sb.Append(cDel);
            // Because each product record also ends in cDel, splitting the output on cDel places
            // this marker and the first product's values in position 30, past what the string
            // constructor reads.
            sb.Append(cListBreak);
            // A null list writes two adjacent cListBreak characters with nothing between them.
            if (InsertList != null)
            {
                foreach (Product p in InsertList)
                {
                    sb.Append(p.Description);
                    sb.Append(cListItems);
                    sb.Append(p.Quantity);
                    sb.Append(cListItems);
                    sb.Append(p.Amount);
                    sb.Append(cListItems);
                    sb.Append(p.JobInsertID);
                    sb.Append(cListItems);
                    sb.Append(p.ProductID);
                    sb.Append(cListItems);
                    sb.Append(p.ID);
                    // Each product ends with cDel instead of cListItems, so record boundaries and
                    // field boundaries use the same character.
                    sb.Append(cDel);
                }
            }
            sb.Append(cListBreak);
            return sb.ToString();
        }
       
    }
}
