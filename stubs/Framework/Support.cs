// Stand-in for the ERP client framework's session, server connection, strings and error display.
// The session stands for the signed-in connection to the application server: it loads the server's
// data file, and the in-process server (stubs/Server) works on it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Core
{
    public class Session
    {
        public Session(string dataFile)
        {
            Server = new Erp.Proxy.ServerData(dataFile);
        }

        internal Erp.Proxy.ServerData Server { get; }
    }
}

namespace Epicor.ServiceModel.Channels
{
    public abstract class ImplBase<TContract>
    {
        protected ImplBase(Ice.Core.Session session)
        {
            Session = session;
        }

        public static string UriPath => typeof(TContract).FullName;

        protected Ice.Core.Session Session { get; }
    }
}

namespace Ice.Lib.Framework
{
    public static class WCFServiceSupport
    {
        /// <summary>Creates the in-process server object over the session.</summary>
        public static T CreateImpl<T>(Ice.Core.Session session, string uriPath) => (T)Activator.CreateInstance(typeof(T), session);
    }

    /// <summary>An error whose message was shown already.</summary>
    public class UIException : Exception { }

    public static class ExceptionBox
    {
        /// <summary>
        /// A message box while the program runs its message loop, else the message on standard error.
        /// Mono clears MessageLoop when a modal loop ends, so a visible form counts as a running loop too.
        /// </summary>
        public static void Show(Exception ex)
        {
            if (Application.MessageLoop || Application.OpenForms.Cast<Form>().Any(f => f.Visible))
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                Console.Error.WriteLine(ex.Message);
        }
    }
}

namespace Ice.Lib
{
    public static class EpiString
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            ["retrievingData"] = "Retrieving data...",
            ["invalidSender"] = "The sender has no session: sign in first.",
        };

        public static string GetString(string key) => texts.TryGetValue(key, out string text) ? text : key;
    }
}

// Namespaces that the project's using lines name and from which it uses nothing.
namespace Ice.Common.BusinessWorkflow { internal class Unused { } }
namespace Ice.UI.FormFunctions { internal class Unused { } }
namespace Ice.Lib.BpmDesigner { internal class Unused { } }
namespace Ice.Lib.Verification { internal class Unused { } }
namespace Ice.Bpm { internal class Unused { } }
namespace Erp.Timer { internal class Unused { } }
