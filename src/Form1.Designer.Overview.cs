using System;
using System.Drawing;
using System.Windows.Forms;

namespace SmartExplorer
{
    public partial class Form1: Form
    {
        #region Windows-Forms erzeugt
        
        //'Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich
        //Sie kann mit dem Windows Form-Designer modifiziert werden.
        //Verwenden Sie nicht den Code-Editor zum Modifizieren.
        private void  InitializeComponentPart2()
		{
			SensorData1Text01.Name = "SensorData1Text01";
			SensorData1Text01.Padding = new Padding(5, 0, 0, 0);
			SensorData1Text01.Size = new Size(101, 25);
			SensorData1Text01.TabIndex = 19;
			SensorData1Text01.Text = "-/-";
			SensorData1Text01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceStatus01.AutoSize = true;
			DeviceStatus01.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceStatus01.SetBounds(297, 75, 235, 25);
			DeviceStatus01.Name = "DeviceStatus01";
			DeviceStatus01.Padding = new Padding(5, 0, 0, 0);
			DeviceStatus01.TabIndex = 18;
			DeviceStatus01.Text = "-/-";
			DeviceStatus01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceType01.AutoSize = true;
			DeviceType01.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceType01.SetBounds(172, 75, 119, 25);
			DeviceType01.Name = "DeviceType01";
			DeviceType01.Padding = new Padding(5, 0, 0, 0);
			DeviceType01.TabIndex = 17;
			DeviceType01.Text = "-/-";
			DeviceType01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			ModbusAddress01.AutoSize = true;
			ModbusAddress01.Dock = System.Windows.Forms.DockStyle.Fill;
			ModbusAddress01.SetBounds(56, 75, 110, 25);
			ModbusAddress01.Name = "ModbusAddress01";
			ModbusAddress01.Padding = new Padding(5, 0, 0, 0);
			ModbusAddress01.TabIndex = 16;
			ModbusAddress01.Text = "-/-";
			ModbusAddress01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			LabelExtVolt.AutoSize = true;
			LabelExtVolt.BackColor = System.Drawing.SystemColors.ControlLight;
			LabelExtVolt.Dock = System.Windows.Forms.DockStyle.Fill;
			LabelExtVolt.SetBounds(823, 0, 70, 75);
			LabelExtVolt.Name = "LabelExtVolt";
			LabelExtVolt.Padding = new Padding(5, 0, 0, 0);
			LabelExtVolt.TabIndex = 7;
			LabelExtVolt.Text = "Power\r\nVolt";
			LabelExtVolt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			LabelSensorData3.AutoSize = true;
			LabelSensorData3.BackColor = System.Drawing.SystemColors.ControlLight;
			LabelSensorData3.Dock = System.Windows.Forms.DockStyle.Fill;
			LabelSensorData3.SetBounds(752, 0, 65, 75);
			LabelSensorData3.Name = "LabelSensorData3";
			LabelSensorData3.Padding = new Padding(5, 0, 0, 0);
			LabelSensorData3.TabIndex = 6;
			LabelSensorData3.Text = "Status";
			LabelSensorData3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			LabelSensorData2.AutoSize = true;
			LabelSensorData2.BackColor = System.Drawing.SystemColors.ControlLight;
			LabelSensorData2.Dock = System.Windows.Forms.DockStyle.Fill;
			LabelSensorData2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			LabelSensorData2.SetBounds(645, 0, 101, 75);
			LabelSensorData2.Name = "LabelSensorData2";
			LabelSensorData2.Padding = new Padding(2, 0, 0, 0);
			LabelSensorData2.TabIndex = 5;
			LabelSensorData2.Tag = "";
			LabelSensorData2.Text = "Soiling ratio\r\nSensor 2";
			LabelSensorData2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			LabelSensorData1.AutoSize = true;
			LabelSensorData1.BackColor = System.Drawing.SystemColors.ControlLight;
			LabelSensorData1.Dock = System.Windows.Forms.DockStyle.Fill;
			LabelSensorData1.SetBounds(538, 0, 101, 75);
			LabelSensorData1.Name = "LabelSensorData1";
			LabelSensorData1.Padding = new Padding(2, 0, 0, 0);
			LabelSensorData1.TabIndex = 4;
			LabelSensorData1.Text = "Soiling ratio\r\nSensor 1";
			LabelSensorData1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			LabelDeviceStatus.AutoSize = true;
			LabelDeviceStatus.BackColor = System.Drawing.SystemColors.ControlLight;
			LabelDeviceStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			LabelDeviceStatus.SetBounds(297, 0, 235, 75);
			LabelDeviceStatus.Name = "LabelDeviceStatus";
			LabelDeviceStatus.Padding = new Padding(5, 0, 0, 0);
			LabelDeviceStatus.TabIndex = 3;
			LabelDeviceStatus.Text = "Communication Status";
			LabelDeviceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			LabelDeviceType.AutoSize = true;
			LabelDeviceType.BackColor = System.Drawing.SystemColors.ControlLight;
			LabelDeviceType.Dock = System.Windows.Forms.DockStyle.Fill;
			LabelDeviceType.SetBounds(172, 0, 119, 75);
			LabelDeviceType.Name = "LabelDeviceType";
			LabelDeviceType.Padding = new Padding(5, 0, 0, 0);
			LabelDeviceType.TabIndex = 2;
			LabelDeviceType.Text = "Type";
			LabelDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			LabelModbusID.AutoSize = true;
			LabelModbusID.BackColor = System.Drawing.SystemColors.ControlLight;
			LabelModbusID.Dock = System.Windows.Forms.DockStyle.Fill;
			LabelModbusID.SetBounds(56, 0, 110, 75);
			LabelModbusID.Name = "LabelModbusID";
			LabelModbusID.Padding = new Padding(5, 0, 0, 0);
			LabelModbusID.TabIndex = 1;
			LabelModbusID.Text = "Serial Nr.";
			LabelModbusID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			LabelDeviceNr.AutoSize = true;
			LabelDeviceNr.BackColor = System.Drawing.SystemColors.ControlLight;
			LabelDeviceNr.Dock = System.Windows.Forms.DockStyle.Fill;
			LabelDeviceNr.SetBounds(3, 0, 47, 75);
			LabelDeviceNr.Name = "LabelDeviceNr";
			LabelDeviceNr.Padding = new Padding(5, 0, 0, 0);
			LabelDeviceNr.TabIndex = 0;
			LabelDeviceNr.Text = "Id";
			LabelDeviceNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceNumber01.AutoSize = true;
			DeviceNumber01.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceNumber01.Font = new Font("Tahoma", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
			DeviceNumber01.ForeColor = System.Drawing.Color.Blue;
			DeviceNumber01.SetBounds(3, 75, 47, 25);
			DeviceNumber01.Name = "DeviceNumber01";
			DeviceNumber01.Padding = new Padding(5, 0, 0, 0);
			DeviceNumber01.TabIndex = 8;
			DeviceNumber01.Text = "-/-";
			DeviceNumber01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			DeviceNumber01.Click += new EventHandler(DeviceNumber01_Click);

			DeviceNumber02.AutoSize = true;
			DeviceNumber02.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceNumber02.Font = new Font("Tahoma", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
			DeviceNumber02.ForeColor = System.Drawing.Color.Blue;
			DeviceNumber02.SetBounds(3, 100, 47, 25);
			DeviceNumber02.Name = "DeviceNumber02";
			DeviceNumber02.Padding = new Padding(5, 0, 0, 0);
			DeviceNumber02.TabIndex = 23;
			DeviceNumber02.Text = "-/-";
			DeviceNumber02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			DeviceNumber02.Click += new EventHandler(DeviceNumber01_Click);

			ModbusAddress02.AutoSize = true;
			ModbusAddress02.Dock = System.Windows.Forms.DockStyle.Fill;
			ModbusAddress02.SetBounds(56, 100, 110, 25);
			ModbusAddress02.Name = "ModbusAddress02";
			ModbusAddress02.Padding = new Padding(5, 0, 0, 0);
			ModbusAddress02.TabIndex = 31;
			ModbusAddress02.Text = "-/-";
			ModbusAddress02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceType02.AutoSize = true;
			DeviceType02.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceType02.SetBounds(172, 100, 119, 25);
			DeviceType02.Name = "DeviceType02";
			DeviceType02.Padding = new Padding(5, 0, 0, 0);
			DeviceType02.TabIndex = 32;
			DeviceType02.Text = "-/-";
			DeviceType02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceStatus02.AutoSize = true;
			DeviceStatus02.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceStatus02.SetBounds(297, 100, 235, 25);
			DeviceStatus02.Name = "DeviceStatus02";
			DeviceStatus02.Padding = new Padding(5, 0, 0, 0);
			DeviceStatus02.TabIndex = 33;
			DeviceStatus02.Text = "-/-";
			DeviceStatus02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData1Text02.AutoSize = true;
			SensorData1Text02.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData1Text02.SetBounds(538, 100, 101, 25);
			SensorData1Text02.Name = "SensorData1Text02";
			SensorData1Text02.Padding = new Padding(5, 0, 0, 0);
			SensorData1Text02.TabIndex = 34;
			SensorData1Text02.Text = "-/-";
			SensorData1Text02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData2Text02.AutoSize = true;
			SensorData2Text02.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData2Text02.SetBounds(645, 100, 101, 25);
			SensorData2Text02.Name = "SensorData2Text02";
			SensorData2Text02.Padding = new Padding(5, 0, 0, 0);
			SensorData2Text02.TabIndex = 35;
			SensorData2Text02.Text = "-/-";
			SensorData2Text02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData3Text02.AutoSize = true;
			SensorData3Text02.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData3Text02.SetBounds(752, 100, 65, 25);
			SensorData3Text02.Name = "SensorData3Text02";
			SensorData3Text02.Padding = new Padding(5, 0, 0, 0);
			SensorData3Text02.TabIndex = 36;
			SensorData3Text02.Text = "-/-";
			SensorData3Text02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData4Text02.AutoSize = true;
			SensorData4Text02.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData4Text02.SetBounds(823, 100, 70, 25);
			SensorData4Text02.Name = "SensorData4Text02";
			SensorData4Text02.Padding = new Padding(5, 0, 0, 0);
			SensorData4Text02.TabIndex = 37;
			SensorData4Text02.Text = "-/-";
			SensorData4Text02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceNumber03.AutoSize = true;
			DeviceNumber03.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceNumber03.Font = new Font("Tahoma", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
			DeviceNumber03.ForeColor = System.Drawing.Color.Blue;
			DeviceNumber03.SetBounds(3, 125, 47, 25);
			DeviceNumber03.Name = "DeviceNumber03";
			DeviceNumber03.Padding = new Padding(5, 0, 0, 0);
			DeviceNumber03.TabIndex = 38;
			DeviceNumber03.Text = "-/-";
			DeviceNumber03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			DeviceNumber03.Click += new EventHandler(DeviceNumber01_Click);

			ModbusAddress03.AutoSize = true;
			ModbusAddress03.Dock = System.Windows.Forms.DockStyle.Fill;
			ModbusAddress03.SetBounds(56, 125, 110, 25);
			ModbusAddress03.Name = "ModbusAddress03";
			ModbusAddress03.Padding = new Padding(5, 0, 0, 0);
			ModbusAddress03.TabIndex = 39;
			ModbusAddress03.Text = "-/-";
			ModbusAddress03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceType03.AutoSize = true;
			DeviceType03.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceType03.SetBounds(172, 125, 119, 25);
			DeviceType03.Name = "DeviceType03";
			DeviceType03.Padding = new Padding(5, 0, 0, 0);
			DeviceType03.TabIndex = 40;
			DeviceType03.Text = "-/-";
			DeviceType03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceStatus03.AutoSize = true;
			DeviceStatus03.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceStatus03.SetBounds(297, 125, 235, 25);
			DeviceStatus03.Name = "DeviceStatus03";
			DeviceStatus03.Padding = new Padding(5, 0, 0, 0);
			DeviceStatus03.TabIndex = 41;
			DeviceStatus03.Text = "-/-";
			DeviceStatus03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData1Text03.AutoSize = true;
			SensorData1Text03.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData1Text03.SetBounds(538, 125, 101, 25);
			SensorData1Text03.Name = "SensorData1Text03";
			SensorData1Text03.Padding = new Padding(5, 0, 0, 0);
			SensorData1Text03.TabIndex = 42;
			SensorData1Text03.Text = "-/-";
			SensorData1Text03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData2Text03.AutoSize = true;
			SensorData2Text03.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData2Text03.SetBounds(645, 125, 101, 25);
			SensorData2Text03.Name = "SensorData2Text03";
			SensorData2Text03.Padding = new Padding(5, 0, 0, 0);
			SensorData2Text03.TabIndex = 43;
			SensorData2Text03.Text = "-/-";
			SensorData2Text03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData3Text03.AutoSize = true;
			SensorData3Text03.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData3Text03.SetBounds(752, 125, 65, 25);
			SensorData3Text03.Name = "SensorData3Text03";
			SensorData3Text03.Padding = new Padding(5, 0, 0, 0);
			SensorData3Text03.TabIndex = 44;
			SensorData3Text03.Text = "-/-";
			SensorData3Text03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData4Text03.AutoSize = true;
			SensorData4Text03.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData4Text03.SetBounds(823, 125, 70, 25);
			SensorData4Text03.Name = "SensorData4Text03";
			SensorData4Text03.Padding = new Padding(5, 0, 0, 0);
			SensorData4Text03.TabIndex = 45;
			SensorData4Text03.Text = "-/-";
			SensorData4Text03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DevicelNumber04.AutoSize = true;
			DevicelNumber04.Dock = System.Windows.Forms.DockStyle.Fill;
			DevicelNumber04.Font = new Font("Tahoma", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
			DevicelNumber04.ForeColor = System.Drawing.Color.Blue;
			DevicelNumber04.SetBounds(3, 150, 47, 25);
			DevicelNumber04.Name = "DevicelNumber04";
			DevicelNumber04.Padding = new Padding(5, 0, 0, 0);
			DevicelNumber04.TabIndex = 46;
			DevicelNumber04.Text = "-/-";
			DevicelNumber04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			DevicelNumber04.Click += new EventHandler(DeviceNumber01_Click);

			ModbusAddress04.AutoSize = true;
			ModbusAddress04.Dock = System.Windows.Forms.DockStyle.Fill;
			ModbusAddress04.SetBounds(56, 150, 110, 25);
			ModbusAddress04.Name = "ModbusAddress04";
			ModbusAddress04.Padding = new Padding(5, 0, 0, 0);
			ModbusAddress04.TabIndex = 47;
			ModbusAddress04.Text = "-/-";
			ModbusAddress04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceType04.AutoSize = true;
			DeviceType04.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceType04.SetBounds(172, 150, 119, 25);
			DeviceType04.Name = "DeviceType04";
			DeviceType04.Padding = new Padding(5, 0, 0, 0);
			DeviceType04.TabIndex = 48;
			DeviceType04.Text = "-/-";
			DeviceType04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceStatus04.AutoSize = true;
			DeviceStatus04.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceStatus04.SetBounds(297, 150, 235, 25);
			DeviceStatus04.Name = "DeviceStatus04";
			DeviceStatus04.Padding = new Padding(5, 0, 0, 0);
			DeviceStatus04.TabIndex = 49;
			DeviceStatus04.Text = "-/-";
			DeviceStatus04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData1Text04.AutoSize = true;
			SensorData1Text04.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData1Text04.SetBounds(538, 150, 101, 25);
			SensorData1Text04.Name = "SensorData1Text04";
			SensorData1Text04.Padding = new Padding(5, 0, 0, 0);
			SensorData1Text04.TabIndex = 50;
			SensorData1Text04.Text = "-/-";
			SensorData1Text04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData2Text04.AutoSize = true;
			SensorData2Text04.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData2Text04.SetBounds(645, 150, 101, 25);
			SensorData2Text04.Name = "SensorData2Text04";
			SensorData2Text04.Padding = new Padding(5, 0, 0, 0);
			SensorData2Text04.TabIndex = 51;
			SensorData2Text04.Text = "-/-";
			SensorData2Text04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData3Text04.AutoSize = true;
			SensorData3Text04.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData3Text04.SetBounds(752, 150, 65, 25);
			SensorData3Text04.Name = "SensorData3Text04";
			SensorData3Text04.Padding = new Padding(5, 0, 0, 0);
			SensorData3Text04.TabIndex = 52;
			SensorData3Text04.Text = "-/-";
			SensorData3Text04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData4Text04.AutoSize = true;
			SensorData4Text04.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData4Text04.SetBounds(823, 150, 70, 25);
			SensorData4Text04.Name = "SensorData4Text04";
			SensorData4Text04.Padding = new Padding(5, 0, 0, 0);
			SensorData4Text04.TabIndex = 53;
			SensorData4Text04.Text = "-/-";
			SensorData4Text04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceNumber05.AutoSize = true;
			DeviceNumber05.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceNumber05.Font = new Font("Tahoma", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
			DeviceNumber05.ForeColor = System.Drawing.Color.Blue;
			DeviceNumber05.SetBounds(3, 175, 47, 25);
			DeviceNumber05.Name = "DeviceNumber05";
			DeviceNumber05.Padding = new Padding(5, 0, 0, 0);
			DeviceNumber05.TabIndex = 54;
			DeviceNumber05.Text = "-/-";
			DeviceNumber05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			DeviceNumber05.Click += new EventHandler(DeviceNumber01_Click);

			ModbusAddress05.AutoSize = true;
			ModbusAddress05.Dock = System.Windows.Forms.DockStyle.Fill;
			ModbusAddress05.SetBounds(56, 175, 110, 25);
			ModbusAddress05.Name = "ModbusAddress05";
			ModbusAddress05.Padding = new Padding(5, 0, 0, 0);
			ModbusAddress05.TabIndex = 55;
			ModbusAddress05.Text = "-/-";
			ModbusAddress05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceType05.AutoSize = true;
			DeviceType05.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceType05.SetBounds(172, 175, 119, 25);
			DeviceType05.Name = "DeviceType05";
			DeviceType05.Padding = new Padding(5, 0, 0, 0);
			DeviceType05.TabIndex = 56;
			DeviceType05.Text = "-/-";
			DeviceType05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceStatus05.AutoSize = true;
			DeviceStatus05.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceStatus05.SetBounds(297, 175, 235, 25);
			DeviceStatus05.Name = "DeviceStatus05";
			DeviceStatus05.Padding = new Padding(5, 0, 0, 0);
			DeviceStatus05.TabIndex = 57;
			DeviceStatus05.Text = "-/-";
			DeviceStatus05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData1Text05.AutoSize = true;
			SensorData1Text05.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData1Text05.SetBounds(538, 175, 101, 25);
			SensorData1Text05.Name = "SensorData1Text05";
			SensorData1Text05.Padding = new Padding(5, 0, 0, 0);
			SensorData1Text05.TabIndex = 58;
			SensorData1Text05.Text = "-/-";
			SensorData1Text05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData2Text05.AutoSize = true;
			SensorData2Text05.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData2Text05.SetBounds(645, 175, 101, 25);
			SensorData2Text05.Name = "SensorData2Text05";
			SensorData2Text05.Padding = new Padding(5, 0, 0, 0);
			SensorData2Text05.TabIndex = 59;
			SensorData2Text05.Text = "-/-";
			SensorData2Text05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData3Text05.AutoSize = true;
			SensorData3Text05.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData3Text05.SetBounds(752, 175, 65, 25);
			SensorData3Text05.Name = "SensorData3Text05";
			SensorData3Text05.Padding = new Padding(5, 0, 0, 0);
			SensorData3Text05.TabIndex = 60;
			SensorData3Text05.Text = "-/-";
			SensorData3Text05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData4Text05.AutoSize = true;
			SensorData4Text05.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData4Text05.SetBounds(823, 175, 70, 25);
			SensorData4Text05.Name = "SensorData4Text05";
			SensorData4Text05.Padding = new Padding(5, 0, 0, 0);
			SensorData4Text05.TabIndex = 61;
			SensorData4Text05.Text = "-/-";
			SensorData4Text05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceNumber06.AutoSize = true;
			DeviceNumber06.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceNumber06.Font = new Font("Tahoma", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
			DeviceNumber06.ForeColor = System.Drawing.Color.Blue;
			DeviceNumber06.SetBounds(3, 200, 47, 25);
			DeviceNumber06.Name = "DeviceNumber06";
			DeviceNumber06.Padding = new Padding(5, 0, 0, 0);
			DeviceNumber06.TabIndex = 60;
			DeviceNumber06.Text = "-/-";
			DeviceNumber06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			DeviceNumber06.Click += new EventHandler(DeviceNumber01_Click);

			ModbusAddress06.AutoSize = true;
			ModbusAddress06.Dock = System.Windows.Forms.DockStyle.Fill;
			ModbusAddress06.SetBounds(56, 200, 110, 25);
			ModbusAddress06.Name = "ModbusAddress06";
			ModbusAddress06.Padding = new Padding(5, 0, 0, 0);
			ModbusAddress06.TabIndex = 62;
			ModbusAddress06.Text = "-/-";
			ModbusAddress06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceType06.AutoSize = true;
			DeviceType06.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceType06.SetBounds(172, 200, 119, 25);
			DeviceType06.Name = "DeviceType06";
			DeviceType06.Padding = new Padding(5, 0, 0, 0);
			DeviceType06.TabIndex = 63;
			DeviceType06.Text = "-/-";
			DeviceType06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceStatus06.AutoSize = true;
			DeviceStatus06.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceStatus06.SetBounds(297, 200, 235, 25);
			DeviceStatus06.Name = "DeviceStatus06";
			DeviceStatus06.Padding = new Padding(5, 0, 0, 0);
			DeviceStatus06.TabIndex = 64;
			DeviceStatus06.Text = "-/-";
			DeviceStatus06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData1Text06.AutoSize = true;
			SensorData1Text06.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData1Text06.SetBounds(538, 200, 101, 25);
			SensorData1Text06.Name = "SensorData1Text06";
			SensorData1Text06.Padding = new Padding(5, 0, 0, 0);
			SensorData1Text06.TabIndex = 65;
			SensorData1Text06.Text = "-/-";
			SensorData1Text06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData2Text06.AutoSize = true;
			SensorData2Text06.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData2Text06.SetBounds(645, 200, 101, 25);
			SensorData2Text06.Name = "SensorData2Text06";
			SensorData2Text06.Padding = new Padding(5, 0, 0, 0);
			SensorData2Text06.TabIndex = 66;
			SensorData2Text06.Text = "-/-";
			SensorData2Text06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData3Text06.AutoSize = true;
			SensorData3Text06.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData3Text06.SetBounds(752, 200, 65, 25);
			SensorData3Text06.Name = "SensorData3Text06";
			SensorData3Text06.Padding = new Padding(5, 0, 0, 0);
			SensorData3Text06.TabIndex = 67;
			SensorData3Text06.Text = "-/-";
			SensorData3Text06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData4Text06.AutoSize = true;
			SensorData4Text06.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData4Text06.SetBounds(823, 200, 70, 25);
			SensorData4Text06.Name = "SensorData4Text06";
			SensorData4Text06.Padding = new Padding(5, 0, 0, 0);
			SensorData4Text06.TabIndex = 68;
			SensorData4Text06.Text = "-/-";
			SensorData4Text06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceNumber07.AutoSize = true;
			DeviceNumber07.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceNumber07.Font = new Font("Tahoma", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
			DeviceNumber07.ForeColor = System.Drawing.Color.Blue;
			DeviceNumber07.SetBounds(3, 225, 47, 25);
			DeviceNumber07.Name = "DeviceNumber07";
			DeviceNumber07.Padding = new Padding(5, 0, 0, 0);
			DeviceNumber07.TabIndex = 69;
			DeviceNumber07.Text = "-/-";
			DeviceNumber07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			DeviceNumber07.Click += new EventHandler(DeviceNumber01_Click);

			ModbusAddress07.AutoSize = true;
			ModbusAddress07.Dock = System.Windows.Forms.DockStyle.Fill;
			ModbusAddress07.SetBounds(56, 225, 110, 25);
			ModbusAddress07.Name = "ModbusAddress07";
			ModbusAddress07.Padding = new Padding(5, 0, 0, 0);
			ModbusAddress07.TabIndex = 70;
			ModbusAddress07.Text = "-/-";
			ModbusAddress07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceType07.AutoSize = true;
			DeviceType07.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceType07.SetBounds(172, 225, 119, 25);
			DeviceType07.Name = "DeviceType07";
			DeviceType07.Padding = new Padding(5, 0, 0, 0);
			DeviceType07.TabIndex = 71;
			DeviceType07.Text = "-/-";
			DeviceType07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceStatus07.AutoSize = true;
			DeviceStatus07.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceStatus07.SetBounds(297, 225, 235, 25);
			DeviceStatus07.Name = "DeviceStatus07";
			DeviceStatus07.Padding = new Padding(5, 0, 0, 0);
			DeviceStatus07.TabIndex = 72;
			DeviceStatus07.Text = "-/-";
			DeviceStatus07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData1Text07.AutoSize = true;
			SensorData1Text07.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData1Text07.SetBounds(538, 225, 101, 25);
			SensorData1Text07.Name = "SensorData1Text07";
			SensorData1Text07.Padding = new Padding(5, 0, 0, 0);
			SensorData1Text07.TabIndex = 73;
			SensorData1Text07.Text = "-/-";
			SensorData1Text07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData2Text07.AutoSize = true;
			SensorData2Text07.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData2Text07.SetBounds(645, 225, 101, 25);
			SensorData2Text07.Name = "SensorData2Text07";
			SensorData2Text07.Padding = new Padding(5, 0, 0, 0);
			SensorData2Text07.TabIndex = 74;
			SensorData2Text07.Text = "-/-";
			SensorData2Text07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData3Text07.AutoSize = true;
			SensorData3Text07.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData3Text07.SetBounds(752, 225, 65, 25);
			SensorData3Text07.Name = "SensorData3Text07";
			SensorData3Text07.Padding = new Padding(5, 0, 0, 0);
			SensorData3Text07.TabIndex = 75;
			SensorData3Text07.Text = "-/-";
			SensorData3Text07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData4Text07.AutoSize = true;
			SensorData4Text07.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData4Text07.SetBounds(823, 225, 70, 25);
			SensorData4Text07.Name = "SensorData4Text07";
			SensorData4Text07.Padding = new Padding(5, 0, 0, 0);
			SensorData4Text07.TabIndex = 76;
			SensorData4Text07.Text = "-/-";
			SensorData4Text07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceNumber08.AutoSize = true;
			DeviceNumber08.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceNumber08.Font = new Font("Tahoma", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
			DeviceNumber08.ForeColor = System.Drawing.Color.Blue;
			DeviceNumber08.SetBounds(3, 250, 47, 25);
			DeviceNumber08.Name = "DeviceNumber08";
			DeviceNumber08.Padding = new Padding(5, 0, 0, 0);
			DeviceNumber08.TabIndex = 77;
			DeviceNumber08.Text = "-/-";
			DeviceNumber08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			DeviceNumber08.Click += new EventHandler(DeviceNumber01_Click);

			ModbusAddress08.AutoSize = true;
			ModbusAddress08.Dock = System.Windows.Forms.DockStyle.Fill;
			ModbusAddress08.SetBounds(56, 250, 110, 25);
			ModbusAddress08.Name = "ModbusAddress08";
			ModbusAddress08.Padding = new Padding(5, 0, 0, 0);
			ModbusAddress08.TabIndex = 78;
			ModbusAddress08.Text = "-/-";
			ModbusAddress08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceType08.AutoSize = true;
			DeviceType08.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceType08.SetBounds(172, 250, 119, 25);
			DeviceType08.Name = "DeviceType08";
			DeviceType08.Padding = new Padding(5, 0, 0, 0);
			DeviceType08.TabIndex = 79;
			DeviceType08.Text = "-/-";
			DeviceType08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceStatus08.AutoSize = true;
			DeviceStatus08.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceStatus08.SetBounds(297, 250, 235, 25);
			DeviceStatus08.Name = "DeviceStatus08";
			DeviceStatus08.Padding = new Padding(5, 0, 0, 0);
			DeviceStatus08.TabIndex = 80;
			DeviceStatus08.Text = "-/-";
			DeviceStatus08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData1Text08.AutoSize = true;
			SensorData1Text08.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData1Text08.SetBounds(538, 250, 101, 25);
			SensorData1Text08.Name = "SensorData1Text08";
			SensorData1Text08.Padding = new Padding(5, 0, 0, 0);
			SensorData1Text08.TabIndex = 81;
			SensorData1Text08.Text = "-/-";
			SensorData1Text08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData2Text08.AutoSize = true;
			SensorData2Text08.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData2Text08.SetBounds(645, 250, 101, 25);
			SensorData2Text08.Name = "SensorData2Text08";
			SensorData2Text08.Padding = new Padding(5, 0, 0, 0);
			SensorData2Text08.TabIndex = 82;
			SensorData2Text08.Text = "-/-";
			SensorData2Text08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData3Text08.AutoSize = true;
			SensorData3Text08.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData3Text08.SetBounds(752, 250, 65, 25);
			SensorData3Text08.Name = "SensorData3Text08";
			SensorData3Text08.Padding = new Padding(5, 0, 0, 0);
			SensorData3Text08.TabIndex = 83;
			SensorData3Text08.Text = "-/-";
			SensorData3Text08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData4Text08.AutoSize = true;
			SensorData4Text08.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData4Text08.SetBounds(823, 250, 70, 25);
			SensorData4Text08.Name = "SensorData4Text08";
			SensorData4Text08.Padding = new Padding(5, 0, 0, 0);
			SensorData4Text08.TabIndex = 84;
			SensorData4Text08.Text = "-/-";
			SensorData4Text08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceNumber09.AutoSize = true;
			DeviceNumber09.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceNumber09.Font = new Font("Tahoma", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
			DeviceNumber09.ForeColor = System.Drawing.Color.Blue;
			DeviceNumber09.SetBounds(3, 275, 47, 25);
			DeviceNumber09.Name = "DeviceNumber09";
			DeviceNumber09.Padding = new Padding(5, 0, 0, 0);
			DeviceNumber09.TabIndex = 85;
			DeviceNumber09.Text = "-/-";
			DeviceNumber09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			DeviceNumber09.Click += new EventHandler(DeviceNumber01_Click);

			ModbusAddress09.AutoSize = true;
			ModbusAddress09.Dock = System.Windows.Forms.DockStyle.Fill;
			ModbusAddress09.SetBounds(56, 275, 110, 25);
			ModbusAddress09.Name = "ModbusAddress09";
			ModbusAddress09.Padding = new Padding(5, 0, 0, 0);
			ModbusAddress09.TabIndex = 86;
			ModbusAddress09.Text = "-/-";
			ModbusAddress09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceType09.AutoSize = true;
			DeviceType09.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceType09.SetBounds(172, 275, 119, 25);
			DeviceType09.Name = "DeviceType09";
			DeviceType09.Padding = new Padding(5, 0, 0, 0);
			DeviceType09.TabIndex = 87;
			DeviceType09.Text = "-/-";
			DeviceType09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceStatus09.AutoSize = true;
			DeviceStatus09.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceStatus09.SetBounds(297, 275, 235, 25);
			DeviceStatus09.Name = "DeviceStatus09";
			DeviceStatus09.Padding = new Padding(5, 0, 0, 0);
			DeviceStatus09.TabIndex = 88;
			DeviceStatus09.Text = "-/-";
			DeviceStatus09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData1Text09.AutoSize = true;
			SensorData1Text09.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData1Text09.SetBounds(538, 275, 101, 25);
			SensorData1Text09.Name = "SensorData1Text09";
			SensorData1Text09.Padding = new Padding(5, 0, 0, 0);
			SensorData1Text09.TabIndex = 89;
			SensorData1Text09.Text = "-/-";
			SensorData1Text09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData2Text09.AutoSize = true;
			SensorData2Text09.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData2Text09.SetBounds(645, 275, 101, 25);
			SensorData2Text09.Name = "SensorData2Text09";
			SensorData2Text09.Padding = new Padding(5, 0, 0, 0);
			SensorData2Text09.TabIndex = 90;
			SensorData2Text09.Text = "-/-";
			SensorData2Text09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData3Text09.AutoSize = true;
			SensorData3Text09.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData3Text09.SetBounds(752, 275, 65, 25);
			SensorData3Text09.Name = "SensorData3Text09";
			SensorData3Text09.Padding = new Padding(5, 0, 0, 0);
			SensorData3Text09.TabIndex = 91;
			SensorData3Text09.Text = "-/-";
			SensorData3Text09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SensorData4Text09.AutoSize = true;
			SensorData4Text09.Dock = System.Windows.Forms.DockStyle.Fill;
			SensorData4Text09.SetBounds(823, 275, 70, 25);
			SensorData4Text09.Name = "SensorData4Text09";
			SensorData4Text09.Padding = new Padding(5, 0, 0, 0);
			SensorData4Text09.TabIndex = 92;
			SensorData4Text09.Text = "-/-";
			SensorData4Text09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			DeviceNumber10.AutoSize = true;
			DeviceNumber10.Dock = System.Windows.Forms.DockStyle.Fill;
			DeviceNumber10.Font = new Font("Tahoma", 9F, FontStyle.Underline, GraphicsUnit.Point, 0);
			DeviceNumber10.ForeColor = System.Drawing.Color.Blue;
			DeviceNumber10.SetBounds(3, 300, 47, 25);
			DeviceNumber10.Name = "DeviceNumber10";
			DeviceNumber10.Padding = new Padding(5, 0, 0, 0);
			DeviceNumber10.TabIndex = 93;
			DeviceNumber10.Text = "-/-";
			DeviceNumber10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			DeviceNumber10.Click += new EventHandler(DeviceNumber01_Click);

			ModbusAddress10.AutoSize = true;
			ModbusAddress10.Dock = System.Windows.Forms.DockStyle.Fill;
			ModbusAddress10.SetBounds(56, 300, 110, 25);
			ModbusAddress10.Name = "ModbusAddress10";
			ModbusAddress10.Padding = new Padding(5, 0, 0, 0);
			ModbusAddress10.TabIndex = 101;
			ModbusAddress10.Text = "-/-";
			ModbusAddress10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			panel4.Controls.Add(label9);
            panel4.Dock = System.Windows.Forms.DockStyle.Top;
			panel4.SetBounds(0, 0, 896, 38);
			panel4.Name = "panel4";
			panel4.TabIndex = 3;

            label9.Dock = System.Windows.Forms.DockStyle.Top;
			label9.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label9.ForeColor = System.Drawing.SystemColors.HotTrack;
            label9.SetBounds(0, 0, 896, 38);
			label9.Name = "label9";
			label9.Padding = new Padding(5, 0, 0, 0);
			label9.TabIndex = 0;
			label9.Text = "EXPLORER OVERVIEW";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
			panel2.BackColor = System.Drawing.Color.Transparent;
			panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panel2.Controls.Add(PanelSelectApplication);
			panel2.Controls.Add(NordanixLogo);
			panel2.Controls.Add(NordanixLogo2);
			panel2.Controls.Add(NordanixLogo3);
			panel2.Controls.Add(NordanixLogo4);
			panel2.Controls.Add(NordanixLogo5);
			panel2.Controls.Add(SelectedParity);
			panel2.Controls.Add(SelectedBaudrate);
			panel2.Controls.Add(SelectedComPort);
			panel2.Controls.Add(panel8);
			panel2.Dock = System.Windows.Forms.DockStyle.Left;
            panel2.SetBounds(3, 3, 233, 519);
			panel2.Name = "panel2";
			panel2.TabIndex = 0;

			PanelSelectApplication.Controls.Add(OptionDoNothing);
			PanelSelectApplication.Controls.Add(OptionServiceLevel2);
			PanelSelectApplication.Controls.Add(OptionNormalOperation);
			PanelSelectApplication.Controls.Add(label1);
            PanelSelectApplication.Dock = System.Windows.Forms.DockStyle.Fill;
			PanelSelectApplication.SetBounds(0, 163, 229, 217);
			PanelSelectApplication.Name = "PanelSelectApplication";
			PanelSelectApplication.TabIndex = 5;

			OptionDoNothing.BackColor = System.Drawing.Color.PeachPuff;
			OptionDoNothing.Dock = System.Windows.Forms.DockStyle.Top;
			OptionDoNothing.ForeColor = System.Drawing.SystemColors.ControlText;
            OptionDoNothing.SetBounds(0, 80, 229, 26);
			OptionDoNothing.Name = "OptionDoNothing";
			OptionDoNothing.Padding = new Padding(20, 0, 0, 0);
			OptionDoNothing.TabIndex = 7;
			OptionDoNothing.Tag = "";
			OptionDoNothing.Text = "Do Nothing";
			OptionDoNothing.UseVisualStyleBackColor = false;
            OptionDoNothing.Visible = false;

			OptionServiceLevel2.Dock = System.Windows.Forms.DockStyle.Top;
			OptionServiceLevel2.ForeColor = System.Drawing.SystemColors.ControlText;
			OptionServiceLevel2.SetBounds(0, 54, 229, 26);
			OptionServiceLevel2.Name = "OptionServiceLevel2";
			OptionServiceLevel2.Padding = new Padding(20, 0, 0, 0);
			OptionServiceLevel2.TabIndex = 4;
			OptionServiceLevel2.Tag = "";
			OptionServiceLevel2.Text = "Single Instrument Use";
			OptionServiceLevel2.UseVisualStyleBackColor = true;
			OptionServiceLevel2.CheckedChanged += new EventHandler(OptionServiceLevel2_CheckedChanged);

			OptionNormalOperation.Dock = System.Windows.Forms.DockStyle.Top;
			OptionNormalOperation.ForeColor = System.Drawing.SystemColors.ControlText;
			OptionNormalOperation.SetBounds(0, 28, 229, 26);
			OptionNormalOperation.Name = "OptionNormalOperation";
			OptionNormalOperation.Padding = new Padding(20, 0, 0, 0);
			OptionNormalOperation.TabIndex = 5;
			OptionNormalOperation.Tag = "";
			OptionNormalOperation.Text = "Normal Network Use";
			OptionNormalOperation.UseVisualStyleBackColor = true;
			OptionNormalOperation.CheckedChanged += new EventHandler(OptionNormalOperation_CheckedChanged);

			label1.Dock = System.Windows.Forms.DockStyle.Top;
			label1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label1.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label1.ForeColor = System.Drawing.SystemColors.ControlText;
			label1.SetBounds(0, 0, 229, 28);
			label1.Name = "label1";
			label1.Padding = new Padding(10, 0, 5, 0);
			label1.TabIndex = 0;
			label1.Text = "Select mode of operation";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			NordanixLogo.Dock = System.Windows.Forms.DockStyle.Bottom;
			NordanixLogo.Font = new Font("Impact", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
			NordanixLogo.ForeColor = System.Drawing.Color.Gray;
            NordanixLogo.SetBounds(0, 380, 229, 45);
			NordanixLogo.Name = "NordanixLogo";
			NordanixLogo.Padding = new Padding(5, 0, 0, 0);
			NordanixLogo.TabIndex = 24;
			NordanixLogo.Text = "-";
			NordanixLogo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            NordanixLogo2.Dock = System.Windows.Forms.DockStyle.Bottom;
			NordanixLogo2.Font = new Font("Rockwell", 10.8F, FontStyle.Regular, GraphicsUnit.Point, 0);
			NordanixLogo2.ForeColor = System.Drawing.Color.Gray;
			NordanixLogo2.SetBounds(0, 425, 229, 24);
			NordanixLogo2.Name = "NordanixLogo2";
			NordanixLogo2.Padding = new Padding(9, 0, 0, 0);
			NordanixLogo2.TabIndex = 25;
			NordanixLogo2.Text = "-";

            NordanixLogo3.Dock = System.Windows.Forms.DockStyle.Bottom;
			NordanixLogo3.Font = new Font("Rockwell", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			NordanixLogo3.ForeColor = System.Drawing.Color.Gray;
			NordanixLogo3.SetBounds(0, 449, 229, 22);
			NordanixLogo3.Name = "NordanixLogo3";
			NordanixLogo3.Padding = new Padding(10, 0, 0, 0);
			NordanixLogo3.TabIndex = 26;
			NordanixLogo3.Text = "-";

            NordanixLogo4.Dock = System.Windows.Forms.DockStyle.Bottom;
			NordanixLogo4.Font = new Font("Rockwell", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			NordanixLogo4.ForeColor = System.Drawing.Color.Gray;
			NordanixLogo4.SetBounds(0, 471, 229, 22);
			NordanixLogo4.Name = "NordanixLogo4";
			NordanixLogo4.Padding = new Padding(10, 0, 0, 0);
			NordanixLogo4.TabIndex = 27;
			NordanixLogo4.Text = "-";

            NordanixLogo5.Dock = System.Windows.Forms.DockStyle.Bottom;
			NordanixLogo5.Font = new Font("Rockwell", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			NordanixLogo5.ForeColor = System.Drawing.Color.Gray;
			NordanixLogo5.SetBounds(0, 493, 229, 22);
			NordanixLogo5.Name = "NordanixLogo5";
			NordanixLogo5.Padding = new Padding(10, 0, 0, 0);
			NordanixLogo5.TabIndex = 28;
			NordanixLogo5.Text = "-";

			SelectedParity.Dock = System.Windows.Forms.DockStyle.Top;
			SelectedParity.ForeColor = System.Drawing.SystemColors.ControlText;
			SelectedParity.SetBounds(0, 137, 229, 26);
			SelectedParity.Name = "SelectedParity";
			SelectedParity.Padding = new Padding(10, 0, 0, 0);
			SelectedParity.TabIndex = 31;
			SelectedParity.Text = "-";
			SelectedParity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SelectedBaudrate.Dock = System.Windows.Forms.DockStyle.Top;
			SelectedBaudrate.ForeColor = System.Drawing.SystemColors.ControlText;
			SelectedBaudrate.SetBounds(0, 111, 229, 26);
			SelectedBaudrate.Name = "SelectedBaudrate";
			SelectedBaudrate.Padding = new Padding(10, 0, 0, 0);
			SelectedBaudrate.TabIndex = 30;
			SelectedBaudrate.Text = "-";
			SelectedBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			SelectedComPort.Dock = System.Windows.Forms.DockStyle.Top;
			SelectedComPort.ForeColor = System.Drawing.SystemColors.ControlText;
			SelectedComPort.SetBounds(0, 85, 229, 26);
			SelectedComPort.Name = "SelectedComPort";
			SelectedComPort.Padding = new Padding(10, 0, 0, 0);
			SelectedComPort.TabIndex = 29;
			SelectedComPort.Text = "OFFLINE";
			SelectedComPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			panel8.Controls.Add(CmdSetupConnection);
			panel8.Controls.Add(label21);
			panel8.Dock = System.Windows.Forms.DockStyle.Top;
			panel8.SetBounds(0, 0, 229, 85);
			panel8.Name = "panel8";
			panel8.TabIndex = 23;

			CmdSetupConnection.SetBounds(6, 42, 197, 36);
			CmdSetupConnection.Name = "CmdSetupConnection";
			CmdSetupConnection.Padding = new Padding(5, 0, 0, 0);
			CmdSetupConnection.TabIndex = 0;
			CmdSetupConnection.Text = "Setup Connection";
			CmdSetupConnection.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			CmdSetupConnection.UseVisualStyleBackColor = true;
			CmdSetupConnection.Click += new EventHandler(CmdSetupConnection_Click);

			label21.BackColor = System.Drawing.Color.Transparent;
			label21.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			label21.ForeColor = System.Drawing.SystemColors.ControlText;
			label21.SetBounds(0, 5, 85, 32);
			label21.Name = "label21";
			label21.Padding = new Padding(10, 0, 0, 0);
			label21.TabIndex = 4;
			label21.Text = "START";
			label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

			PageInstrument.Controls.Add(panel9);
			PageInstrument.Controls.Add(panel6);
			PageInstrument.SetBounds(4, 32, 1141, 527);
			PageInstrument.Name = "PageInstrument";
			PageInstrument.Padding = new Padding(3);
			PageInstrument.TabIndex = 1;
			PageInstrument.Text = "View Device";
			PageInstrument.UseVisualStyleBackColor = true;

			panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			panel9.Controls.Add(PanelRealTimeData2);
			panel9.Controls.Add(PanelRealTimeData1);
            panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            panel9.SetBounds(238, 3, 900, 521);
			panel9.Name = "panel9";
			panel9.TabIndex = 2;

			PanelRealTimeData2.BackColor = System.Drawing.Color.Transparent;
			PanelRealTimeData2.Controls.Add(DisplayReferenceCurrent);
			PanelRealTimeData2.Controls.Add(LabelReferenceCurrent);
			PanelRealTimeData2.Controls.Add(DisplayData9Sensor);
			PanelRealTimeData2.Controls.Add(DisplayData8Sensor);
			PanelRealTimeData2.Controls.Add(DisplayData6Sensor);
			PanelRealTimeData2.Controls.Add(DisplayData5Sensor);
			PanelRealTimeData2.Controls.Add(LabelDisplayData9);
			PanelRealTimeData2.Controls.Add(LabelDisplayData8);
			PanelRealTimeData2.Controls.Add(LabelDisplayData7);
		} 
        #endregion
    }
}
