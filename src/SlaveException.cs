using System;

namespace  SmartExplorer
{
	/// <summary>
	/// The exception that is thrown when a slave device responds with an exception reply.
	/// </summary>
	public class SlaveException : Exception
	{
		#region Constants
		/// <summary>
		/// These name constants are not referenced by the members shown.
		/// </summary>
		private const string SlaveAddressPropertyName = "SlaveAdress";
		private const string FunctionCodePropertyName = "FunctionCode";
		private const string SlaveExceptionCodePropertyName = "SlaveExceptionCode";
		#endregion


		#region Fields (4) 

		// Holds the slave adress.
		private byte bySlaveAddress = 0;
		// Holds the function code.
		private eModbusCommands byFunctionCode = eModbusCommands.InvalidModusFunction;
		// Holds the exception code.
		private eModbusError byExceptionCode = eModbusError.SUCCESS;
		// The exception message string
		private string strMessage = "";

		#endregion Fields 

		#region Constructors (2) 

		/// <summary>
		/// Creates an empty instance of the 
		/// <see cref="SlaveException">ModbusSlaveException</see> class.
		/// </summary>
		public SlaveException()
		{
		}

		/// <summary>
		/// Creates an instance of the 
		/// <see cref="SlaveException">ModbusSlaveException</see> class.
		/// </summary>
		/// <param name="slaveAddress">The address of the slave that has thrown the exception.</param>
		/// <param name="functionCode">The function code that was acknowledged.</param>
		/// <param name="exceptionCode">The exception code from the slave.</param>
		internal SlaveException(byte slaveAddress, eModbusCommands functionCode, eModbusError exceptionCode)
		{
			// The text is built once here. The parameterless constructor leaves the message empty
			// and the exception code as SUCCESS.
			strMessage = "Modbus Device " + slaveAddress.ToString() + " function code " + functionCode.ToString() + " returned " + ModbusErrorString.LookupModbusErrorMessage(exceptionCode);
			byFunctionCode = functionCode;
			bySlaveAddress = slaveAddress;
			byExceptionCode = exceptionCode;
		}

		#endregion Constructors 

		#region Properties (4) 

		/// <summary>
		/// Gets the function code that was sent.
		/// </summary>
		public byte FunctionCode
		{
			get
			{
				// The function and exception codes are stored as enums and returned as their byte
				// values.
				return (byte)byFunctionCode;
			}
		}

		/// <summary>
		/// Gets the address of the slave that threw this exception.
		/// </summary>
		public byte SlaveAddress
		{
			get
			{
				return bySlaveAddress;
			}
		}

		/// <summary>
		/// Gets the exception code sent by the slave.
		/// </summary>
		public byte SlaveExceptionCode
		{
			get
			{
				return (byte)byExceptionCode;
			}
		}

		/// <summary>
		/// Gets a message that describes the current exception
		/// </summary>
		/// <value>Exception messages</value>
		public override string Message { get { return strMessage; } }

		#endregion Properties 

	}
}
