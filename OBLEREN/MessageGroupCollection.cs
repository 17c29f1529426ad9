using System.Collections.Generic;

namespace OBLEREN
{
    /// <summary>
    /// The message groups (mailing group, qualification report, postage statement) of a
    /// segment's submission.
    /// </summary>
    public class MessageGroupCollection : List<MessageGroup>
    {
    }
}
