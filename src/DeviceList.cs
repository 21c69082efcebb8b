/*
 * Holds one Modbus slave slot (current address, default address, enable flag) and a static table
 * of ten slots preset to addresses 1 to 10, all disabled. Both setters accept only 1 to
 * SsiThread.LAST_MODBUS_ADDRESS and store 0 for anything else.
 */
namespace SmartExplorer
{
	class DeviceList
	{

		public byte byModbusAddress=1;
		public byte byDefaultModbusAddress=1;	
		public bool boEnable=false;

		public DeviceList(byte byaddress,byte bydefaultaddress, bool boenable)
		{
			SetDefaultAddress(bydefaultaddress);
			SetModbusAddress(byaddress,boenable);
		}
	
		public void SetDefaultAddress(byte bydefaultaddress)
		{
			if ((bydefaultaddress>0)&&(bydefaultaddress<=SsiThread.LAST_MODBUS_ADDRESS))
				{
					byDefaultModbusAddress=bydefaultaddress;
			}
			else
			{
				byDefaultModbusAddress=0;
			}
		}

		public void SetModbusAddress(byte byaddress, bool boenable)
		{
			if ((byaddress>0)&&(byaddress<=SsiThread.LAST_MODBUS_ADDRESS))
				{
				byModbusAddress=byaddress;
				boEnable=boenable;
			}
			else
			{
				// An out-of-range address also forces the slot disabled, so the boenable argument
				// is ignored in that case.
				byModbusAddress=0;
				boEnable=false;
			}
		}

		// default device list
		public static DeviceList[] Item = new DeviceList[]
		{	
		      new DeviceList(1,1,false),new DeviceList(2,2,false),new DeviceList(3,3,false),new DeviceList(4,4,false),new DeviceList(5,5,false),
			  new DeviceList(6,6,false),new DeviceList(7,7,false),new DeviceList(8,8,false),new DeviceList(9,9,false),new DeviceList(10,10,false)
		}; 
	}
}
