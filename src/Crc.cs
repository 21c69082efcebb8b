using System;

namespace SmartExplorer
{
	public class Crc
	{
		/// <summary>
		/// Modbus RTU CRC-16 (polynomial 0xA001 reflected, start value 0xFFFF) over the first
		/// count bytes of buffer.
		/// </summary>
		public static UInt16 GetCrc16(byte[] buffer, ushort count)
		{
			UInt16 crc = 0xffff;
			for (int index = 0; index < count; index++)
			{
				crc ^= buffer[index];
				for (int bit = 0; bit < 8; bit++)
				{
					if ((crc & 0x0001) != 0)
						crc = (UInt16)((crc >> 1) ^ 0xa001);
					else
						crc >>= 1;
				}
			}
			return crc;
		}
	}
}
