using System.Data.OleDb;

namespace OBLEREN
{
    /// <summary>
    /// One kind of message that a segment's mailing group sends to PostalOne (the mailing group,
    /// the qualification report, the postage statement): it reads its data, sends a task's
    /// request and checks the answer.
    /// </summary>
    public abstract class MessageGroup
    {
        /// <summary>
        /// The segment's mailing group that this message belongs to.
        /// </summary>
        protected SegmentMailingGroup _MailingGroup;

        protected MessageGroup(SegmentMailingGroup smg)
        {
            _MailingGroup = smg;
            ReturnMessages = new ReturnInformationCollection();
        }

        public SegmentMailingGroup.PostalOneWorkflow WorkflowID { get; set; }

        public ReturnInformationCollection ReturnMessages { get; set; }

        public MessageGroupStatus Status { get; set; }

        public abstract void SendMessage(Task Task);

        public abstract void CheckStatus(Task Task);

        public abstract void RetrieveData(OleDbConnection cnPSData, string USPSMailerID);

        protected string GetServiceURL(Common.eDocs.Enums.RuntimeEnvironment runEnvironment)
        {
            return SegmentMailingGroup.GetServiceURL(runEnvironment);
        }

        protected string SerializeRequest(object Request)
        {
            return SegmentMailingGroup.RequestGroup.SerializeRequest(Request);
        }
    }
}
