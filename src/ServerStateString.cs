/*
 * Pairs each eServerState with a long status message and a short label, and offers two lookups
 * that scan the private table for the first matching state. The label lookup falls back to
 * lowercase "unknown", the message lookup to "Unknown", so callers comparing against these
 * fallbacks must use the matching case.
 */
using System.Windows.Forms;

namespace SmartExplorer
{
	// this class holds the texts for a modbus server state
	public class ServerStateString
	{
		public eServerState ServerState;
		// these are used to lookup configuration file data and in statusbar
		public string strServerStateText;
		/// <summary>
		/// Short tag such as "ONLINE" or "ERROR"; the longer sentence lives in strServerStateText.
		/// </summary>
		public string strServerStateLabel;

		public ServerStateString(eServerState state, string strdescription,string strlabel)
		{
			ServerState				=state;
			strServerStateText		=strdescription;
			strServerStateLabel		=strlabel;
		}

		// return the data label
		public static string LookupServerStateLabel(eServerState state)
		{
			if (ServerStateNames==null) return("unknown");
			
			foreach(ServerStateString it in ServerStateNames)
				{
				if (it.ServerState == state)
				{
					return(it.strServerStateLabel);
				}
			}
			return("unknown");
		}

		// return the data desciption
		public static string LookupServerStateMessage(eServerState state)
		{
			if (ServerStateNames!=null)
				{
					foreach(ServerStateString it in ServerStateNames)
					{
						if (it.ServerState == state)
						{
							return(it.strServerStateText);
						}
					}
				}
				return("Unknown");
		}

		/// <summary>
		/// EXPLORE_DEVICES is the state reported as ONLINE with the ready message. A state missing
		/// from this table makes both lookups return their fallback text.
		/// </summary>
		private static ServerStateString[] ServerStateNames  =new ServerStateString[]
																{
																	new ServerStateString(eServerState.OFFLINE,	"The modbus server is closed","OFFLINE"),
																	new ServerStateString(eServerState.OPEN_PORT, "Starting modbus server..", "BUSY"),
																	new ServerStateString(eServerState.RESET_EXPLORER, "Resetting device explorer..", "RESET"),
																	new ServerStateString(eServerState.EXPLORE_DEVICES, "The modbus server is ready", "ONLINE"),
																	new ServerStateString(eServerState.CLOSE_PORT, "Closing modbus server..", "CLOSED"),
																	new ServerStateString(eServerState.ERROR,		"The modbus server failed. Press Setup Connection and try again..","ERROR"),
																}; 
		}
}
