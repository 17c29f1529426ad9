using System;
using System.Data.OleDb;
using Jalvino.SPS.Updates;
using OBLEREN.Data;

namespace OBLEREN
{
    /// <summary>
    /// Marks a batch's billing job(s) as mailed, or as not mailed when a billing cancel runs.
    /// The job IDs are the batch's PSData MailingData keywords "JobIDforInstitution" + service
    /// type, and the billing API is the batch's PSInputs AutomatedBillingURL, the same ones
    /// BatchData verifies the jobs with.
    /// </summary>
    public class Billing
    {
        /// <summary>
        /// The batch's PSData.mdb; opened and closed by UpdateBilling.
        /// </summary>
        public OleDbConnection cnPSdata { get; set; }

        /// <summary>
        /// The batch's PSInputs.mdb; opened and closed by UpdateBilling.
        /// </summary>
        public OleDbConnection cnPSInputs { get; set; }

        /// <summary>
        /// True marks the jobs as mailed, false takes the mark back.
        /// </summary>
        public bool MarkAsBilled { get; set; }

        /// <summary>
        /// What the last UpdateBilling did, one line per job.
        /// </summary>
        public string BillingMessage { get; private set; } = "";

        /// <summary>
        /// Sends the mailed flag of every billing job of the batch. A batch without a billing URL
        /// has nothing to update. Any job the billing API does not confirm throws, so the task is
        /// not marked done.
        /// </summary>
        public void UpdateBilling()
        {
            BillingMessage = "";
            try
            {
                string billingURL;
                using (cnPSInputs)
                {
                    DBUtilities.OpenConnection(cnPSInputs);
                    billingURL = DBUtilities.RetrieveSetting(cnPSInputs, "InputDefaults", "AutomatedBillingURL");
                    cnPSInputs.Close();
                }

                if (string.IsNullOrEmpty(billingURL))
                {
                    BillingMessage = "No Automated Billing URL for this batch. Billing was not updated.";
                    return;
                }

                int jobCount = 0;
                using (cnPSdata)
                {
                    DBUtilities.OpenConnection(cnPSdata);
                    using (OleDbCommand cmd = new OleDbCommand("SELECT Keyword, KeywordValue FROM MailingData", cnPSdata))
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            if (!reader["Keyword"].ToString().StartsWith("JobIDforInstitution"))
                                continue;

                            // The service type follows the 19-character "JobIDforInstitution"
                            // prefix, as in BatchData.RetrieveFromPSData.
                            string serviceType = reader["Keyword"].ToString().Substring(19);
                            long amJobID = Convert.ToInt64(reader["KeywordValue"]);

                            var update = new Update(serviceType, billingURL);
                            long result = update.UpdateMailed(amJobID, MarkAsBilled);
                            if (result == -2L)
                                throw new Exception("Error updating billing job. JobID: " + amJobID.ToString() + " ERROR: " + update.LastException?.Message);
                            if (result != amJobID)
                                throw new Exception("Billing did not confirm Job ID " + amJobID.ToString() + " (returned " + result.ToString() + ").");

                            jobCount++;
                            BillingMessage += "Job ID " + amJobID.ToString() + (MarkAsBilled ? " marked as mailed." : " marked as not mailed.") + Environment.NewLine;
                            dllLog.LogInformation(string.Format("UpdateMailed JobID:{0} Mailed:{1}", amJobID, MarkAsBilled), "Billing.UpdateBilling");
                        }
                    }
                    cnPSdata.Close();
                }

                if (jobCount == 0)
                    throw new Exception("No MailingData for Billing found. Billing has been deleted or not submitted for this batch.");
            }
            catch (Exception ex)
            {
                BillingMessage += ex.Message;
                throw new Exception("Error updating billing." + Environment.NewLine + ex.Message, ex);
            }
        }
    }
}
