// Stand-in for the client shell: opens a session on the in-memory application server, starts the
// petty-cash post launch, hands it the command line (cash desk, reference number, batch date) and
// runs the window.
using System;
using System.Globalization;
using System.Windows.Forms;
using Epicor.ServiceModel.Channels;
using Erp.Contracts;
using Ice.Core;
using Ice.Lib.App;
using StandIn.Server;

namespace StandIn.Shell
{
    public static class Shell
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(Start(new PettyCashPostService(), args).lForm);
        }

        public static Launch Start(PettyCashPostService service, string[] args)
        {
            AppServer server = new AppServer();
            server.Host(ImplBase<PettyCashPostSvcContract>.UriPath, service);
            Launch launch = new Launch();
            launch.Session = new Session(server);
            launch.Startup();
            if (args.Length == 3)
            {
                Erp.UI.Proc.PettyCashPost.Transaction trans = (Erp.UI.Proc.PettyCashPost.Transaction)launch.lTrans;
                trans.CashDeskID = args[0];
                trans.ReferenceNum = int.Parse(args[1], CultureInfo.InvariantCulture);
                trans.BatchDate = DateTime.Parse(args[2], CultureInfo.InvariantCulture);
            }
            return launch;
        }
    }
}
