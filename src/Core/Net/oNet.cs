/*
 * Tests connectivity by pinging a host with a 3 second timeout and reporting whether the reply
 * succeeded.
 */
using System.Net.NetworkInformation;

namespace GalleRel.Core.Net
{
    public class oNet
    {
        public static bool hasInternetConnection(string host = @"www.google.com")
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    PingReply reply = ping.Send(host, 3000);
                    // Timeouts and unreachable hosts give a non-success status and so return
                    // false. Only PingException is caught, so any other exception reaches the
                    // caller.
                    return reply.Status == IPStatus.Success;
                }
            }
            // Discard PingExceptions and return false;
            catch (PingException)
            {
                return false;
            }
        }
    }
}
