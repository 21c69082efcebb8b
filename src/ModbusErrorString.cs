/*
 * Maps each eModbusError code to a display message through a static table that
 * LookupModbusErrorMessage searches from the top. The first entry whose code matches wins, SUCCESS
 * maps to an empty string, and a code absent from the table yields "Unknown".
 */
using System.Windows.Forms;
using System.IO;

namespace SmartExplorer
{
	// this class holds all the variables for an Modbus Error message
	public class ModbusErrorString
	{
		public eModbusError ErrorCodeID=eModbusError.SUCCESS;
		public string strErrorMessage="";

		public ModbusErrorString(eModbusError error, string strerrmsg)
		{
			ErrorCodeID=error;
			strErrorMessage=strerrmsg;
		}

		/// <summary>
		/// The null check matters because ModbusErrorStrings is a public, writable static field;
		/// with a null table every code reports "Unknown".
		/// </summary>
		public static string LookupModbusErrorMessage(eModbusError type)
		{
			if (ModbusErrorStrings!=null)
			{
				foreach (ModbusErrorString it in ModbusErrorStrings)
				{
					if (it.ErrorCodeID == type)
					{
						return (it.strErrorMessage);
					}
				}
			}
			return ("Unknown");
		} 

		/// <summary>
		/// A new eModbusError value needs an entry here, or its lookup falls back to "Unknown";
		/// with duplicate codes only the earlier entry is ever returned.
		/// </summary>
		public static ModbusErrorString[] ModbusErrorStrings =new ModbusErrorString[]
					{
						new ModbusErrorString( eModbusError.SUCCESS,""),
						new ModbusErrorString( eModbusError.ILLEGAL_FUNCTION,"Illegal Function"),
						new ModbusErrorString( eModbusError.ILLEGAL_DATA_ADDRESS,"Illegal Data Address"),
						new ModbusErrorString( eModbusError.ILLEGAL_DATA_VALUE,"Illegal Data Value"),
						new ModbusErrorString( eModbusError.SLAVE_DEVICE_FAILURE,"Slave Device Failure"),
						new ModbusErrorString( eModbusError.ACKNOWLEDGE,"Acknowledge"),
						new ModbusErrorString( eModbusError.SLAVE_DEVICE_BUSY,"Slave Device Busy"),
						new ModbusErrorString( eModbusError.MEMORY_PARITY_ERROR,"Memory Parity Error"),
						new ModbusErrorString( eModbusError.GATEWAY_PATH_UNAVAILABLE,"Gateway Path Unavailable"),
						new ModbusErrorString( eModbusError.GATEWAY_TARGET_FAILED_RESPOND,"Gateway Target Failed Respond"),
						new ModbusErrorString( eModbusError.REQUEST_FAILED,"Request Failed"),
						new ModbusErrorString( eModbusError.PORT_NOT_OPEN,"Port Not Open"),
						new ModbusErrorString( eModbusError.REQUEST_TIMED_OUT,"Request Timed out"),
						new ModbusErrorString( eModbusError.NOT_COMPLETED,"Not completed"),

					}; 

	}
}
