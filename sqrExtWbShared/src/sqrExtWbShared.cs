/*
 * Defines the two call contracts for a channel between a client and a server around a
 * browser-style display. The client interface carries commands such as navigating, showing or
 * hiding, going back and forward, docking to a given width and height, and setting proxy
 * parameters. The server interface carries the reports coming back, such as document completion,
 * navigation, new windows, progress, errors and status text. Every argument is either a simple
 * value or a nested class marked Serializable, so each call's data can be copied across the
 * channel as one object.
 */
using System;

namespace sqrExtWbShared
{
    // to talk to the client
    public interface wbClientSharedInterface
    {
        // For passing structures across the channel
        [Serializable()]
        public class dStruct    // egzaampulpasingaparamitaastrakcar
        {
            public string msg;
        }

        [Serializable()]
        public class wbIntConnectnParamsStruct
        {
            /// <summary>
            /// The two flags travel together with the proxy name, address and credentials, so a
            /// single intConnectnParams call delivers the whole setting.
            /// </summary>
            public bool toSetProxy;
            public bool toSetToNothing;
            public string prxyName;
            public string prxyAddress;
            public string prxyUsername;
            public string prxyPasswd;
        }

        void SaySomething(string text);

        void wbNavigate(string urltoNav);

        void kill();

        void hidee();

        void showw();

        void stopp();

        void gobackk();

        void goforwardd();

        void refreshh();

        void homee();

        void searchh();

        void focus();

        void documentTextt(string docText);

        void dockForm(int wid, int hei);

        void intConnectnParams(wbIntConnectnParamsStruct connPrms);

        void cancelRequest(bool cncl);

        void clearWBText();

        void spcTogglesDisplay(bool spcTogg);

        void setParentHandle();

    }   // public interface wbClientSharedInterface

    // to talk to the server
    public interface wbServerSharedInterface
    {
        // For passing structures across the channel
        [Serializable()]
        public class dStruct    // egzaampulpasingaparamitaastrakcar
        {
            /// <summary>
            /// This dStruct is a separate type from the client interface's dStruct despite the same
            /// name and field, so one cannot be passed where the other is expected.
            /// </summary>
            public string msg;
        }

        [Serializable()]
        public class wbDocCompletedStruct
        {
            /// <summary>
            /// Unlike the other server structs, which hold URLs as strings, this one carries a
            /// System.Uri object.
            /// </summary>
            public Uri urll;
        }

        [Serializable()]
        public class wbDocNavExtendedStruct
        {
            public string urllStr;
            public string postData;
            public string headers;
            public string frame;
        }

        [Serializable()]
        public class wbDocNewWindowStruct
        {
            public string urllStr;
            public string urllContext;
            public string flagsString;
        }

        [Serializable()]
        public class wbDocProgressChangedStruct
        {
            public long curProgress;
            public long maxProgress;
            public string statusText;
        }

        [Serializable()]
        public class wbDocNavErrorStruct
        {
            public string urllStr;
        }

        [Serializable()]
        public class wbDocStatusTextStruct
        {
            public string statusText;
        }


        void SaySomething(string text);

        void mySomething(dStruct sentData);

        void ClientReady();

        void activateServerFrmMe();

        void documentCompleted(wbDocCompletedStruct e);

        void navExtended(wbDocNavExtendedStruct e);

        void newWindow(wbDocNewWindowStruct e);

        void progressChanged(wbDocProgressChangedStruct e);

        void navigateError(wbDocNavErrorStruct e);

        void statusTextChanged(wbDocStatusTextStruct e);

        void operationComplete();

        void switchBetweenWBDisplays();

        void clientMainWindowHandle(IntPtr hndle);

    }   // public interface wbServerSharedInterface
}
