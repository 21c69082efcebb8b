/*
 * Builds and places the form's real-time readout panels, device info tabs, chart with eleven line
 * series, and logging controls, and wires their events to handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
#pragma warning disable CA1416


namespace SmartExplorer
    {
    public partial class Form1 : Form
        {
        /// <summary>
        /// All ten device checkboxes share one CheckedChanged handler and differ only by their
        /// zero-based Tag values, 0 through 9.
        /// </summary>
        private void InitializeComponentPart3()
            {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
            // 
            // PanelRealTimeData2
            // 
            this.PanelRealTimeData2.Controls.Add(this.DisplayData7Sensor);
            this.PanelRealTimeData2.Controls.Add(this.LabelDisplayData6);
            this.PanelRealTimeData2.Controls.Add(this.LabelDisplayData5);
            this.PanelRealTimeData2.Controls.Add(this.LabelDisplayData10);
            this.PanelRealTimeData2.Controls.Add(this.DisplayData10Sensor);
            this.PanelRealTimeData2.Location = new System.Drawing.Point(10, 297);
            this.PanelRealTimeData2.Name = "PanelRealTimeData2";
            this.PanelRealTimeData2.Size = new System.Drawing.Size(808, 144);
            this.PanelRealTimeData2.TabIndex = 21;
            this.PanelRealTimeData2.TabStop = false;
            // 
            // DisplayReferenceCurrent
            // 
            this.DisplayReferenceCurrent.BackColor = System.Drawing.Color.White;
            this.DisplayReferenceCurrent.Enabled = false;
            this.DisplayReferenceCurrent.Location = new System.Drawing.Point(627, 106);
            this.DisplayReferenceCurrent.Name = "DisplayReferenceCurrent";
            this.DisplayReferenceCurrent.ReadOnly = true;
            this.DisplayReferenceCurrent.Size = new System.Drawing.Size(150, 22);
            this.DisplayReferenceCurrent.TabIndex = 36;
            this.DisplayReferenceCurrent.Text = "-.-";
            this.DisplayReferenceCurrent.Visible = false;
            // 
            // LabelReferenceCurrent
            // 
            this.LabelReferenceCurrent.BackColor = System.Drawing.Color.Transparent;
            this.LabelReferenceCurrent.Enabled = false;
            this.LabelReferenceCurrent.Location = new System.Drawing.Point(627, 75);
            this.LabelReferenceCurrent.Name = "LabelReferenceCurrent";
            this.LabelReferenceCurrent.Size = new System.Drawing.Size(175, 28);
            this.LabelReferenceCurrent.TabIndex = 35;
            this.LabelReferenceCurrent.Text = "Reference Current (A)";
            this.LabelReferenceCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelReferenceCurrent.Visible = false;
            // 
            // DisplayData9Sensor
            // 
            this.DisplayData9Sensor.BackColor = System.Drawing.Color.White;
            this.DisplayData9Sensor.Location = new System.Drawing.Point(227, 106);
            this.DisplayData9Sensor.Name = "DisplayData9Sensor";
            this.DisplayData9Sensor.ReadOnly = true;
            this.DisplayData9Sensor.Size = new System.Drawing.Size(150, 22);
            this.DisplayData9Sensor.TabIndex = 34;
            this.DisplayData9Sensor.Text = "-.-";
            this.DisplayData9Sensor.Visible = false;
            // 
            // DisplayData8Sensor
            // 
            this.DisplayData8Sensor.BackColor = System.Drawing.Color.White;
            this.DisplayData8Sensor.Location = new System.Drawing.Point(27, 106);
            this.DisplayData8Sensor.Name = "DisplayData8Sensor";
            this.DisplayData8Sensor.ReadOnly = true;
            this.DisplayData8Sensor.Size = new System.Drawing.Size(150, 22);
            this.DisplayData8Sensor.TabIndex = 33;
            this.DisplayData8Sensor.Text = "-.-";
            this.DisplayData8Sensor.Visible = false;
            // 
            // DisplayData6Sensor
            // 
            this.DisplayData6Sensor.BackColor = System.Drawing.Color.White;
            this.DisplayData6Sensor.Location = new System.Drawing.Point(227, 46);
            this.DisplayData6Sensor.Name = "DisplayData6Sensor";
            this.DisplayData6Sensor.ReadOnly = true;
            this.DisplayData6Sensor.Size = new System.Drawing.Size(150, 22);
            this.DisplayData6Sensor.TabIndex = 32;
            this.DisplayData6Sensor.Text = "-.-";
            // 
            // DisplayData5Sensor
            // 
            this.DisplayData5Sensor.BackColor = System.Drawing.Color.White;
            this.DisplayData5Sensor.Location = new System.Drawing.Point(27, 46);
            this.DisplayData5Sensor.Name = "DisplayData5Sensor";
            this.DisplayData5Sensor.ReadOnly = true;
            this.DisplayData5Sensor.Size = new System.Drawing.Size(150, 22);
            this.DisplayData5Sensor.TabIndex = 31;
            this.DisplayData5Sensor.Text = "-.-";
            // 
            // LabelDisplayData9
            // 
            this.LabelDisplayData9.Location = new System.Drawing.Point(227, 75);
            this.LabelDisplayData9.Name = "LabelDisplayData9";
            this.LabelDisplayData9.Size = new System.Drawing.Size(175, 28);
            this.LabelDisplayData9.TabIndex = 30;
            this.LabelDisplayData9.Text = "Tilt Y Direction  (º)";
            this.LabelDisplayData9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDisplayData9.Visible = false;
            // 
            // LabelDisplayData8
            // 
            this.LabelDisplayData8.Location = new System.Drawing.Point(27, 75);
            this.LabelDisplayData8.Name = "LabelDisplayData8";
            this.LabelDisplayData8.Size = new System.Drawing.Size(175, 28);
            this.LabelDisplayData8.TabIndex = 29;
            this.LabelDisplayData8.Text = "Tilt X Direction (º)";
            this.LabelDisplayData8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDisplayData8.Visible = false;
            // 
            // LabelDisplayData7
            // 
            this.LabelDisplayData7.BackColor = System.Drawing.Color.Transparent;
            this.LabelDisplayData7.Location = new System.Drawing.Point(427, 15);
            this.LabelDisplayData7.Name = "LabelDisplayData7";
            this.LabelDisplayData7.Size = new System.Drawing.Size(175, 28);
            this.LabelDisplayData7.TabIndex = 28;
            this.LabelDisplayData7.Text = "Device Internal RH (%)";
            this.LabelDisplayData7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDisplayData7.Visible = false;
            // 
            // DisplayData7Sensor
            // 
            this.DisplayData7Sensor.BackColor = System.Drawing.Color.DarkGray;
            this.DisplayData7Sensor.Location = new System.Drawing.Point(427, 46);
            this.DisplayData7Sensor.Name = "DisplayData7Sensor";
            this.DisplayData7Sensor.ReadOnly = true;
            this.DisplayData7Sensor.Size = new System.Drawing.Size(150, 22);
            this.DisplayData7Sensor.TabIndex = 27;
            this.DisplayData7Sensor.Text = "-.-";
            this.DisplayData7Sensor.Visible = false;
            // 
            // LabelDisplayData6
            // 
            this.LabelDisplayData6.Location = new System.Drawing.Point(227, 15);
            this.LabelDisplayData6.Name = "LabelDisplayData6";
            this.LabelDisplayData6.Size = new System.Drawing.Size(175, 28);
            this.LabelDisplayData6.TabIndex = 22;
            this.LabelDisplayData6.Text = "PV Temperature (ºC)";
            this.LabelDisplayData6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelDisplayData5
            // 
            this.LabelDisplayData5.Location = new System.Drawing.Point(27, 15);
            this.LabelDisplayData5.Name = "LabelDisplayData5";
            this.LabelDisplayData5.Size = new System.Drawing.Size(175, 28);
            this.LabelDisplayData5.TabIndex = 21;
            this.LabelDisplayData5.Text = "Power (Volt)";
            this.LabelDisplayData5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelDisplayData10
            // 
            this.LabelDisplayData10.BackColor = System.Drawing.Color.Transparent;
            this.LabelDisplayData10.Location = new System.Drawing.Point(427, 75);
            this.LabelDisplayData10.Name = "LabelDisplayData10";
            this.LabelDisplayData10.Size = new System.Drawing.Size(175, 28);
            this.LabelDisplayData10.TabIndex = 20;
            this.LabelDisplayData10.Text = "Device Temperature (ºC)";
            this.LabelDisplayData10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LabelDisplayData10.Visible = false;
            // 
            // DisplayData10Sensor
            // 
            this.DisplayData10Sensor.BackColor = System.Drawing.Color.Silver;
            this.DisplayData10Sensor.Location = new System.Drawing.Point(427, 106);
            this.DisplayData10Sensor.Name = "DisplayData10Sensor";
            this.DisplayData10Sensor.ReadOnly = true;
            this.DisplayData10Sensor.Size = new System.Drawing.Size(150, 22);
            this.DisplayData10Sensor.TabIndex = 19;
            this.DisplayData10Sensor.Text = "-.-";
            this.DisplayData10Sensor.Visible = false;
            // 
            // PanelRealTimeData1
            // 
            this.PanelRealTimeData1.BackColor = System.Drawing.Color.Transparent;
            this.PanelRealTimeData1.Controls.Add(this.DisplayData4Sensor);
            this.PanelRealTimeData1.Controls.Add(this.DisplayData3Sensor);
            this.PanelRealTimeData1.Controls.Add(this.LabelSensorNo2);
            this.PanelRealTimeData1.Controls.Add(this.LabelDisplayData3);
            this.PanelRealTimeData1.Controls.Add(this.DisplayData2Sensor);
            this.PanelRealTimeData1.Controls.Add(this.DisplayData1Sensor);
            this.PanelRealTimeData1.Controls.Add(this.LabelDisplayData2);
            this.PanelRealTimeData1.Controls.Add(this.LabelDisplayData1);
            this.PanelRealTimeData1.Controls.Add(this.tabControl1);
            this.PanelRealTimeData1.Controls.Add(this.SelectDisplayData);
            this.PanelRealTimeData1.Controls.Add(this.DisplayData);
            this.PanelRealTimeData1.Location = new System.Drawing.Point(10, 0);
            this.PanelRealTimeData1.Name = "PanelRealTimeData1";
            this.PanelRealTimeData1.Size = new System.Drawing.Size(808, 295);
            this.PanelRealTimeData1.TabIndex = 1;
            this.PanelRealTimeData1.TabStop = false;
            // 
            // DisplayData4Sensor
            // 
            this.DisplayData4Sensor.BackColor = System.Drawing.Color.White;
            this.DisplayData4Sensor.Location = new System.Drawing.Point(295, 255);
            this.DisplayData4Sensor.Name = "DisplayData4Sensor";
            this.DisplayData4Sensor.ReadOnly = true;
            this.DisplayData4Sensor.Size = new System.Drawing.Size(81, 22);
            this.DisplayData4Sensor.TabIndex = 26;
            this.DisplayData4Sensor.Text = "-.-";
            // 
            // DisplayData3Sensor
            // 
            this.DisplayData3Sensor.BackColor = System.Drawing.Color.White;
            this.DisplayData3Sensor.Location = new System.Drawing.Point(192, 255);
            this.DisplayData3Sensor.Name = "DisplayData3Sensor";
            this.DisplayData3Sensor.ReadOnly = true;
            this.DisplayData3Sensor.Size = new System.Drawing.Size(84, 22);
            this.DisplayData3Sensor.TabIndex = 25;
            this.DisplayData3Sensor.Text = "-.-";
            // 
            // LabelSensorNo2
            // 
            this.LabelSensorNo2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LabelSensorNo2.Location = new System.Drawing.Point(295, 187);
            this.LabelSensorNo2.Name = "LabelSensorNo2";
            this.LabelSensorNo2.Size = new System.Drawing.Size(80, 28);
            this.LabelSensorNo2.TabIndex = 24;
            this.LabelSensorNo2.Text = "Sensor #2";
            this.LabelSensorNo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelDisplayData3
            // 
            this.LabelDisplayData3.Location = new System.Drawing.Point(192, 187);
            this.LabelDisplayData3.Name = "LabelDisplayData3";
            this.LabelDisplayData3.Size = new System.Drawing.Size(80, 28);
            this.LabelDisplayData3.TabIndex = 23;
            this.LabelDisplayData3.Text = "Sensor #1";
            this.LabelDisplayData3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DisplayData2Sensor
            // 
            this.DisplayData2Sensor.BackColor = System.Drawing.Color.White;
            this.DisplayData2Sensor.Location = new System.Drawing.Point(295, 221);
            this.DisplayData2Sensor.Name = "DisplayData2Sensor";
            this.DisplayData2Sensor.ReadOnly = true;
            this.DisplayData2Sensor.Size = new System.Drawing.Size(81, 22);
            this.DisplayData2Sensor.TabIndex = 22;
            this.DisplayData2Sensor.Text = "-.-";
            // 
            // DisplayData1Sensor
            // 
            this.DisplayData1Sensor.BackColor = System.Drawing.Color.White;
            this.DisplayData1Sensor.Location = new System.Drawing.Point(192, 221);
            this.DisplayData1Sensor.Name = "DisplayData1Sensor";
            this.DisplayData1Sensor.ReadOnly = true;
            this.DisplayData1Sensor.Size = new System.Drawing.Size(84, 22);
            this.DisplayData1Sensor.TabIndex = 21;
            this.DisplayData1Sensor.Text = "-.-";
            // 
            // LabelDisplayData2
            // 
            this.LabelDisplayData2.Location = new System.Drawing.Point(27, 255);
            this.LabelDisplayData2.Name = "LabelDisplayData2";
            this.LabelDisplayData2.Size = new System.Drawing.Size(165, 28);
            this.LabelDisplayData2.TabIndex = 20;
            this.LabelDisplayData2.Text = "Transmission loss (%)";
            this.LabelDisplayData2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelDisplayData1
            // 
            this.LabelDisplayData1.Location = new System.Drawing.Point(27, 221);
            this.LabelDisplayData1.Name = "LabelDisplayData1";
            this.LabelDisplayData1.Size = new System.Drawing.Size(165, 28);
            this.LabelDisplayData1.TabIndex = 19;
            this.LabelDisplayData1.Text = "Soiling ratio (%)";
            this.LabelDisplayData1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.ItemSize = new System.Drawing.Size(80, 26);
            this.tabControl1.Location = new System.Drawing.Point(395, 25);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(400, 258);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 18;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.SelectedDataModelVersion);
            this.tabPage1.Controls.Add(this.label44);
            this.tabPage1.Controls.Add(this.OriginalCommParameters);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.SelectedHardwareVersion);
            this.tabPage1.Controls.Add(this.SelectedSoftwareVersion);
            this.tabPage1.Controls.Add(this.Sensitivity);
            this.tabPage1.Controls.Add(this.CalibrationDate);
            this.tabPage1.Controls.Add(this.SelectedModbusID);
            this.tabPage1.Controls.Add(this.label35);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.InfoCalibrationDate);
            this.tabPage1.Controls.Add(this.InfoSensitivity);
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(392, 224);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Info";
            // 
            // SelectedDataModelVersion
            // 
            this.SelectedDataModelVersion.BackColor = System.Drawing.Color.White;
            this.SelectedDataModelVersion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectedDataModelVersion.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SelectedDataModelVersion.Location = new System.Drawing.Point(172, 183);
            this.SelectedDataModelVersion.Name = "SelectedDataModelVersion";
            this.SelectedDataModelVersion.Size = new System.Drawing.Size(162, 26);
            this.SelectedDataModelVersion.TabIndex = 268;
            this.SelectedDataModelVersion.Text = "N/A";
            this.SelectedDataModelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(15, 183);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(160, 26);
            this.label44.TabIndex = 267;
            this.label44.Text = "Data Model Version";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OriginalCommParameters
            // 
            this.OriginalCommParameters.BackColor = System.Drawing.Color.White;
            this.OriginalCommParameters.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OriginalCommParameters.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.OriginalCommParameters.Location = new System.Drawing.Point(172, 99);
            this.OriginalCommParameters.Name = "OriginalCommParameters";
            this.OriginalCommParameters.Size = new System.Drawing.Size(168, 26);
            this.OriginalCommParameters.TabIndex = 266;
            this.OriginalCommParameters.Text = "N/A";
            this.OriginalCommParameters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(15, 99);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(160, 26);
            this.label12.TabIndex = 265;
            this.label12.Text = "Baudrate at poweron";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectedHardwareVersion
            // 
            this.SelectedHardwareVersion.BackColor = System.Drawing.Color.White;
            this.SelectedHardwareVersion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectedHardwareVersion.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SelectedHardwareVersion.Location = new System.Drawing.Point(172, 155);
            this.SelectedHardwareVersion.Name = "SelectedHardwareVersion";
            this.SelectedHardwareVersion.Size = new System.Drawing.Size(162, 26);
            this.SelectedHardwareVersion.TabIndex = 262;
            this.SelectedHardwareVersion.Text = "N/A";
            this.SelectedHardwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectedSoftwareVersion
            // 
            this.SelectedSoftwareVersion.BackColor = System.Drawing.Color.White;
            this.SelectedSoftwareVersion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectedSoftwareVersion.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SelectedSoftwareVersion.Location = new System.Drawing.Point(172, 127);
            this.SelectedSoftwareVersion.Name = "SelectedSoftwareVersion";
            this.SelectedSoftwareVersion.Size = new System.Drawing.Size(162, 26);
            this.SelectedSoftwareVersion.TabIndex = 261;
            this.SelectedSoftwareVersion.Text = "N/A";
            this.SelectedSoftwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Sensitivity
            // 
            this.Sensitivity.BackColor = System.Drawing.Color.White;
            this.Sensitivity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sensitivity.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Sensitivity.Location = new System.Drawing.Point(172, 43);
            this.Sensitivity.Name = "Sensitivity";
            this.Sensitivity.Size = new System.Drawing.Size(162, 26);
            this.Sensitivity.TabIndex = 260;
            this.Sensitivity.Text = "N/A";
            this.Sensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CalibrationDate
            // 
            this.CalibrationDate.BackColor = System.Drawing.Color.White;
            this.CalibrationDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CalibrationDate.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.CalibrationDate.Location = new System.Drawing.Point(172, 15);
            this.CalibrationDate.Name = "CalibrationDate";
            this.CalibrationDate.Size = new System.Drawing.Size(162, 26);
            this.CalibrationDate.TabIndex = 259;
            this.CalibrationDate.Text = "N/A";
            this.CalibrationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectedModbusID
            // 
            this.SelectedModbusID.BackColor = System.Drawing.Color.White;
            this.SelectedModbusID.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectedModbusID.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SelectedModbusID.Location = new System.Drawing.Point(172, 71);
            this.SelectedModbusID.Name = "SelectedModbusID";
            this.SelectedModbusID.Size = new System.Drawing.Size(162, 26);
            this.SelectedModbusID.TabIndex = 258;
            this.SelectedModbusID.Text = "N/A";
            this.SelectedModbusID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(15, 155);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(160, 26);
            this.label35.TabIndex = 256;
            this.label35.Text = "Hardware Version";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(15, 127);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(160, 26);
            this.label33.TabIndex = 255;
            this.label33.Text = "Software Version";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(15, 71);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(160, 26);
            this.label24.TabIndex = 254;
            this.label24.Text = "Modbus ID at poweron";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InfoCalibrationDate
            // 
            this.InfoCalibrationDate.BackColor = System.Drawing.Color.Transparent;
            this.InfoCalibrationDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InfoCalibrationDate.Location = new System.Drawing.Point(15, 15);
            this.InfoCalibrationDate.Name = "InfoCalibrationDate";
            this.InfoCalibrationDate.Size = new System.Drawing.Size(160, 26);
            this.InfoCalibrationDate.TabIndex = 252;
            this.InfoCalibrationDate.Text = "Calibaration Date ";
            this.InfoCalibrationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InfoSensitivity
            // 
            this.InfoSensitivity.BackColor = System.Drawing.Color.Transparent;
            this.InfoSensitivity.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InfoSensitivity.Location = new System.Drawing.Point(15, 43);
            this.InfoSensitivity.Name = "InfoSensitivity";
            this.InfoSensitivity.Size = new System.Drawing.Size(160, 26);
            this.InfoSensitivity.TabIndex = 250;
            this.InfoSensitivity.Text = "Sensitivity (uV/W/m²)";
            this.InfoSensitivity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.CmdClearError);
            this.tabPage2.Controls.Add(this.richTextDeviceStatus);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(392, 224);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Status";
            // 
            // CmdClearError
            // 
            this.CmdClearError.Location = new System.Drawing.Point(270, 184);
            this.CmdClearError.Name = "CmdClearError";
            this.CmdClearError.Size = new System.Drawing.Size(105, 30);
            this.CmdClearError.TabIndex = 267;
            this.CmdClearError.Text = "Clear Error";
            this.CmdClearError.UseVisualStyleBackColor = true;
            this.CmdClearError.Visible = false;
            this.CmdClearError.Click += new System.EventHandler(this.CmdClearError_Click);
            // 
            // richTextDeviceStatus
            // 
            this.richTextDeviceStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextDeviceStatus.BackColor = System.Drawing.SystemColors.Window;
            this.richTextDeviceStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextDeviceStatus.Location = new System.Drawing.Point(15, 15);
            this.richTextDeviceStatus.Name = "richTextDeviceStatus";
            this.richTextDeviceStatus.ReadOnly = true;
            this.richTextDeviceStatus.Size = new System.Drawing.Size(360, 164);
            this.richTextDeviceStatus.TabIndex = 266;
            this.richTextDeviceStatus.Text = "Status appears here";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.CmdClearStatistics);
            this.tabPage3.Controls.Add(this.LogPowerStatisics);
            this.tabPage3.Location = new System.Drawing.Point(4, 30);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(392, 224);
            this.tabPage3.TabIndex = 3;
            this.tabPage3.Text = "Statistics";
            // 
            // CmdClearStatistics
            // 
            this.CmdClearStatistics.Location = new System.Drawing.Point(270, 179);
            this.CmdClearStatistics.Name = "CmdClearStatistics";
            this.CmdClearStatistics.Size = new System.Drawing.Size(90, 30);
            this.CmdClearStatistics.TabIndex = 268;
            this.CmdClearStatistics.Text = "Clear";
            this.CmdClearStatistics.UseVisualStyleBackColor = true;
            this.CmdClearStatistics.Click += new System.EventHandler(this.CmdClearStatistics_Click);
            // 
            // LogPowerStatisics
            // 
            this.LogPowerStatisics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogPowerStatisics.Location = new System.Drawing.Point(3, 3);
            this.LogPowerStatisics.Multiline = true;
            this.LogPowerStatisics.Name = "LogPowerStatisics";
            this.LogPowerStatisics.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LogPowerStatisics.Size = new System.Drawing.Size(386, 218);
            this.LogPowerStatisics.TabIndex = 0;
            // 
            // SelectDisplayData
            // 
            this.SelectDisplayData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectDisplayData.Font = new System.Drawing.Font("Tahoma", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectDisplayData.FormattingEnabled = true;
            this.SelectDisplayData.Items.AddRange(new object[] {
            "Average Soiling Ratio",
            "Average Transmission Loss"});
            this.SelectDisplayData.Location = new System.Drawing.Point(30, 25);
            this.SelectDisplayData.Name = "SelectDisplayData";
            this.SelectDisplayData.Size = new System.Drawing.Size(349, 25);
            this.SelectDisplayData.TabIndex = 3;
            this.SelectDisplayData.SelectedIndexChanged += new System.EventHandler(this.SelectDisplayData_SelectedIndexChanged);
            // 
            // DisplayData
            // 
            this.DisplayData.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.DisplayData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DisplayData.Font = new System.Drawing.Font("Comic Sans MS", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DisplayData.ForeColor = System.Drawing.Color.Lime;
            this.DisplayData.Location = new System.Drawing.Point(30, 63);
            this.DisplayData.Name = "DisplayData";
            this.DisplayData.ReadOnly = true;
            this.DisplayData.Size = new System.Drawing.Size(349, 97);
            this.DisplayData.TabIndex = 2;
            this.DisplayData.Text = "-.---";
            this.DisplayData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.SelectedSerialNumber1);
            this.panel6.Controls.Add(this.label17);
            this.panel6.Controls.Add(this.SelectedDeviceType1);
            this.panel6.Controls.Add(this.label25);
            this.panel6.Controls.Add(this.SelectedModbusID1);
            this.panel6.Controls.Add(this.label16);
            this.panel6.Controls.Add(this.panel18);
            this.panel6.Controls.Add(this.label22);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(235, 521);
            this.panel6.TabIndex = 1;
            // 
            // SelectedSerialNumber1
            // 
            this.SelectedSerialNumber1.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectedSerialNumber1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectedSerialNumber1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SelectedSerialNumber1.Location = new System.Drawing.Point(0, 222);
            this.SelectedSerialNumber1.Name = "SelectedSerialNumber1";
            this.SelectedSerialNumber1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.SelectedSerialNumber1.Size = new System.Drawing.Size(231, 26);
            this.SelectedSerialNumber1.TabIndex = 257;
            this.SelectedSerialNumber1.Text = "N/A";
            this.SelectedSerialNumber1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Dock = System.Windows.Forms.DockStyle.Top;
            this.label17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(0, 196);
            this.label17.Name = "label17";
            this.label17.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label17.Size = new System.Drawing.Size(231, 26);
            this.label17.TabIndex = 253;
            this.label17.Text = "Serial Number";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectedDeviceType1
            // 
            this.SelectedDeviceType1.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectedDeviceType1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectedDeviceType1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SelectedDeviceType1.Location = new System.Drawing.Point(0, 170);
            this.SelectedDeviceType1.Name = "SelectedDeviceType1";
            this.SelectedDeviceType1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.SelectedDeviceType1.Size = new System.Drawing.Size(231, 26);
            this.SelectedDeviceType1.TabIndex = 9;
            this.SelectedDeviceType1.Text = "N/A";
            this.SelectedDeviceType1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.Dock = System.Windows.Forms.DockStyle.Top;
            this.label25.Location = new System.Drawing.Point(0, 145);
            this.label25.Name = "label25";
            this.label25.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label25.Size = new System.Drawing.Size(231, 25);
            this.label25.TabIndex = 8;
            this.label25.Text = "Device Type";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectedModbusID1
            // 
            this.SelectedModbusID1.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectedModbusID1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectedModbusID1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SelectedModbusID1.Location = new System.Drawing.Point(0, 119);
            this.SelectedModbusID1.Name = "SelectedModbusID1";
            this.SelectedModbusID1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.SelectedModbusID1.Size = new System.Drawing.Size(231, 26);
            this.SelectedModbusID1.TabIndex = 259;
            this.SelectedModbusID1.Text = "N/A";
            this.SelectedModbusID1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.Dock = System.Windows.Forms.DockStyle.Top;
            this.label16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(0, 93);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label16.Size = new System.Drawing.Size(231, 26);
            this.label16.TabIndex = 258;
            this.label16.Text = "Modbus ID";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label31);
            this.panel18.Controls.Add(this.SelectedDevice1X);
            this.panel18.Controls.Add(this.button3);
            this.panel18.Controls.Add(this.button1);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 18);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(231, 75);
            this.panel18.TabIndex = 260;
            // 
            // label31
            // 
            this.label31.Dock = System.Windows.Forms.DockStyle.Top;
            this.label31.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(0, 0);
            this.label31.Name = "label31";
            this.label31.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label31.Size = new System.Drawing.Size(231, 26);
            this.label31.TabIndex = 95;
            this.label31.Text = "SELECTED DEVICE";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectedDevice1X
            // 
            this.SelectedDevice1X.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectedDevice1X.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectedDevice1X.Location = new System.Drawing.Point(72, 29);
            this.SelectedDevice1X.Margin = new System.Windows.Forms.Padding(0);
            this.SelectedDevice1X.Name = "SelectedDevice1X";
            this.SelectedDevice1X.Size = new System.Drawing.Size(85, 37);
            this.SelectedDevice1X.TabIndex = 94;
            this.SelectedDevice1X.Text = "N/A";
            this.SelectedDevice1X.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button3
            // 
            this.button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(32)))), ((int)(((byte)(14)))));
            this.button3.Font = new System.Drawing.Font("Wingdings", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button3.Location = new System.Drawing.Point(158, 30);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(70, 35);
            this.button3.TabIndex = 93;
            this.button3.Tag = "";
            this.button3.Text = "\uF0E8";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.CmdSelectNext_Click);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(32)))), ((int)(((byte)(14)))));
            this.button1.Font = new System.Drawing.Font("Wingdings", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.button1.Location = new System.Drawing.Point(3, 30);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(70, 35);
            this.button1.TabIndex = 92;
            this.button1.Tag = "";
            this.button1.Text = "\uF0E7";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.CmdSelectPreveous_Click);
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Top;
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(231, 18);
            this.label22.TabIndex = 5;
            // 
            // PageChart
            // 
            this.PageChart.Controls.Add(this.chart1);
            this.PageChart.Controls.Add(this.panel5);
            this.PageChart.Location = new System.Drawing.Point(4, 32);
            this.PageChart.Name = "PageChart";
            this.PageChart.Padding = new System.Windows.Forms.Padding(3);
            this.PageChart.Size = new System.Drawing.Size(1141, 527);
            this.PageChart.TabIndex = 2;
            this.PageChart.Text = "Chart";
            this.PageChart.UseVisualStyleBackColor = true;
            // 
            // chart1
            // 
            chartArea1.AxisX.LineWidth = 2;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.LineWidth = 2;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY2.IsLabelAutoFit = false;
            chartArea1.AxisY2.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.BackColor = System.Drawing.Color.AliceBlue;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(238, 3);
            this.chart1.Name = "chart1";
            this.chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Bright;
            series1.BorderWidth = 3;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            series2.BorderWidth = 3;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Series2";
            series3.BorderWidth = 3;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "Series3";
            series4.BorderWidth = 3;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "Series4";
            series5.BorderWidth = 3;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Legend = "Legend1";
            series5.Name = "Series5";
            series6.BorderWidth = 3;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Legend = "Legend1";
            series6.Name = "Series6";
            series7.BorderWidth = 3;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Legend = "Legend1";
            series7.Name = "Series7";
            series8.BorderWidth = 3;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Legend = "Legend1";
            series8.Name = "Series8";
            series9.BorderWidth = 3;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series9.Legend = "Legend1";
            series9.Name = "Series9";
            series10.BorderWidth = 3;
            series10.ChartArea = "ChartArea1";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series10.Legend = "Legend1";
            series10.Name = "Series10";
            series11.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series11.ChartArea = "ChartArea1";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series11.Enabled = false;
            series11.Legend = "Legend1";
            series11.Name = "Series11";
            this.chart1.Series.Add(series1);
            this.chart1.Series.Add(series2);
            this.chart1.Series.Add(series3);
            this.chart1.Series.Add(series4);
            this.chart1.Series.Add(series5);
            this.chart1.Series.Add(series6);
            this.chart1.Series.Add(series7);
            this.chart1.Series.Add(series8);
            this.chart1.Series.Add(series9);
            this.chart1.Series.Add(series10);
            this.chart1.Series.Add(series11);
            this.chart1.Size = new System.Drawing.Size(900, 521);
            this.chart1.TabIndex = 2;
            this.chart1.Text = "chart1";
            title1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            title1.Name = "Title1";
            title1.Text = "Radiation (W/m²)";
            title1.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            title2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Right;
            title2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            title2.Name = "Title2";
            title2.Text = "Soiling ratio (%)";
            title2.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
            this.chart1.Titles.Add(title1);
            this.chart1.Titles.Add(title2);
            this.chart1.MouseEnter += new System.EventHandler(this.chart1_MouseHover);
            this.chart1.MouseLeave += new System.EventHandler(this.chart1_MouseHover);
            this.chart1.MouseHover += new System.EventHandler(this.chart1_MouseHover);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.CmdStartPlot);
            this.panel5.Controls.Add(this.ChartYScale);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.ChartTimeBase);
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.EnableChartDevice10);
            this.panel5.Controls.Add(this.EnableChartDevice9);
            this.panel5.Controls.Add(this.EnableChartDevice8);
            this.panel5.Controls.Add(this.EnableChartDevice7);
            this.panel5.Controls.Add(this.EnableChartDevice6);
            this.panel5.Controls.Add(this.EnableChartDevice5);
            this.panel5.Controls.Add(this.EnableChartDevice4);
            this.panel5.Controls.Add(this.EnableChartDevice3);
            this.panel5.Controls.Add(this.EnableChartDevice2);
            this.panel5.Controls.Add(this.EnableChartDevice1);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.SelectDeviceType);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(11, 0, 8, 0);
            this.panel5.Size = new System.Drawing.Size(235, 521);
            this.panel5.TabIndex = 1;
            // 
            // CmdStartPlot
            // 
            this.CmdStartPlot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CmdStartPlot.Appearance = System.Windows.Forms.Appearance.Button;
            this.CmdStartPlot.Checked = true;
            this.CmdStartPlot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CmdStartPlot.Location = new System.Drawing.Point(11, 474);
            this.CmdStartPlot.Name = "CmdStartPlot";
            this.CmdStartPlot.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.CmdStartPlot.Size = new System.Drawing.Size(120, 32);
            this.CmdStartPlot.TabIndex = 10;
            this.CmdStartPlot.Text = "Start";
            this.CmdStartPlot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CmdStartPlot.UseVisualStyleBackColor = true;
            this.CmdStartPlot.CheckedChanged += new System.EventHandler(this.CmdStartPlot_CheckedChanged);
            // 
            // ChartYScale
            // 
            this.ChartYScale.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChartYScale.DropDownHeight = 200;
            this.ChartYScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChartYScale.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChartYScale.FormattingEnabled = true;
            this.ChartYScale.IntegralHeight = false;
            this.ChartYScale.Items.AddRange(new object[] {
            " 120% of output range",
            " 100% of output  range",
            " 50% of output  range",
            " 20% of output  range",
            " 10% of output  range",
            " 5% of output  range",
            " 2% of output  range",
            " 1% of output  range",
            " 0.5% of output  range",
            " 0.2% of output range",
            " 0.1% of output range"});
            this.ChartYScale.Location = new System.Drawing.Point(11, 309);
            this.ChartYScale.Name = "ChartYScale";
            this.ChartYScale.Size = new System.Drawing.Size(212, 22);
            this.ChartYScale.TabIndex = 17;
            this.ChartYScale.SelectedIndexChanged += new System.EventHandler(this.ChartYScale_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(11, 283);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(212, 26);
            this.label15.TabIndex = 16;
            this.label15.Text = "Y0 - Scale";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChartTimeBase
            // 
            this.ChartTimeBase.Dock = System.Windows.Forms.DockStyle.Top;
            this.ChartTimeBase.DropDownHeight = 200;
            this.ChartTimeBase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChartTimeBase.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChartTimeBase.FormattingEnabled = true;
            this.ChartTimeBase.IntegralHeight = false;
            this.ChartTimeBase.Items.AddRange(new object[] {
            " Continuous",
            " 1 minute",
            " 15 mintues",
            " 1 hour",
            " 12 hours",
            " 24 hours"});
            this.ChartTimeBase.Location = new System.Drawing.Point(11, 261);
            this.ChartTimeBase.Name = "ChartTimeBase";
            this.ChartTimeBase.Size = new System.Drawing.Size(212, 22);
            this.ChartTimeBase.TabIndex = 12;
            this.ChartTimeBase.SelectedIndexChanged += new System.EventHandler(this.ChartTimeBase_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(11, 235);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(212, 26);
            this.label11.TabIndex = 13;
            this.label11.Text = "X - Scale";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EnableChartDevice10
            // 
            this.EnableChartDevice10.AutoSize = true;
            this.EnableChartDevice10.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableChartDevice10.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnableChartDevice10.Location = new System.Drawing.Point(11, 218);
            this.EnableChartDevice10.Name = "EnableChartDevice10";
            this.EnableChartDevice10.Size = new System.Drawing.Size(212, 17);
            this.EnableChartDevice10.TabIndex = 9;
            this.EnableChartDevice10.Tag = "9";
            this.EnableChartDevice10.Text = "DEVICE 10";
            this.EnableChartDevice10.UseVisualStyleBackColor = true;
            this.EnableChartDevice10.CheckedChanged += new System.EventHandler(this.EnableChartDevice1_CheckedChanged);
            // 
            // EnableChartDevice9
            // 
            this.EnableChartDevice9.AutoSize = true;
            this.EnableChartDevice9.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableChartDevice9.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnableChartDevice9.Location = new System.Drawing.Point(11, 201);
            this.EnableChartDevice9.Name = "EnableChartDevice9";
            this.EnableChartDevice9.Size = new System.Drawing.Size(212, 17);
            this.EnableChartDevice9.TabIndex = 8;
            this.EnableChartDevice9.Tag = "8";
            this.EnableChartDevice9.Text = "DEVICE 9";
            this.EnableChartDevice9.UseVisualStyleBackColor = true;
            this.EnableChartDevice9.CheckedChanged += new System.EventHandler(this.EnableChartDevice1_CheckedChanged);
            // 
            // EnableChartDevice8
            // 
            this.EnableChartDevice8.AutoSize = true;
            this.EnableChartDevice8.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableChartDevice8.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnableChartDevice8.Location = new System.Drawing.Point(11, 184);
            this.EnableChartDevice8.Name = "EnableChartDevice8";
            this.EnableChartDevice8.Size = new System.Drawing.Size(212, 17);
            this.EnableChartDevice8.TabIndex = 7;
            this.EnableChartDevice8.Tag = "7";
            this.EnableChartDevice8.Text = "DEVICE 8";
            this.EnableChartDevice8.UseVisualStyleBackColor = true;
            this.EnableChartDevice8.CheckedChanged += new System.EventHandler(this.EnableChartDevice1_CheckedChanged);
            // 
            // EnableChartDevice7
            // 
            this.EnableChartDevice7.AutoSize = true;
            this.EnableChartDevice7.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableChartDevice7.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnableChartDevice7.Location = new System.Drawing.Point(11, 167);
            this.EnableChartDevice7.Name = "EnableChartDevice7";
            this.EnableChartDevice7.Size = new System.Drawing.Size(212, 17);
            this.EnableChartDevice7.TabIndex = 6;
            this.EnableChartDevice7.Tag = "6";
            this.EnableChartDevice7.Text = "DEVICE 7";
            this.EnableChartDevice7.UseVisualStyleBackColor = true;
            this.EnableChartDevice7.CheckedChanged += new System.EventHandler(this.EnableChartDevice1_CheckedChanged);
            // 
            // EnableChartDevice6
            // 
            this.EnableChartDevice6.AutoSize = true;
            this.EnableChartDevice6.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableChartDevice6.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnableChartDevice6.Location = new System.Drawing.Point(11, 150);
            this.EnableChartDevice6.Name = "EnableChartDevice6";
            this.EnableChartDevice6.Size = new System.Drawing.Size(212, 17);
            this.EnableChartDevice6.TabIndex = 5;
            this.EnableChartDevice6.Tag = "5";
            this.EnableChartDevice6.Text = "DEVICE 6";
            this.EnableChartDevice6.UseVisualStyleBackColor = true;
            this.EnableChartDevice6.CheckedChanged += new System.EventHandler(this.EnableChartDevice1_CheckedChanged);
            // 
            // EnableChartDevice5
            // 
            this.EnableChartDevice5.AutoSize = true;
            this.EnableChartDevice5.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableChartDevice5.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnableChartDevice5.Location = new System.Drawing.Point(11, 133);
            this.EnableChartDevice5.Name = "EnableChartDevice5";
            this.EnableChartDevice5.Size = new System.Drawing.Size(212, 17);
            this.EnableChartDevice5.TabIndex = 4;
            this.EnableChartDevice5.Tag = "4";
            this.EnableChartDevice5.Text = "DEVICE 5";
            this.EnableChartDevice5.UseVisualStyleBackColor = true;
            this.EnableChartDevice5.CheckedChanged += new System.EventHandler(this.EnableChartDevice1_CheckedChanged);
            // 
            // EnableChartDevice4
            // 
            this.EnableChartDevice4.AutoSize = true;
            this.EnableChartDevice4.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableChartDevice4.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnableChartDevice4.Location = new System.Drawing.Point(11, 116);
            this.EnableChartDevice4.Name = "EnableChartDevice4";
            this.EnableChartDevice4.Size = new System.Drawing.Size(212, 17);
            this.EnableChartDevice4.TabIndex = 3;
            this.EnableChartDevice4.Tag = "3";
            this.EnableChartDevice4.Text = "DEVICE 4";
            this.EnableChartDevice4.UseVisualStyleBackColor = true;
            this.EnableChartDevice4.CheckedChanged += new System.EventHandler(this.EnableChartDevice1_CheckedChanged);
            // 
            // EnableChartDevice3
            // 
            this.EnableChartDevice3.AutoSize = true;
            this.EnableChartDevice3.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableChartDevice3.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnableChartDevice3.Location = new System.Drawing.Point(11, 99);
            this.EnableChartDevice3.Name = "EnableChartDevice3";
            this.EnableChartDevice3.Size = new System.Drawing.Size(212, 17);
            this.EnableChartDevice3.TabIndex = 2;
            this.EnableChartDevice3.Tag = "2";
            this.EnableChartDevice3.Text = "DEVICE 3";
            this.EnableChartDevice3.UseVisualStyleBackColor = true;
            this.EnableChartDevice3.CheckedChanged += new System.EventHandler(this.EnableChartDevice1_CheckedChanged);
            // 
            // EnableChartDevice2
            // 
            this.EnableChartDevice2.AutoSize = true;
            this.EnableChartDevice2.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableChartDevice2.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnableChartDevice2.Location = new System.Drawing.Point(11, 82);
            this.EnableChartDevice2.Name = "EnableChartDevice2";
            this.EnableChartDevice2.Size = new System.Drawing.Size(212, 17);
            this.EnableChartDevice2.TabIndex = 1;
            this.EnableChartDevice2.Tag = "1";
            this.EnableChartDevice2.Text = "DEVICE 2";
            this.EnableChartDevice2.UseVisualStyleBackColor = true;
            this.EnableChartDevice2.CheckedChanged += new System.EventHandler(this.EnableChartDevice1_CheckedChanged);
            // 
            // EnableChartDevice1
            // 
            this.EnableChartDevice1.AutoSize = true;
            this.EnableChartDevice1.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableChartDevice1.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EnableChartDevice1.Location = new System.Drawing.Point(11, 65);
            this.EnableChartDevice1.Name = "EnableChartDevice1";
            this.EnableChartDevice1.Size = new System.Drawing.Size(212, 17);
            this.EnableChartDevice1.TabIndex = 0;
            this.EnableChartDevice1.Tag = "0";
            this.EnableChartDevice1.Text = "DEVICE 1";
            this.EnableChartDevice1.UseVisualStyleBackColor = true;
            this.EnableChartDevice1.CheckedChanged += new System.EventHandler(this.EnableChartDevice1_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Location = new System.Drawing.Point(11, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(212, 5);
            this.label5.TabIndex = 5;
            // 
            // SelectDeviceType
            // 
            this.SelectDeviceType.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectDeviceType.DropDownHeight = 200;
            this.SelectDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectDeviceType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectDeviceType.FormattingEnabled = true;
            this.SelectDeviceType.IntegralHeight = false;
            this.SelectDeviceType.Items.AddRange(new object[] {
            " Selected Devices",
            " All Solar Instruments",
            " All PV Soiling Instruments",
            " All UV Instruments",
            " All Instruments"});
            this.SelectDeviceType.Location = new System.Drawing.Point(11, 38);
            this.SelectDeviceType.Name = "SelectDeviceType";
            this.SelectDeviceType.Size = new System.Drawing.Size(212, 22);
            this.SelectDeviceType.TabIndex = 14;
            this.SelectDeviceType.SelectedIndexChanged += new System.EventHandler(this.SelectDeviceType_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(11, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(212, 30);
            this.label4.TabIndex = 8;
            this.label4.Text = "Enable Devices";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Location = new System.Drawing.Point(11, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(212, 8);
            this.label14.TabIndex = 15;
            // 
            // PageLogger
            // 
            this.PageLogger.Controls.Add(this.panel11);
            this.PageLogger.Controls.Add(this.PanelEnableDevices);
            this.PageLogger.Location = new System.Drawing.Point(4, 32);
            this.PageLogger.Name = "PageLogger";
            this.PageLogger.Padding = new System.Windows.Forms.Padding(3);
            this.PageLogger.Size = new System.Drawing.Size(1141, 527);
            this.PageLogger.TabIndex = 3;
            this.PageLogger.Text = "File Output";
            this.PageLogger.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.PanelLogFileControl);
            this.panel11.Controls.Add(this.label39);
            this.panel11.Controls.Add(this.PanelConfigureLogFile);
            this.panel11.Controls.Add(this.label38);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(238, 3);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(900, 521);
            this.panel11.TabIndex = 3;
            // 
            // PanelLogFileControl
            // 
            this.PanelLogFileControl.Controls.Add(this.CmdStartLog);
            this.PanelLogFileControl.Controls.Add(this.CreateWeekLogFile);
            this.PanelLogFileControl.Controls.Add(this.CreateDayLogFile);
            this.PanelLogFileControl.Controls.Add(this.CreateManualLogFile);
            this.PanelLogFileControl.Controls.Add(this.CmdSelectLogDirectory);
            this.PanelLogFileControl.Controls.Add(this.LogDirectory);
            this.PanelLogFileControl.Controls.Add(this.label43);
            this.PanelLogFileControl.Controls.Add(this.label42);
            this.PanelLogFileControl.Location = new System.Drawing.Point(10, 285);
            this.PanelLogFileControl.Name = "PanelLogFileControl";
            this.PanelLogFileControl.Size = new System.Drawing.Size(755, 95);
            this.PanelLogFileControl.TabIndex = 2;
            this.PanelLogFileControl.TabStop = false;
            this.PanelLogFileControl.Text = " Select directory and interval";
            // 
            // CmdStartLog
            // 
            this.CmdStartLog.Appearance = System.Windows.Forms.Appearance.Button;
            this.CmdStartLog.Location = new System.Drawing.Point(592, 57);
            this.CmdStartLog.Name = "CmdStartLog";
            this.CmdStartLog.Size = new System.Drawing.Size(128, 32);
            this.CmdStartLog.TabIndex = 7;
            this.CmdStartLog.Text = "Start";
            this.CmdStartLog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CmdStartLog.UseVisualStyleBackColor = true;
            this.CmdStartLog.CheckedChanged += new System.EventHandler(this.CmdStartLog_CheckedChanged);
            // 
            // CreateWeekLogFile
            // 
            this.CreateWeekLogFile.AutoSize = true;
            this.CreateWeekLogFile.Location = new System.Drawing.Point(422, 60);
            this.CreateWeekLogFile.Name = "CreateWeekLogFile";
            }
        }
    }
