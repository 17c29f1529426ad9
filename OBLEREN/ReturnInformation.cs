/*
 * Plain data holder pairing a request with its return code and message.
 */
namespace OBLEREN
{
    public class ReturnInformation
    {
        public string Request;
        public string ReturnCode;
        public string ReturnMessage;
    }
}
