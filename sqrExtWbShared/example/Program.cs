// Example: plays the callers' part. The main program publishes its wbServerSharedInterface on an
// IPC channel; the browser client reaches it with Activator.GetObject and reports its page by value.
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using sqrExtWbShared;

namespace sqrExtWbSharedExample
{
    // The receiving side: prints what arrives over the channel.
    public class Server : MarshalByRefObject, wbServerSharedInterface
    {
        /// <summary>
        /// The struct arrives as a copy made on the calling side, so in the run below this prints
        /// 512 of 2048 with the status text Loading quotes.
        /// </summary>
        public void progressChanged(wbServerSharedInterface.wbDocProgressChangedStruct e)
        {
            Console.WriteLine("server got progress: " + e.curProgress + " of " + e.maxProgress + ", \"" + e.statusText + "\"");
        }

        public void documentCompleted(wbServerSharedInterface.wbDocCompletedStruct e)
        {
            Console.WriteLine("server got completed document: " + e.urll);
        }

        public void statusTextChanged(wbServerSharedInterface.wbDocStatusTextStruct e)
        {
            Console.WriteLine("server got status text: \"" + e.statusText + "\"");
        }

        /// <summary>
        /// These interface members are not exercised here and stay empty so that the class meets
        /// the whole interface.
        /// </summary>
        public void SaySomething(string text) { }
        public void mySomething(wbServerSharedInterface.dStruct sentData) { }
        public void ClientReady() { }
        public void activateServerFrmMe() { }
        public void navExtended(wbServerSharedInterface.wbDocNavExtendedStruct e) { }
        public void newWindow(wbServerSharedInterface.wbDocNewWindowStruct e) { }
        public void navigateError(wbServerSharedInterface.wbDocNavErrorStruct e) { }
        public void operationComplete() { }
        public void switchBetweenWBDisplays() { }
        public void clientMainWindowHandle(IntPtr hndle) { }
    }

    internal static class Program
    {
        private static void Main()
        {
            // Appending the process id gives each running copy its own IPC port name, so two
            // copies do not collide; process 4312, for example, gets sqrExtWbSharedExample4312.
            string portName = "sqrExtWbSharedExample" + System.Diagnostics.Process.GetCurrentProcess().Id;
            ChannelServices.RegisterChannel(new IpcChannel(portName), false);
            // Publishes this Server under the object URI wbServer, so the URL built below must use
            // the same port name and URI to reach it.
            RemotingServices.Marshal(new Server(), "wbServer", typeof(wbServerSharedInterface));

            // This returns a proxy, not the Server object, so each call below goes through the IPC
            // channel even though both ends are in one process.
            var server = (wbServerSharedInterface)Activator.GetObject(typeof(wbServerSharedInterface), "ipc://" + portName + "/wbServer");
            server.progressChanged(new wbServerSharedInterface.wbDocProgressChangedStruct { curProgress = 512, maxProgress = 2048, statusText = "Loading quotes" });
            server.documentCompleted(new wbServerSharedInterface.wbDocCompletedStruct { urll = new Uri("http://localhost/quotes?symbol=MSFT") });
            server.statusTextChanged(new wbServerSharedInterface.wbDocStatusTextStruct { statusText = "Done" });
        }
    }
}
