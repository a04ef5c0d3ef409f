/*
 * Calls the GetEvent SOAP service at Device.Server and waits for its completion event. Touching
 * Device.Server runs Device's static constructor, which starts that server. The test checks the
 * layout of the incident text reply.
 */
using System.ServiceModel;
using System.Threading;
using i68.SR_Event;
using Xunit;

namespace i68.Tests
{
    public class EventServiceTests
    {
        [Fact]
        public void GetImportantEventAsyncAnswersTheIncidentRecords()
        {
            var client = new GetEventSoapClient(new BasicHttpBinding(), new EndpointAddress(Device.Server + "/GetEvent.asmx"));
            GetImportantEventCompletedEventArgs result = null;
            var done = new ManualResetEventSlim();
            client.GetImportantEventCompleted += (s, e) => { result = e; done.Set(); };
            client.GetImportantEventAsync("YOUR_KEY_CODE", OPformat.infotxt);

            // Gives the completed event up to ten seconds to arrive.
            Assert.True(done.Wait(10000));
            Assert.Null(result.Error);
            Assert.StartsWith("E001_,事故_,國道1號_,北向 汐止 12.5K_,", result.Result);
            // Records end in "_|" and fields in "_,"; the reply holds four records.
            Assert.Equal(4, result.Result.Split("_|", System.StringSplitOptions.RemoveEmptyEntries).Length);
        }
    }
}
