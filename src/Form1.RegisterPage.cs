using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
namespace SmartExplorer
{
    public partial class Form1 : Form
    {
        /*--------------------------------------------------------------------------------------*/
        /*------------------------  Request Factory Data  --------------------------------------*/
        /*--------------------------------------------------------------------------------------*/

        private void RequestDUSTIQFactoryData(byte byAddress)
        {
            int iColIndex = 0;
            int iRowIndex = 0;
            int iCount = 0;

            // allocate display rows
            dataGridView1.RowCount = CmdLine.DUSTIQ_FACTORY_DATA.LookupRegisters.Count() + 2;

            // display column headers
            ModbusState1.HeaderText = ModbusState2.HeaderText = "Read Only";

            // clear table rows
            ClearDatGrid();
            CmdClearAllValues.Enabled = CmdUpdateSelected.Enabled = false;

            // loop to populate factory data
            while (iRowIndex < dataGridView1.RowCount && iCount < CmdLine.DUSTIQ_FACTORY_DATA.LookupRegisters.Count())
            {
                dataGridView1[iColIndex, iRowIndex].Value = (int)CmdLine.DUSTIQ_FACTORY_DATA.LookupRegisters[iCount].modbusRegister;
                dataGridView1[iColIndex + 1, iRowIndex].Value = CmdLine.DUSTIQ_FACTORY_DATA.LookupRegisters[iCount].getModbusName();

                dataGridView1[iColIndex + 2, iRowIndex].Value = CmdLine.GetHoldingRegister(byAddress, CmdLine.DUSTIQ_FACTORY_DATA.LookupRegisters[iCount].modbusRegister, CmdLine.DUSTIQ_FACTORY_DATA.LookupRegisters[iCount].argTyp, out strLogResult);
                dataGridView1[iColIndex + 3, iRowIndex].Value = !CmdLine.DUSTIQ_FACTORY_DATA.LookupRegisters[iCount].boAllowUpdate;
                dataGridView1[iColIndex + 4, iRowIndex].Value = 0;
                dataGridView1[iColIndex + 2, iRowIndex].ReadOnly = dataGridView1[iColIndex + 4, iRowIndex].ReadOnly = !CmdLine.DUSTIQ_FACTORY_DATA.LookupRegisters[iCount].boAllowUpdate;

                CommunicationLog.AppendText(strLogResult);
                iRowIndex++;
                iCount++;
            }
        }

        private void OptionRequestFactoryData_Click(object sender, EventArgs e)
        {
            int iDev = SelectedDevice();
            byte byAddress = SsiThread.Device[iDev].byModbusAddress;

            boPreventCellChangeEvents = true;
            if (OptionRequestFactoryData.Checked == true)
            {
                if (isSmartSensor(SelectedDevice()))
                {
                    RequestSSIFactoryData(byAddress);
                    dataGridView1[0, 0].Selected = true;
                    SelectedDataRequest = eSelectedDataRequest.REQUEST_SSI_FACTORY_DATA;
                    ModbusRegisterTitle.Text = "[Smart Sensor]  Factory Data";
                }
                else if (isDustIQ(iDev))
                {
                    RequestDUSTIQFactoryData(byAddress);
                    dataGridView1[0, 0].Selected = true;
                    SelectedDataRequest = eSelectedDataRequest.REQUEST_DUSTIQ_FACTORY_DATA;
                    ModbusRegisterTitle.Text = "[DUSTIQ]  Factory Data";
                }
                else
                {
                    ClearDatGrid();
                    AppData.ShowMessageBoxDeviceNotReady();
                }
            }
            boPreventCellChangeEvents = false;
        }

        /*--------------------------------------------------------------------------------------*/
        /*------------------------  Request Configuration Data  --------------------------------*/
        /*--------------------------------------------------------------------------------------*/

        private void RequestSSIConfigData(byte byAddress)
        {
            int iColIndex = 0;
            int iRowIndex = 0;
            int iCount = 0;

            // allocate display rows
            dataGridView1.RowCount = CmdLine.SSI_CONFIG_DATA.LookupRegisters.Count() + 2;

            // display column headers
            ModbusState1.HeaderText = ModbusState2.HeaderText = "Read Only";

            // clear table rows
            ClearDatGrid();

            // loop to populate configuration data
            while (iRowIndex < dataGridView1.RowCount && iCount < CmdLine.SSI_CONFIG_DATA.LookupRegisters.Count())
            {
                if (iCount == (CmdLine.SSI_CONFIG_DATA.LookupRegisters.Count() + 1) / 2)
                {
                    iColIndex = 5;
                    iRowIndex = 0;
                }
                dataGridView1[iColIndex, iRowIndex].Value = (int)CmdLine.SSI_CONFIG_DATA.LookupRegisters[iCount].modbusRegister;
                dataGridView1[iColIndex + 1, iRowIndex].Value = CmdLine.SSI_CONFIG_DATA.LookupRegisters[iCount].getModbusName();

                dataGridView1[iColIndex + 2, iRowIndex].Value = CmdLine.GetInputRegister(byAddress, CmdLine.SSI_CONFIG_DATA.LookupRegisters[iCount].modbusRegister, CmdLine.SSI_CONFIG_DATA.LookupRegisters[iCount].argTyp, out strLogResult);
                dataGridView1[iColIndex + 3, iRowIndex].Value = !CmdLine.SSI_CONFIG_DATA.LookupRegisters[iCount].boAllowUpdate;
                dataGridView1[iColIndex + 4, iRowIndex].Value = 0;
                dataGridView1[iColIndex + 2, iRowIndex].ReadOnly = dataGridView1[iColIndex + 4, iRowIndex].ReadOnly = !CmdLine.SSI_CONFIG_DATA.LookupRegisters[iCount].boAllowUpdate;

                CommunicationLog.AppendText(strLogResult);
                iRowIndex++;
                iCount++;
            }
        }

        private void RequestDUSTIQConfigData(byte byAddress)
        {
            int iColIndex = 0;
            int iRowIndex = 0;
            int iCount = 0;

            // allocate display rows
            dataGridView1.RowCount = CmdLine.DUSTIQ_CONFIG_DATA.LookupRegisters.Count() + 2;

            // display column headers
            ModbusState1.HeaderText = ModbusState2.HeaderText = "Read Only";

            // clear table rows
            ClearDatGrid();
            CmdClearAllValues.Enabled = CmdUpdateSelected.Enabled = false;

            // loop to populate configuration data
            while (iRowIndex < dataGridView1.RowCount && iCount < CmdLine.DUSTIQ_CONFIG_DATA.LookupRegisters.Count())
            {
                dataGridView1[iColIndex, iRowIndex].Value = (int)CmdLine.DUSTIQ_CONFIG_DATA.LookupRegisters[iCount].modbusRegister;
                dataGridView1[iColIndex + 1, iRowIndex].Value = CmdLine.DUSTIQ_CONFIG_DATA.LookupRegisters[iCount].getModbusName();

                dataGridView1[iColIndex + 2, iRowIndex].Value = CmdLine.GetHoldingRegister(byAddress, CmdLine.DUSTIQ_CONFIG_DATA.LookupRegisters[iCount].modbusRegister, CmdLine.DUSTIQ_CONFIG_DATA.LookupRegisters[iCount].argTyp, out strLogResult);
                dataGridView1[iColIndex + 3, iRowIndex].Value = !CmdLine.DUSTIQ_CONFIG_DATA.LookupRegisters[iCount].boAllowUpdate;
                dataGridView1[iColIndex + 4, iRowIndex].Value = 0;
                dataGridView1[iColIndex + 2, iRowIndex].ReadOnly = dataGridView1[iColIndex + 4, iRowIndex].ReadOnly = !CmdLine.DUSTIQ_CONFIG_DATA.LookupRegisters[iCount].boAllowUpdate;

                CommunicationLog.AppendText(strLogResult);
                iRowIndex++;
                iCount++;
            }
        }

        private void OptionRequestConfigData_Click(object sender, EventArgs e)
        {
            int iDev = SelectedDevice();
            byte byAddress = SsiThread.Device[iDev].byModbusAddress;

            boPreventCellChangeEvents = true;
            if (OptionRequestConfigData.Checked == true)
            {
                if (isSmartSensor(SelectedDevice()))
                {
                    RequestSSIConfigData(byAddress);
                    dataGridView1[0, 0].Selected = true;
                    SelectedDataRequest = eSelectedDataRequest.REQUEST_SSI_CONFIG_DATA;
                    ModbusRegisterTitle.Text = "[Smart Sensor]  Configuration Data";
                }
                else if (isDustIQ(iDev))
                {
                    RequestDUSTIQConfigData(byAddress);
                    dataGridView1[0, 0].Selected = true;
                    SelectedDataRequest = eSelectedDataRequest.REQUEST_DUSTIQ_CONFIG_DATA;
                    ModbusRegisterTitle.Text = "[DUSTIQ]  Configuration Data";
                }
                else
                {
                    ClearDatGrid();
                    AppData.ShowMessageBoxDeviceNotReady();
                }
            }
            boPreventCellChangeEvents = false;
        }


        /*--------------------------------------------------------------------------------------*/
        /*------------------------  Request Calibration Records  -------------------------------*/
        /*--------------------------------------------------------------------------------------*/

        private void OptionRequestCalibrationRecord1_Click(object sender, EventArgs e)
        {
            int iColIndex = 0;
            int iRowIndex = 0;
            int iCount = 0;
            int iDev = SelectedDevice();
            byte byAddress = SsiThread.Device[iDev].byModbusAddress;

            boPreventCellChangeEvents = true;
            if (OptionRequestCalibrationRecord1.Checked == true)
            {
                // allocate display rows
                dataGridView1.RowCount = CmdLine.SSI_CALIBRATION_RECORD1.LookupRegisters.Count() + 2;

                // display column headers
                ModbusState1.HeaderText = ModbusState2.HeaderText = "Read Only";

                // clear table rows
                ClearDatGrid();

                if (isSmartSensor(iDev))
                {
                    // loop to populate calibration data
                    while (iRowIndex < dataGridView1.RowCount && iCount < CmdLine.SSI_CALIBRATION_RECORD1.LookupRegisters.Count())
                    {
                        if (iCount == (CmdLine.SSI_CALIBRATION_RECORD1.LookupRegisters.Count() + 1) / 2)
                        {
                            iColIndex = 5;
                            iRowIndex = 0;
                        }
                        dataGridView1[iColIndex, iRowIndex].Value = (int)CmdLine.SSI_CALIBRATION_RECORD1.LookupRegisters[iCount].modbusRegister;
                        dataGridView1[iColIndex + 1, iRowIndex].Value = CmdLine.SSI_CALIBRATION_RECORD1.LookupRegisters[iCount].getModbusName();

                        dataGridView1[iColIndex + 2, iRowIndex].Value = CmdLine.GetInputRegister(byAddress, CmdLine.SSI_CALIBRATION_RECORD1.LookupRegisters[iCount].modbusRegister, CmdLine.SSI_CALIBRATION_RECORD1.LookupRegisters[iCount].argTyp, out strLogResult);
                        dataGridView1[iColIndex + 3, iRowIndex].Value = !CmdLine.SSI_CALIBRATION_RECORD1.LookupRegisters[iCount].boAllowUpdate;
                        dataGridView1[iColIndex + 4, iRowIndex].Value = 0;
                        dataGridView1[iColIndex + 2, iRowIndex].ReadOnly = dataGridView1[iColIndex + 4, iRowIndex].ReadOnly = !CmdLine.SSI_CALIBRATION_RECORD1.LookupRegisters[iCount].boAllowUpdate;

                        CommunicationLog.AppendText(strLogResult);
                        iRowIndex++;
                        iCount++;
                    }
                    dataGridView1[0, 0].Selected = true;
                    SelectedDataRequest = eSelectedDataRequest.REQUEST_SSI_CALIBRATION_RECORD_SENSOR1;
                    ModbusRegisterTitle.Text = "[Smart Sensor]  Calibration Parameters Sensor 1 ";
                }
                else if (isDustIQ(iDev))
                {
                    dataGridView1[1, 0].Value = "NOT SUPPORTED";
                }
                else
                {
                    AppData.ShowMessageBoxDeviceNotReady();
                }
            }
            boPreventCellChangeEvents = false;
        }

        private void OptionRequestCalibrationRecord2_Click(object sender, EventArgs e)
        {
            int iColIndex = 0;
            int iRowIndex = 0;
            int iCount = 0;
            int iDev = SelectedDevice();
            byte byAddress = SsiThread.Device[iDev].byModbusAddress;
            bool boFatalCommError = false;

            boPreventCellChangeEvents = true;
            if (OptionRequestCalibrationRecord2.Checked == true)
            {
                // allocate display rows
                dataGridView1.RowCount = 30;

                // display column headers
                ModbusState1.HeaderText = ModbusState2.HeaderText = "Read Only";

                // clear table rows
                ClearDatGrid();

                CmdUpdateSelected.Enabled = CmdClearAllValues.Enabled = false;

                if (isSmartSensor(iDev))
                {
                    for (ushort i = 0; i < 10; i++)
                    {
                        if (MyModbus.WriteModbusCoil(byAddress, eModbusControls.IO_SERVICE_MODE, true) != eModbusError.SUCCESS)
                            boFatalCommError = true;
                        else if (CmdLine.SetHoldingRegister(byAddress, eModbusRegisters.IO_RECALL_CALIBRATION, CmdLine.eArgTypes.TUNSIGNED, i.ToString(), out strLogResult) != eModbusError.SUCCESS)
                            boFatalCommError = true;
                        else if (MyModbus.WriteModbusCoil(byAddress, eModbusControls.IO_TEST_CALIBRATION, true) != eModbusError.SUCCESS)
                            boFatalCommError = true;
                        else
                        {
                            ushort[] Registers = MyModbus.ReadModbusRegisters(byAddress, eModbusRegisters.IO_OPERATIONAL_MODE, 1);
                            if (Registers == null || Registers[0] != (ushort)OPEN_OPERATIONAL_MODE.BUSY)
                            {
                                CommunicationLog.AppendText("> The record " + i.ToString() + " is not found\r\n");
                                boFatalCommError = true;
                            }
                        }

                        // loop to populate calibration data
                        for (iCount = 0; !boFatalCommError && iRowIndex < dataGridView1.RowCount && iCount < CmdLine.SSI_CALIBRATION_HISTORY_RECORD1.LookupRegisters.Count(); iCount++)
                        {
                            if (((i + 1) % 6 == 0) && (iCount % 3) == 0)
                            {
                                iColIndex = 5;
                                iRowIndex = 0;
                            }
                            dataGridView1[iColIndex, iRowIndex].Value = i + 1;
                            dataGridView1[iColIndex + 1, iRowIndex].Value = CmdLine.SSI_CALIBRATION_HISTORY_RECORD1.LookupRegisters[iCount].getModbusName();

                            dataGridView1[iColIndex + 2, iRowIndex].Value = CmdLine.GetInputRegister(byAddress, CmdLine.SSI_CALIBRATION_HISTORY_RECORD1.LookupRegisters[iCount].modbusRegister, CmdLine.SSI_CALIBRATION_HISTORY_RECORD1.LookupRegisters[iCount].argTyp, out strLogResult);
                            dataGridView1[iColIndex + 3, iRowIndex].Value = !CmdLine.SSI_CALIBRATION_HISTORY_RECORD1.LookupRegisters[iCount].boAllowUpdate;
                            dataGridView1[iColIndex + 4, iRowIndex].Value = 0;
                            dataGridView1[iColIndex + 4, iRowIndex].ReadOnly = !CmdLine.SSI_CALIBRATION_HISTORY_RECORD1.LookupRegisters[iCount].boAllowUpdate;

                            CommunicationLog.AppendText(strLogResult);
                            if (dataGridView1[iColIndex + 2, iRowIndex].Value.ToString().ToUpper().StartsWith("ERR"))
                            {
                                CommunicationLog.AppendText("> The record " + i.ToString() + " is not found\r\n");
                                boFatalCommError = true;
                            }
                            iRowIndex++;
                            if (iCount % 3 == 2)
                            {
                                dataGridView1[iColIndex, iRowIndex].Value = null;
                                dataGridView1[iColIndex + 1, iRowIndex].Value = "";
                                dataGridView1[iColIndex + 2, iRowIndex].Value = "";
                                dataGridView1[iColIndex + 3, iRowIndex].Value = true;
                                dataGridView1[iColIndex + 4, iRowIndex++].Value = 0;
                            }
                        }
                        MyModbus.WriteModbusCoil(byAddress, eModbusControls.IO_TEST_CALIBRATION, false);
                        MyModbus.WriteModbusCoil(byAddress, eModbusControls.IO_SERVICE_MODE, false);
                    }

                    dataGridView1[0, 0].Selected = true;
                    SelectedDataRequest = eSelectedDataRequest.REQUEST_SSI_CALIBRATION_HISTORY_RECORD_SENSOR1;
                    ModbusRegisterTitle.Text = "[Smart Sensor]  Calibration History of Sensor 1 ";
                }
                else if (isDustIQ(iDev))
                {
                    dataGridView1[1, 0].Value = "NOT SUPPORTED";
                }
                else
                {
                    AppData.ShowMessageBoxDeviceNotReady();
                }
            }
            boPreventCellChangeEvents = false;
        }

        private void OptionRequestCalibrationRecordAuxSensors_Click(object sender, EventArgs e)
        {
            int iColIndex = 0;
            int iRowIndex = 0;
            int iCount = 0;
            int iDev = SelectedDevice();
            byte byAddress = SsiThread.Device[iDev].byModbusAddress;

            boPreventCellChangeEvents = true;
            if (OptionRequestCalibrationRecordAuxSensors.Checked == true)
            {
                // allocate display rows
                dataGridView1.RowCount = CmdLine.SSI_AUX_CALIBRATION_RECORD.LookupRegisters.Count() + 2;

                // display column headers
                ModbusState1.HeaderText = ModbusState2.HeaderText = "Read Only";

                // clear table rows
                ClearDatGrid();

                if (isSmartSensor(iDev))
                {
                    uint DataModelVersion = SsiThread.Device[SelectedDevice()].uDataModelVersion;

                    // loop to populate calibration data
                    while (iRowIndex < dataGridView1.RowCount && iCount < CmdLine.SSI_AUX_CALIBRATION_RECORD.LookupRegisters.Count())
                    {
                        if (iCount == (CmdLine.SSI_AUX_CALIBRATION_RECORD.LookupRegisters.Count() + 1) / 2)
                        {
                            iColIndex = 5;
                            iRowIndex = 0;
                        }
                        if (DataModelVersion >= CmdLine.SSI_AUX_CALIBRATION_RECORD.LookupRegisters[iCount].requiredDataModel)
                        {
                            dataGridView1[iColIndex, iRowIndex].Value = (int)CmdLine.SSI_AUX_CALIBRATION_RECORD.LookupRegisters[iCount].modbusRegister;
                            dataGridView1[iColIndex + 1, iRowIndex].Value = CmdLine.SSI_AUX_CALIBRATION_RECORD.LookupRegisters[iCount].getModbusName();

                            dataGridView1[iColIndex + 2, iRowIndex].Value = CmdLine.GetInputRegister(byAddress, CmdLine.SSI_AUX_CALIBRATION_RECORD.LookupRegisters[iCount].modbusRegister, CmdLine.SSI_AUX_CALIBRATION_RECORD.LookupRegisters[iCount].argTyp, out strLogResult);
                            dataGridView1[iColIndex + 3, iRowIndex].Value = !CmdLine.SSI_AUX_CALIBRATION_RECORD.LookupRegisters[iCount].boAllowUpdate;
                            dataGridView1[iColIndex + 4, iRowIndex].Value = 0;
                            dataGridView1[iColIndex + 2, iRowIndex].ReadOnly = dataGridView1[iColIndex + 4, iRowIndex].ReadOnly = !CmdLine.SSI_AUX_CALIBRATION_RECORD.LookupRegisters[iCount].boAllowUpdate;

                            CommunicationLog.AppendText(strLogResult);
                            iRowIndex++;
                        }
                        iCount++;
                    }
                    dataGridView1[0, 0].Selected = true;
                    SelectedDataRequest = eSelectedDataRequest.REQUEST_SSI_AUX_CALIBRATION_RECORD;
                    ModbusRegisterTitle.Text = "[Smart Sensor]  Calibration Parameters Auxilary Sensors ";
                }
                else if (isDustIQ(iDev))
                {
                    dataGridView1[1, 0].Value = "NOT SUPPORTED";
                }
                else
                {
                    AppData.ShowMessageBoxDeviceNotReady();
                }
            }
            boPreventCellChangeEvents = false;
        }

        /*--------------------------------------------------------------------------------------*/
        /*------------------------  Request Filter Records  ------------------------------------*/
        /*--------------------------------------------------------------------------------------*/

        private void OptionRequestFilterRecords_Click(object sender, EventArgs e)
        {
            int iColIndex = 0;
            int iRowIndex = 0;
            int iCount = 0;
            int iDev = SelectedDevice();
            byte byAddress = SsiThread.Device[iDev].byModbusAddress;

            boPreventCellChangeEvents = true;
            if (OptionRequestFilterRecords.Checked == true)
            {
                // allocate display rows
                dataGridView1.RowCount = CmdLine.SSI_FILTER_RECORDS.LookupRegisters.Count() + 2;

                // display column headers
                ModbusState1.HeaderText = ModbusState2.HeaderText = "Read Only";

                // clear table rows
                ClearDatGrid();

                if (!boEnableCmdUpdateSelected)
                    CmdUpdateSelected.Enabled = CmdClearAllValues.Enabled = true;

                if (isSmartSensor(iDev))
                {
                    // loop to populate filter data
                    while (iRowIndex < dataGridView1.RowCount && iCount < CmdLine.SSI_FILTER_RECORDS.LookupRegisters.Count())
                    {
                        dataGridView1[iColIndex, iRowIndex].Value = (int)CmdLine.SSI_FILTER_RECORDS.LookupRegisters[iCount].modbusRegister;
                        dataGridView1[iColIndex + 1, iRowIndex].Value = CmdLine.SSI_FILTER_RECORDS.LookupRegisters[iCount].getModbusName();

                        dataGridView1[iColIndex + 2, iRowIndex].Value = CmdLine.GetInputRegister(byAddress, CmdLine.SSI_FILTER_RECORDS.LookupRegisters[iCount].modbusRegister, CmdLine.SSI_FILTER_RECORDS.LookupRegisters[iCount].argTyp, out strLogResult);
                        dataGridView1[iColIndex + 3, iRowIndex].Value = !CmdLine.SSI_FILTER_RECORDS.LookupRegisters[iCount].boAllowUpdate;
                        dataGridView1[iColIndex + 4, iRowIndex].Value = 0;
                        dataGridView1[iColIndex + 2, iRowIndex].ReadOnly = dataGridView1[iColIndex + 4, iRowIndex].ReadOnly = !CmdLine.SSI_FILTER_RECORDS.LookupRegisters[iCount].boAllowUpdate;
                        if (!boEnableCmdUpdateSelected && iCount < 3)
                        {
                            dataGridView1[iColIndex + 3, iRowIndex].Value = true;
                            dataGridView1[iColIndex + 2, iRowIndex].ReadOnly = dataGridView1[iColIndex + 4, iRowIndex].ReadOnly = true;
                        }
                        CommunicationLog.AppendText(strLogResult);
                        iRowIndex++;
                        iCount++;
                    }
                    dataGridView1[0, 0].Selected = true;
                    SelectedDataRequest = eSelectedDataRequest.REQUEST_SSI_FILTER_RECORDS;
                    ModbusRegisterTitle.Text = "[Smart Sensor]  Filter Constants";
                }
                else if (isDustIQ(iDev))
                {
                    dataGridView1[1, 0].Value = "NOT SUPPORTED";
                }
                else
                {
                    AppData.ShowMessageBoxDeviceNotReady();
                }
            }
            boPreventCellChangeEvents = false;
        }


        /*--------------------------------------------------------------------------------------*/
        /*------------------------  Request Realtime Data  -------------------------------------*/
        /*--------------------------------------------------------------------------------------*/
        private void RequestSSIRealTimeData(byte byAddress)
        {
            int iColIndex = 0;
            int iRowIndex = 0;
            int iCount = 0;

            // allocate display rows
            dataGridView1.RowCount = CmdLine.SSI_REALTIME_DATA.LookupRegisters.Count() + 2;

            // display column headers
            ModbusState1.HeaderText = "Read Only";
            ModbusState2.HeaderText = "Read Only";

            // clear table rows
            ClearDatGrid();
            CmdClearAllValues.Enabled = CmdUpdateSelected.Enabled = false;
            // loop to populate realtime data as per smartsensor data model version

            uint DataModelVersion = SsiThread.Device[SelectedDevice()].uDataModelVersion;

            while (iRowIndex <= dataGridView1.RowCount && iCount < CmdLine.SSI_REALTIME_DATA.LookupRegisters.Count())
            {
                bool Valid = true;

                if (DataModelVersion < CmdLine.SSI_REALTIME_DATA.LookupRegisters[iCount].requiredDataModel)
                    Valid = false;
                else if (DataModelVersion >= CmdLine.SSI_REALTIME_DATA.LookupRegisters[iCount].obosleteDataModel)
                    Valid = false;

                if (Valid)
                {
                    dataGridView1[iColIndex, iRowIndex].Value = (int)CmdLine.SSI_REALTIME_DATA.LookupRegisters[iCount].modbusRegister;
                    dataGridView1[iColIndex + 1, iRowIndex].Value = CmdLine.SSI_REALTIME_DATA.LookupRegisters[iCount].getModbusName();

                    dataGridView1[iColIndex + 2, iRowIndex].Value = CmdLine.GetInputRegister(byAddress, CmdLine.SSI_REALTIME_DATA.LookupRegisters[iCount].modbusRegister, CmdLine.SSI_REALTIME_DATA.LookupRegisters[iCount].argTyp, out strLogResult);
                    dataGridView1[iColIndex + 3, iRowIndex].Value = !CmdLine.SSI_REALTIME_DATA.LookupRegisters[iCount].boAllowUpdate;
                    dataGridView1[iColIndex + 4, iRowIndex].Value = 0;
                    dataGridView1[iColIndex + 2, iRowIndex].ReadOnly = dataGridView1[iColIndex + 4, iRowIndex].ReadOnly = !CmdLine.SSI_REALTIME_DATA.LookupRegisters[iCount].boAllowUpdate;

                    CommunicationLog.AppendText(strLogResult);
                    iRowIndex++;
                }
                iCount++;
            }

            // loop to populate ssi logic status
            iColIndex = 5;
            iRowIndex = 0;
            iCount = 0;
            while (iRowIndex <= dataGridView1.RowCount && iCount < CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters.Count())
            {
                if (!CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters[iCount].boAllowUpdate)
                {
                    dataGridView1[iColIndex, iRowIndex].Value = (int)CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters[iCount].modbusControl;
                    dataGridView1[iColIndex + 1, iRowIndex].Value = CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters[iCount].getModbusName();

                    dataGridView1[iColIndex + 2, iRowIndex].Value = CmdLine.GetInput(byAddress, CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters[iCount].modbusControl, out strLogResult);
                    dataGridView1[iColIndex + 3, iRowIndex].Value = !CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters[iCount].boAllowUpdate;
                    dataGridView1[iColIndex + 4, iRowIndex].Value = 0;
                    dataGridView1[iColIndex + 2, iRowIndex].ReadOnly = dataGridView1[iColIndex + 4, iRowIndex].ReadOnly = !CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters[iCount].boAllowUpdate;

                    CommunicationLog.AppendText(strLogResult);
                    iRowIndex++;
                }
                iCount++;
            }
        }

        private void RequestDUSTIQRealTimeData(byte byAddress)
        {
            int iColIndex = 0;
            int iRowIndex = 0;
            int iCount = 0;

            // allocate display rows
            dataGridView1.RowCount = CmdLine.DUSTIQ_REALTIME_DATA.LookupRegisters.Count() + CmdLine.DUSTIQ_LOGIC_INPUTS.LookupRegisters.Count() + 2;

            // display column headers
            ModbusState1.HeaderText = "Read Only";
            ModbusState2.HeaderText = "Read Only";

            // clear table rows
            ClearDatGrid();
            CmdClearAllValues.Enabled = CmdUpdateSelected.Enabled = false;

            //Populate Realtime Register Values   
            while (iRowIndex <= dataGridView1.RowCount && iCount < CmdLine.DUSTIQ_REALTIME_DATA.LookupRegisters.Count())
            {
                if (iCount == (CmdLine.DUSTIQ_REALTIME_DATA.LookupRegisters.Count() + 1) / 2)
                {
                    iColIndex = 5;
                    iRowIndex = 0;

                }

                dataGridView1[iColIndex, iRowIndex].Value = (int)CmdLine.DUSTIQ_REALTIME_DATA.LookupRegisters[iCount].modbusRegister;
                dataGridView1[iColIndex + 1, iRowIndex].Value = CmdLine.DUSTIQ_REALTIME_DATA.LookupRegisters[iCount].getModbusName();

                dataGridView1[iColIndex + 2, iRowIndex].Value = CmdLine.GetInputRegister(byAddress, CmdLine.DUSTIQ_REALTIME_DATA.LookupRegisters[iCount].modbusRegister, CmdLine.DUSTIQ_REALTIME_DATA.LookupRegisters[iCount].argTyp, out strLogResult);
                dataGridView1[iColIndex + 3, iRowIndex].Value = !CmdLine.DUSTIQ_REALTIME_DATA.LookupRegisters[iCount].boAllowUpdate;
                dataGridView1[iColIndex + 4, iRowIndex].Value = 0;
                dataGridView1[iColIndex + 2, iRowIndex].ReadOnly = dataGridView1[iColIndex + 4, iRowIndex].ReadOnly = !CmdLine.DUSTIQ_REALTIME_DATA.LookupRegisters[iCount].boAllowUpdate;


                CommunicationLog.AppendText(strLogResult);
                iRowIndex++;
                iCount++;
            }

            iColIndex = 5;
            iRowIndex = 0;
        }

        private void OptionRequestRealTimeData_Click(object sender, EventArgs e)
        {
            int iDev = SelectedDevice();
            byte byAddress = SsiThread.Device[iDev].byModbusAddress;

            boPreventCellChangeEvents = true;
            if (OptionRequestRealTimeData.Checked == true)
            {
                if (isSmartSensor(iDev))
                {
                    RequestSSIRealTimeData(byAddress);
                    dataGridView1[0, 0].Selected = true;
                    SelectedDataRequest = eSelectedDataRequest.REQUEST_SSI_REALTIME_DATA;
                    ModbusRegisterTitle.Text = "[Smart Sensor]  RealTime Data";
                }
                else if (isDustIQ(iDev))
                {
                    RequestDUSTIQRealTimeData(byAddress);
                    dataGridView1[0, 0].Selected = true;
                    SelectedDataRequest = eSelectedDataRequest.REQUEST_DUSTIQ_REALTIME_DATA;
                    ModbusRegisterTitle.Text = "[DUST IQ]  RealTime Data";
                }
                else
                {
                    ClearDatGrid();
                    AppData.ShowMessageBoxDeviceNotReady();
                }
            }
            boPreventCellChangeEvents = false;
        }

        /*--------------------------------------------------------------------------------------*/
        /*------------------------  Request Discrete Controls  ---------------------------------*/
        /*--------------------------------------------------------------------------------------*/

        private void OptionRequestLogicControls_Click(object sender, EventArgs e)
        {
            int iColIndex = 0;
            int iRowIndex = 0;
            int iCount = 0;
            int iDev = SelectedDevice();
            byte byAddress = SsiThread.Device[iDev].byModbusAddress;

            boPreventCellChangeEvents = true;
            if (OptionRequestLogicControls.Checked == true)
            {
                // allocate display rows
                dataGridView1.RowCount = CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters.Count() + 2;

                // display column headers
                ModbusState1.HeaderText = ModbusState2.HeaderText = "Read Only";

                // clear table rows
                ClearDatGrid();

                if (isSmartSensor(iDev))
                {
                    // loop to populate the discrete inputs and coils
                    while (iRowIndex < dataGridView1.RowCount && iCount < CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters.Count())
                    {
                        if (iCount == (CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters.Count() + 1) / 2)
                        {
                            iColIndex = 5;
                            iRowIndex = 0;
                        }
                        dataGridView1[iColIndex, iRowIndex].Value = (int)CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters[iCount].modbusControl;
                        dataGridView1[iColIndex + 1, iRowIndex].Value = CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters[iCount].getModbusName();

                        dataGridView1[iColIndex + 2, iRowIndex].Value = CmdLine.GetInput(byAddress, CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters[iCount].modbusControl, out strLogResult);
                        dataGridView1[iColIndex + 3, iRowIndex].Value = !CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters[iCount].boAllowUpdate;
                        dataGridView1[iColIndex + 4, iRowIndex].Value = 0;
                        dataGridView1[iColIndex + 2, iRowIndex].ReadOnly = dataGridView1[iColIndex + 4, iRowIndex].ReadOnly = !CmdLine.SSI_LOGIC_CONTROLS.LookupRegisters[iCount].boAllowUpdate;

                        CommunicationLog.AppendText(strLogResult);
                        iRowIndex++;
                        iCount++;
                    }
                    dataGridView1[0, 0].Selected = true;
                    SelectedDataRequest = eSelectedDataRequest.REQUEST_SSI_LOGIC_CONTROLS;
                    ModbusRegisterTitle.Text = "[Smart Sensor]  Discrete Controls";
                }
                else if (isDustIQ(iDev))
                {
                    dataGridView1[1, 0].Value = "NOT SUPPORTED";
                }
                else
                {
                    AppData.ShowMessageBoxDeviceNotReady();
                }
            }
            boPreventCellChangeEvents = false;
        }

        /*--------------------------------------------------------------------------------------*/
        /*------------------------  Request Floating Point Data  -------------------------------*/
        /*--------------------------------------------------------------------------------------*/

        /// <summary>The float registers of the U_/F_/FL_ blocks of eModbusRegisters.</summary>
        private static readonly eModbusRegisters[] FloatingPointRegisters = ((eModbusRegisters[])Enum.GetValues(typeof(eModbusRegisters)))
            .Where(register => register.ToString().StartsWith("F_") || register.ToString().StartsWith("FL_")).ToArray();

        private void OptionRequestFloatingPoint_Click(object sender, EventArgs e)
        {
            int iColIndex = 0;
            int iRowIndex = 0;
            int iCount = 0;
            int iDev = SelectedDevice();
            byte byAddress = SsiThread.Device[iDev].byModbusAddress;

            boPreventCellChangeEvents = true;
            if (OptionRequestFloatingPoint.Checked == true)
            {
                // allocate display rows
                dataGridView1.RowCount = FloatingPointRegisters.Count() + 2;

                // display column headers
                ModbusState1.HeaderText = ModbusState2.HeaderText = "Read Only";

                // clear table rows
                ClearDatGrid();

                if (isSmartSensor(iDev))
                {
                    // loop to populate floating point data
                    while (iRowIndex < dataGridView1.RowCount && iCount < FloatingPointRegisters.Count())
                    {
                        if (iCount == (FloatingPointRegisters.Count() + 1) / 2)
                        {
                            iColIndex = 5;
                            iRowIndex = 0;
                        }
                        dataGridView1[iColIndex, iRowIndex].Value = (int)FloatingPointRegisters[iCount];
                        dataGridView1[iColIndex + 1, iRowIndex].Value = FloatingPointRegisters[iCount].ToString();

                        dataGridView1[iColIndex + 2, iRowIndex].Value = CmdLine.GetInputRegister(byAddress, FloatingPointRegisters[iCount], CmdLine.eArgTypes.TFLOAT, out strLogResult);
                        dataGridView1[iColIndex + 3, iRowIndex].Value = true;
                        dataGridView1[iColIndex + 4, iRowIndex].Value = 0;
                        dataGridView1[iColIndex + 2, iRowIndex].ReadOnly = dataGridView1[iColIndex + 4, iRowIndex].ReadOnly = true;

                        CommunicationLog.AppendText(strLogResult);
                        iRowIndex++;
                        iCount++;
                    }
                    dataGridView1[0, 0].Selected = true;
                    SelectedDataRequest = eSelectedDataRequest.REQUEST_SSI_FLOATING_POINT_DATA;
                    ModbusRegisterTitle.Text = "[Smart Sensor]  Floating Point Data";
                }
                else if (isDustIQ(iDev))
                {
                    dataGridView1[1, 0].Value = "NOT SUPPORTED";
                }
                else
                {
                    AppData.ShowMessageBoxDeviceNotReady();
                }
            }
            boPreventCellChangeEvents = false;
        }

        /*--------------------------------------------------------------------------------------*/
        /*------------------------  Edit and Update Values  ------------------------------------*/
        /*--------------------------------------------------------------------------------------*/

        private void ClearDatGrid()
        {
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Value = null;
                    cell.ReadOnly = false;
                }
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A check box click is committed at once, so CellValueChanged sees it.
            if (dataGridView1.IsCurrentCellDirty)
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // An edited value marks the Update box of its row.
            if (!boPreventCellChangeEvents && e.RowIndex >= 0 && (e.ColumnIndex == 2 || e.ColumnIndex == 7))
                dataGridView1[e.ColumnIndex + 2, e.RowIndex].Value = true;
        }

        /// <summary>The table of the page SelectedDataRequest names; null for a page with none.</summary>
        private CmdLine.CmdTable<eModbusRegisters, eModbusControls> SelectedTable()
        {
            switch (SelectedDataRequest)
            {
                case eSelectedDataRequest.REQUEST_SSI_FACTORY_DATA: return CmdLine.SSI_FACTORY_DATA;
                case eSelectedDataRequest.REQUEST_SSI_CONFIG_DATA: return CmdLine.SSI_CONFIG_DATA;
                case eSelectedDataRequest.REQUEST_SSI_CALIBRATION_RECORD_SENSOR1: return CmdLine.SSI_CALIBRATION_RECORD1;
                case eSelectedDataRequest.REQUEST_SSI_CALIBRATION_HISTORY_RECORD_SENSOR1: return CmdLine.SSI_CALIBRATION_HISTORY_RECORD1;
                case eSelectedDataRequest.REQUEST_SSI_AUX_CALIBRATION_RECORD: return CmdLine.SSI_AUX_CALIBRATION_RECORD;
                case eSelectedDataRequest.REQUEST_SSI_FILTER_RECORDS: return CmdLine.SSI_FILTER_RECORDS;
                case eSelectedDataRequest.REQUEST_SSI_REALTIME_DATA: return CmdLine.SSI_REALTIME_DATA;
                case eSelectedDataRequest.REQUEST_SSI_LOGIC_CONTROLS: return CmdLine.SSI_LOGIC_CONTROLS;
                default: return null;
            }
        }

        private void CmdUpdateSelected_Click(object sender, EventArgs e)
        {
            byte byAddress = SsiThread.Device[SelectedDevice()].byModbusAddress;
            CmdLine.CmdTable<eModbusRegisters, eModbusControls> table = SelectedTable();

            for (int iRowIndex = 0; table != null && iRowIndex < dataGridView1.RowCount; iRowIndex++)
            {
                for (int iColIndex = 0; iColIndex <= 5; iColIndex += 5)
                {
                    if (!(dataGridView1[iColIndex + 4, iRowIndex].Value is bool) || !(bool)dataGridView1[iColIndex + 4, iRowIndex].Value || dataGridView1[iColIndex, iRowIndex].Value == null)
                        continue;
                    int iNumber = (int)dataGridView1[iColIndex, iRowIndex].Value;
                    string strValue = Convert.ToString(dataGridView1[iColIndex + 2, iRowIndex].Value);
                    if (SelectedDataRequest == eSelectedDataRequest.REQUEST_SSI_LOGIC_CONTROLS)
                    {
                        eModbusError eError = MyModbus.WriteModbusCoil(byAddress, (eModbusControls)iNumber, strValue.Trim() == "1");
                        CommunicationLog.AppendText("> Write coil " + iNumber.ToString() + " " + ((eModbusControls)iNumber).ToString() + " @" + byAddress.ToString() + " = " + strValue + " : " + eError.ToString() + "\r\n");
                    }
                    else
                    {
                        CmdLine.CmdEntry<eModbusRegisters, eModbusControls> entry = table.LookupRegisters.First(register => (int)register.modbusRegister == iNumber);
                        CmdLine.SetHoldingRegister(byAddress, entry.modbusRegister, entry.argTyp, strValue, out strLogResult);
                        CommunicationLog.AppendText(strLogResult);
                    }
                }
            }

            // read the page again
            switch (SelectedDataRequest)
            {
                case eSelectedDataRequest.REQUEST_SSI_FACTORY_DATA: OptionRequestFactoryData_Click(sender, e); break;
                case eSelectedDataRequest.REQUEST_SSI_CONFIG_DATA: OptionRequestConfigData_Click(sender, e); break;
                case eSelectedDataRequest.REQUEST_SSI_CALIBRATION_RECORD_SENSOR1: OptionRequestCalibrationRecord1_Click(sender, e); break;
                case eSelectedDataRequest.REQUEST_SSI_AUX_CALIBRATION_RECORD: OptionRequestCalibrationRecordAuxSensors_Click(sender, e); break;
                case eSelectedDataRequest.REQUEST_SSI_FILTER_RECORDS: OptionRequestFilterRecords_Click(sender, e); break;
                case eSelectedDataRequest.REQUEST_SSI_REALTIME_DATA: OptionRequestRealTimeData_Click(sender, e); break;
                case eSelectedDataRequest.REQUEST_SSI_LOGIC_CONTROLS: OptionRequestLogicControls_Click(sender, e); break;
            }
        }

        private void CmdClearAllValues_CheckedChanged(object sender, EventArgs e)
        {
            // Clears the Update marks of the page.
            if (CmdClearAllValues.Checked)
            {
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if (row.Cells[4].Value is bool) row.Cells[4].Value = false;
                    if (row.Cells[9].Value is bool) row.Cells[9].Value = false;
                }
                CmdClearAllValues.Checked = false;
            }
        }

        /*--------------------------------------------------------------------------------------*/
        /*------------------------  Terminal and Statistics  -----------------------------------*/
        /*--------------------------------------------------------------------------------------*/

        int iLogSplitterDistance = 0;

        private void CmdShowLog_CheckedChanged(object sender, EventArgs e)
        {
            // "Expand Log" gives the log pane all but the smallest register pane, and restores it.
            if (CmdShowLog.Checked)
            {
                iLogSplitterDistance = splitContainer1.SplitterDistance;
                splitContainer1.SplitterDistance = splitContainer1.Panel1MinSize;
            }
            else if (iLogSplitterDistance > 0)
            {
                splitContainer1.SplitterDistance = iLogSplitterDistance;
            }
        }

        private void CmdClearStatistics_Click(object sender, EventArgs e)
        {
            LogPowerStatisics.Clear();
            loTotalNrOfErrors = 0;
        }
    }
}
