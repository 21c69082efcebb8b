/*
 * Sets the layout, text and event handlers for the form's log setup, configuration overview and
 * terminal tab controls.
 */
using System;
using System.CodeDom;
using System.IO.Ports;
using System.Net.Sockets;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Windows.Forms.DataVisualization.Charting;
using System.CodeDom.Compiler;
using Microsoft.Win32;
using System.IO;

namespace SmartExplorer
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// All ten device checkboxes share EnableLogDevice1_CheckedChanged, and each one's Tag
        /// holds its zero-based index, from "0" for DEVICE 1 to "9" for DEVICE 10.
        /// </summary>
        private void InitializeComponentPart4()
        {
           
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();

            // 
            // CreateWeekLogFile
            // 
            this.CreateWeekLogFile.Size = new System.Drawing.Size(98, 18);
            this.CreateWeekLogFile.TabIndex = 6;
            this.CreateWeekLogFile.TabStop = true;
            this.CreateWeekLogFile.Text = "Once a week";
            this.CreateWeekLogFile.UseVisualStyleBackColor = true;
            this.CreateWeekLogFile.CheckedChanged += new System.EventHandler(this.CreateWeekLogFile_CheckedChanged);
            // 
            // CreateDayLogFile
            // 
            this.CreateDayLogFile.AutoSize = true;
            this.CreateDayLogFile.Location = new System.Drawing.Point(318, 60);
            this.CreateDayLogFile.Name = "CreateDayLogFile";
            this.CreateDayLogFile.Size = new System.Drawing.Size(79, 18);
            this.CreateDayLogFile.TabIndex = 5;
            this.CreateDayLogFile.TabStop = true;
            this.CreateDayLogFile.Text = "Every Day";
            this.CreateDayLogFile.UseVisualStyleBackColor = true;
            this.CreateDayLogFile.CheckedChanged += new System.EventHandler(this.CreateDayLogFile_CheckedChanged);
            // 
            // CreateManualLogFile
            // 
            this.CreateManualLogFile.AutoSize = true;
            this.CreateManualLogFile.Location = new System.Drawing.Point(215, 60);
            this.CreateManualLogFile.Name = "CreateManualLogFile";
            this.CreateManualLogFile.Size = new System.Drawing.Size(62, 18);
            this.CreateManualLogFile.TabIndex = 4;
            this.CreateManualLogFile.TabStop = true;
            this.CreateManualLogFile.Text = "Manual";
            this.CreateManualLogFile.UseVisualStyleBackColor = true;
            this.CreateManualLogFile.CheckedChanged += new System.EventHandler(this.CreateManualLogFile_CheckedChanged);
            // 
            // CmdSelectLogDirectory
            // 
            this.CmdSelectLogDirectory.Location = new System.Drawing.Point(649, 25);
            this.CmdSelectLogDirectory.Name = "CmdSelectLogDirectory";
            this.CmdSelectLogDirectory.Size = new System.Drawing.Size(71, 26);
            this.CmdSelectLogDirectory.TabIndex = 3;
            this.CmdSelectLogDirectory.Text = "Browse";
            this.CmdSelectLogDirectory.UseVisualStyleBackColor = true;
            this.CmdSelectLogDirectory.Click += new System.EventHandler(this.CmdSelectLogDirectory_Click);
            // 
            // LogDirectory
            // 
            this.LogDirectory.Location = new System.Drawing.Point(215, 25);
            this.LogDirectory.Name = "LogDirectory";
            this.LogDirectory.Size = new System.Drawing.Size(428, 22);
            this.LogDirectory.TabIndex = 2;
            // 
            // label43
            // 
            this.label43.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label43.Location = new System.Drawing.Point(37, 60);
            this.label43.Name = "label43";
            this.label43.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label43.Size = new System.Drawing.Size(171, 26);
            this.label43.TabIndex = 102;
            this.label43.Text = "Create new log file";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label42
            // 
            this.label42.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label42.Location = new System.Drawing.Point(37, 25);
            this.label42.Name = "label42";
            this.label42.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label42.Size = new System.Drawing.Size(171, 26);
            this.label42.TabIndex = 101;
            this.label42.Text = "Directory ";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label39.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label39.Location = new System.Drawing.Point(0, 253);
            this.label39.Name = "label39";
            this.label39.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label39.Size = new System.Drawing.Size(762, 28);
            this.label39.TabIndex = 2;
            this.label39.Text = "Configure output directory";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PanelConfigureLogFile
            // 
            this.PanelConfigureLogFile.Controls.Add(this.LogTilt);
            this.PanelConfigureLogFile.Controls.Add(this.LogSensorVoltage);
            this.PanelConfigureLogFile.Controls.Add(this.LogRegionalDateTime);
            this.PanelConfigureLogFile.Controls.Add(this.LogSelectAll);
            this.PanelConfigureLogFile.Controls.Add(this.LogClearAll);
            this.PanelConfigureLogFile.Controls.Add(this.LogSelectDefaultDevices);
            this.PanelConfigureLogFile.Controls.Add(this.SelectedLogInterval);
            this.PanelConfigureLogFile.Controls.Add(this.label41);
            this.PanelConfigureLogFile.Controls.Add(this.LogExternalVoltage);
            this.PanelConfigureLogFile.Controls.Add(this.LogBodyTemperature);
            this.PanelConfigureLogFile.Controls.Add(this.LogLongWaveDown);
            this.PanelConfigureLogFile.Controls.Add(this.LogNetRadiation);
            this.PanelConfigureLogFile.Controls.Add(this.LogDeviceStatus);
            this.PanelConfigureLogFile.Controls.Add(this.LogSampleCount);
            this.PanelConfigureLogFile.Location = new System.Drawing.Point(10, 30);
            this.PanelConfigureLogFile.Name = "PanelConfigureLogFile";
            this.PanelConfigureLogFile.Size = new System.Drawing.Size(755, 220);
            this.PanelConfigureLogFile.TabIndex = 1;
            this.PanelConfigureLogFile.TabStop = false;
            this.PanelConfigureLogFile.Text = " Select items you want to log";
            // 
            // LogTilt
            // 
            this.LogTilt.Location = new System.Drawing.Point(370, 81);
            this.LogTilt.Name = "LogTilt";
            this.LogTilt.Size = new System.Drawing.Size(191, 24);
            this.LogTilt.TabIndex = 102;
            this.LogTilt.TabStop = false;
            this.LogTilt.Text = "Tilt";
            this.LogTilt.UseVisualStyleBackColor = true;
            this.LogTilt.CheckedChanged += new System.EventHandler(this.LogTilt_CheckedChanged);
            // 
            // LogSensorVoltage
            // 
            this.LogSensorVoltage.Location = new System.Drawing.Point(370, 55);
            this.LogSensorVoltage.Name = "LogSensorVoltage";
            this.LogSensorVoltage.Size = new System.Drawing.Size(185, 24);
            this.LogSensorVoltage.TabIndex = 101;
            this.LogSensorVoltage.TabStop = false;
            this.LogSensorVoltage.Text = "Items for calibration";
            this.LogSensorVoltage.UseVisualStyleBackColor = true;
            this.LogSensorVoltage.CheckedChanged += new System.EventHandler(this.LogSensorVoltage_CheckedChanged);
            // 
            // LogRegionalDateTime
            // 
            this.LogRegionalDateTime.Location = new System.Drawing.Point(40, 30);
            this.LogRegionalDateTime.Name = "LogRegionalDateTime";
            this.LogRegionalDateTime.Size = new System.Drawing.Size(250, 24);
            this.LogRegionalDateTime.TabIndex = 33;
            this.LogRegionalDateTime.TabStop = false;
            this.LogRegionalDateTime.Text = "Use UTC Time";
            this.LogRegionalDateTime.UseVisualStyleBackColor = true;
            this.LogRegionalDateTime.CheckedChanged += new System.EventHandler(this.LogRegionalDateTime_CheckedChanged);
            // 
            // LogSelectAll
            // 
            this.LogSelectAll.Location = new System.Drawing.Point(600, 30);
            this.LogSelectAll.Name = "LogSelectAll";
            this.LogSelectAll.Padding = new System.Windows.Forms.Padding(3);
            this.LogSelectAll.Size = new System.Drawing.Size(120, 32);
            this.LogSelectAll.TabIndex = 32;
            this.LogSelectAll.Text = "Select All";
            this.LogSelectAll.UseVisualStyleBackColor = true;
            this.LogSelectAll.Click += new System.EventHandler(this.LogSelectAll_Click);
            // 
            // LogClearAll
            // 
            this.LogClearAll.Location = new System.Drawing.Point(600, 110);
            this.LogClearAll.Name = "LogClearAll";
            this.LogClearAll.Padding = new System.Windows.Forms.Padding(3);
            this.LogClearAll.Size = new System.Drawing.Size(120, 32);
            this.LogClearAll.TabIndex = 31;
            this.LogClearAll.Text = "Clear All";
            this.LogClearAll.UseVisualStyleBackColor = true;
            this.LogClearAll.Click += new System.EventHandler(this.LogClearAll_Click);
            // 
            // LogSelectDefaultDevices
            // 
            this.LogSelectDefaultDevices.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LogSelectDefaultDevices.Location = new System.Drawing.Point(600, 70);
            this.LogSelectDefaultDevices.Name = "LogSelectDefaultDevices";
            this.LogSelectDefaultDevices.Padding = new System.Windows.Forms.Padding(3);
            this.LogSelectDefaultDevices.Size = new System.Drawing.Size(120, 32);
            this.LogSelectDefaultDevices.TabIndex = 30;
            this.LogSelectDefaultDevices.Text = "Select Defaults";
            this.LogSelectDefaultDevices.UseVisualStyleBackColor = true;
            this.LogSelectDefaultDevices.Click += new System.EventHandler(this.LogSelectDefaultDevices_Click);
            // 
            // SelectedLogInterval
            // 
            this.SelectedLogInterval.BackColor = System.Drawing.SystemColors.Window;
            this.SelectedLogInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SelectedLogInterval.FormattingEnabled = true;
            this.SelectedLogInterval.Items.AddRange(new object[] {
            " 1 second sample",
            " 5 second average of 5 samples",
            " 15 second average of 15 samples",
            " 1 minute average of 60 samples",
            " 5 minute average of 300 samples",
            " 15 minute average of 900 samples",
            " 1 hour average of 3600 samples"});
            this.SelectedLogInterval.Location = new System.Drawing.Point(215, 180);
            this.SelectedLogInterval.Name = "SelectedLogInterval";
            this.SelectedLogInterval.Size = new System.Drawing.Size(282, 22);
            this.SelectedLogInterval.TabIndex = 1;
            this.SelectedLogInterval.SelectedIndexChanged += new System.EventHandler(this.SelectedLogInterval_SelectedIndexChanged);
            // 
            // label41
            // 
            this.label41.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label41.Location = new System.Drawing.Point(40, 180);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(171, 26);
            this.label41.TabIndex = 100;
            this.label41.Text = "Log Interval";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LogExternalVoltage
            // 
            this.LogExternalVoltage.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LogExternalVoltage.Location = new System.Drawing.Point(40, 155);
            this.LogExternalVoltage.Name = "LogExternalVoltage";
            this.LogExternalVoltage.Size = new System.Drawing.Size(250, 24);
            this.LogExternalVoltage.TabIndex = 10;
            this.LogExternalVoltage.TabStop = false;
            this.LogExternalVoltage.Text = "Power Voltage (Volt)";
            this.LogExternalVoltage.UseVisualStyleBackColor = true;
            this.LogExternalVoltage.CheckedChanged += new System.EventHandler(this.LogExternalVoltage_CheckedChanged);
            // 
            // LogBodyTemperature
            // 
            this.LogBodyTemperature.Location = new System.Drawing.Point(40, 130);
            this.LogBodyTemperature.Name = "LogBodyTemperature";
            this.LogBodyTemperature.Size = new System.Drawing.Size(191, 24);
            this.LogBodyTemperature.TabIndex = 9;
            this.LogBodyTemperature.TabStop = false;
            this.LogBodyTemperature.Text = "Temperature (ºC)\r\n";
            this.LogBodyTemperature.UseVisualStyleBackColor = true;
            this.LogBodyTemperature.CheckedChanged += new System.EventHandler(this.LogBodyTemperature_CheckedChanged);
            // 
            // LogLongWaveDown
            // 
            this.LogLongWaveDown.Location = new System.Drawing.Point(40, 105);
            this.LogLongWaveDown.Name = "LogLongWaveDown";
            this.LogLongWaveDown.Size = new System.Drawing.Size(500, 24);
            this.LogLongWaveDown.TabIndex = 8;
            this.LogLongWaveDown.TabStop = false;
            this.LogLongWaveDown.Text = "Output 2 (Internal RH, Longwave, Soiling Ratio 2, UV Index, Temperature)";
            this.LogLongWaveDown.UseVisualStyleBackColor = true;
            this.LogLongWaveDown.CheckedChanged += new System.EventHandler(this.LogLongWaveDown_CheckedChanged);
            // 
            // LogNetRadiation
            // 
            this.LogNetRadiation.Location = new System.Drawing.Point(40, 80);
            this.LogNetRadiation.Name = "LogNetRadiation";
            this.LogNetRadiation.Size = new System.Drawing.Size(370, 24);
            this.LogNetRadiation.TabIndex = 7;
            this.LogNetRadiation.TabStop = false;
            this.LogNetRadiation.Text = "Output 1 (Radiation, Soiling Ratio 1)";
            this.LogNetRadiation.UseVisualStyleBackColor = true;
            this.LogNetRadiation.CheckedChanged += new System.EventHandler(this.LogNetRadiation_CheckedChanged);
            // 
            // LogDeviceStatus
            // 
            this.LogDeviceStatus.Location = new System.Drawing.Point(370, 30);
            this.LogDeviceStatus.Name = "LogDeviceStatus";
            this.LogDeviceStatus.Size = new System.Drawing.Size(185, 24);
            this.LogDeviceStatus.TabIndex = 5;
            this.LogDeviceStatus.TabStop = false;
            this.LogDeviceStatus.Text = "Status as Text";
            this.LogDeviceStatus.UseVisualStyleBackColor = true;
            this.LogDeviceStatus.CheckedChanged += new System.EventHandler(this.LogDeviceStatus_CheckedChanged);
            // 
            // LogSampleCount
            // 
            this.LogSampleCount.Location = new System.Drawing.Point(40, 55);
            this.LogSampleCount.Name = "LogSampleCount";
            this.LogSampleCount.Size = new System.Drawing.Size(250, 24);
            this.LogSampleCount.TabIndex = 4;
            this.LogSampleCount.TabStop = false;
            this.LogSampleCount.Text = "Sample Count";
            this.LogSampleCount.UseVisualStyleBackColor = true;
            this.LogSampleCount.CheckedChanged += new System.EventHandler(this.LogSampleCount_CheckedChanged);
            // 
            // label38
            // 
            this.label38.Dock = System.Windows.Forms.DockStyle.Top;
            this.label38.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label38.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label38.Location = new System.Drawing.Point(0, 0);
            this.label38.Name = "label38";
            this.label38.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label38.Size = new System.Drawing.Size(898, 28);
            this.label38.TabIndex = 0;
            this.label38.Text = "Configure Log file";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PanelEnableDevices
            // 
            this.PanelEnableDevices.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.PanelEnableDevices.Controls.Add(this.EnableSelectedDevice);
            this.PanelEnableDevices.Controls.Add(this.EnableLogAllDevices);
            this.PanelEnableDevices.Controls.Add(this.EnableLogDevice10);
            this.PanelEnableDevices.Controls.Add(this.EnableLogDevice9);
            this.PanelEnableDevices.Controls.Add(this.EnableLogDevice8);
            this.PanelEnableDevices.Controls.Add(this.EnableLogDevice7);
            this.PanelEnableDevices.Controls.Add(this.EnableLogDevice6);
            this.PanelEnableDevices.Controls.Add(this.EnableLogDevice5);
            this.PanelEnableDevices.Controls.Add(this.EnableLogDevice4);
            this.PanelEnableDevices.Controls.Add(this.EnableLogDevice3);
            this.PanelEnableDevices.Controls.Add(this.EnableLogDevice2);
            this.PanelEnableDevices.Controls.Add(this.EnableLogDevice1);
            this.PanelEnableDevices.Controls.Add(this.label55);
            this.PanelEnableDevices.Controls.Add(this.label58);
            this.PanelEnableDevices.Dock = System.Windows.Forms.DockStyle.Left;
            this.PanelEnableDevices.Location = new System.Drawing.Point(3, 3);
            this.PanelEnableDevices.Name = "PanelEnableDevices";
            this.PanelEnableDevices.Size = new System.Drawing.Size(235, 521);
            this.PanelEnableDevices.TabIndex = 0;
            // 
            // EnableSelectedDevice
            // 
            this.EnableSelectedDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EnableSelectedDevice.Location = new System.Drawing.Point(15, 458);
            this.EnableSelectedDevice.Name = "EnableSelectedDevice";
            this.EnableSelectedDevice.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.EnableSelectedDevice.Size = new System.Drawing.Size(172, 32);
            this.EnableSelectedDevice.TabIndex = 11;
            this.EnableSelectedDevice.Text = "Selected Device Only";
            this.EnableSelectedDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EnableSelectedDevice.UseVisualStyleBackColor = true;
            this.EnableSelectedDevice.Click += new System.EventHandler(this.EnableSelectedDevice_Click);
            // 
            // EnableLogAllDevices
            // 
            this.EnableLogAllDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EnableLogAllDevices.Appearance = System.Windows.Forms.Appearance.Button;
            this.EnableLogAllDevices.Location = new System.Drawing.Point(15, 413);
            this.EnableLogAllDevices.Name = "EnableLogAllDevices";
            this.EnableLogAllDevices.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.EnableLogAllDevices.Size = new System.Drawing.Size(172, 32);
            this.EnableLogAllDevices.TabIndex = 10;
            this.EnableLogAllDevices.Text = "Select All ";
            this.EnableLogAllDevices.UseVisualStyleBackColor = true;
            this.EnableLogAllDevices.CheckedChanged += new System.EventHandler(this.EnableLogAllDevices_CheckedChanged);
            // 
            // EnableLogDevice10
            // 
            this.EnableLogDevice10.AutoSize = true;
            this.EnableLogDevice10.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableLogDevice10.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.EnableLogDevice10.Location = new System.Drawing.Point(0, 212);
            this.EnableLogDevice10.Name = "EnableLogDevice10";
            this.EnableLogDevice10.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.EnableLogDevice10.Size = new System.Drawing.Size(231, 17);
            this.EnableLogDevice10.TabIndex = 9;
            this.EnableLogDevice10.Tag = "9";
            this.EnableLogDevice10.Text = "DEVICE 10";
            this.EnableLogDevice10.UseVisualStyleBackColor = true;
            this.EnableLogDevice10.CheckedChanged += new System.EventHandler(this.EnableLogDevice1_CheckedChanged);
            // 
            // EnableLogDevice9
            // 
            this.EnableLogDevice9.AutoSize = true;
            this.EnableLogDevice9.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableLogDevice9.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.EnableLogDevice9.Location = new System.Drawing.Point(0, 195);
            this.EnableLogDevice9.Name = "EnableLogDevice9";
            this.EnableLogDevice9.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.EnableLogDevice9.Size = new System.Drawing.Size(231, 17);
            this.EnableLogDevice9.TabIndex = 8;
            this.EnableLogDevice9.Tag = "8";
            this.EnableLogDevice9.Text = "DEVICE 9";
            this.EnableLogDevice9.UseVisualStyleBackColor = true;
            this.EnableLogDevice9.CheckedChanged += new System.EventHandler(this.EnableLogDevice1_CheckedChanged);
            // 
            // EnableLogDevice8
            // 
            this.EnableLogDevice8.AutoSize = true;
            this.EnableLogDevice8.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableLogDevice8.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.EnableLogDevice8.Location = new System.Drawing.Point(0, 178);
            this.EnableLogDevice8.Name = "EnableLogDevice8";
            this.EnableLogDevice8.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.EnableLogDevice8.Size = new System.Drawing.Size(231, 17);
            this.EnableLogDevice8.TabIndex = 7;
            this.EnableLogDevice8.Tag = "7";
            this.EnableLogDevice8.Text = "DEVICE 8";
            this.EnableLogDevice8.UseVisualStyleBackColor = true;
            this.EnableLogDevice8.CheckedChanged += new System.EventHandler(this.EnableLogDevice1_CheckedChanged);
            // 
            // EnableLogDevice7
            // 
            this.EnableLogDevice7.AutoSize = true;
            this.EnableLogDevice7.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableLogDevice7.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.EnableLogDevice7.Location = new System.Drawing.Point(0, 161);
            this.EnableLogDevice7.Name = "EnableLogDevice7";
            this.EnableLogDevice7.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.EnableLogDevice7.Size = new System.Drawing.Size(231, 17);
            this.EnableLogDevice7.TabIndex = 6;
            this.EnableLogDevice7.Tag = "6";
            this.EnableLogDevice7.Text = "DEVICE 7";
            this.EnableLogDevice7.UseVisualStyleBackColor = true;
            this.EnableLogDevice7.CheckedChanged += new System.EventHandler(this.EnableLogDevice1_CheckedChanged);
            // 
            // EnableLogDevice6
            // 
            this.EnableLogDevice6.AutoSize = true;
            this.EnableLogDevice6.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableLogDevice6.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.EnableLogDevice6.Location = new System.Drawing.Point(0, 144);
            this.EnableLogDevice6.Name = "EnableLogDevice6";
            this.EnableLogDevice6.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.EnableLogDevice6.Size = new System.Drawing.Size(231, 17);
            this.EnableLogDevice6.TabIndex = 5;
            this.EnableLogDevice6.Tag = "5";
            this.EnableLogDevice6.Text = "DEVICE 6";
            this.EnableLogDevice6.UseVisualStyleBackColor = true;
            this.EnableLogDevice6.CheckedChanged += new System.EventHandler(this.EnableLogDevice1_CheckedChanged);
            // 
            // EnableLogDevice5
            // 
            this.EnableLogDevice5.AutoSize = true;
            this.EnableLogDevice5.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableLogDevice5.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.EnableLogDevice5.Location = new System.Drawing.Point(0, 127);
            this.EnableLogDevice5.Name = "EnableLogDevice5";
            this.EnableLogDevice5.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.EnableLogDevice5.Size = new System.Drawing.Size(231, 17);
            this.EnableLogDevice5.TabIndex = 4;
            this.EnableLogDevice5.Tag = "4";
            this.EnableLogDevice5.Text = "DEVICE 5";
            this.EnableLogDevice5.UseVisualStyleBackColor = true;
            this.EnableLogDevice5.CheckedChanged += new System.EventHandler(this.EnableLogDevice1_CheckedChanged);
            // 
            // EnableLogDevice4
            // 
            this.EnableLogDevice4.AutoSize = true;
            this.EnableLogDevice4.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableLogDevice4.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.EnableLogDevice4.Location = new System.Drawing.Point(0, 110);
            this.EnableLogDevice4.Name = "EnableLogDevice4";
            this.EnableLogDevice4.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.EnableLogDevice4.Size = new System.Drawing.Size(231, 17);
            this.EnableLogDevice4.TabIndex = 3;
            this.EnableLogDevice4.Tag = "3";
            this.EnableLogDevice4.Text = "DEVICE 4";
            this.EnableLogDevice4.UseVisualStyleBackColor = true;
            this.EnableLogDevice4.CheckedChanged += new System.EventHandler(this.EnableLogDevice1_CheckedChanged);
            // 
            // EnableLogDevice3
            // 
            this.EnableLogDevice3.AutoSize = true;
            this.EnableLogDevice3.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableLogDevice3.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.EnableLogDevice3.Location = new System.Drawing.Point(0, 93);
            this.EnableLogDevice3.Name = "EnableLogDevice3";
            this.EnableLogDevice3.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.EnableLogDevice3.Size = new System.Drawing.Size(231, 17);
            this.EnableLogDevice3.TabIndex = 2;
            this.EnableLogDevice3.Tag = "2";
            this.EnableLogDevice3.Text = "DEVICE 3";
            this.EnableLogDevice3.UseVisualStyleBackColor = true;
            this.EnableLogDevice3.CheckedChanged += new System.EventHandler(this.EnableLogDevice1_CheckedChanged);
            // 
            // EnableLogDevice2
            // 
            this.EnableLogDevice2.AutoSize = true;
            this.EnableLogDevice2.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableLogDevice2.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.EnableLogDevice2.Location = new System.Drawing.Point(0, 76);
            this.EnableLogDevice2.Name = "EnableLogDevice2";
            this.EnableLogDevice2.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.EnableLogDevice2.Size = new System.Drawing.Size(231, 17);
            this.EnableLogDevice2.TabIndex = 1;
            this.EnableLogDevice2.Tag = "1";
            this.EnableLogDevice2.Text = "DEVICE 2";
            this.EnableLogDevice2.UseVisualStyleBackColor = true;
            this.EnableLogDevice2.CheckedChanged += new System.EventHandler(this.EnableLogDevice1_CheckedChanged);
            // 
            // EnableLogDevice1
            // 
            this.EnableLogDevice1.AutoSize = true;
            this.EnableLogDevice1.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableLogDevice1.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.EnableLogDevice1.Location = new System.Drawing.Point(0, 59);
            this.EnableLogDevice1.Name = "EnableLogDevice1";
            this.EnableLogDevice1.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            this.EnableLogDevice1.Size = new System.Drawing.Size(231, 17);
            this.EnableLogDevice1.TabIndex = 0;
            this.EnableLogDevice1.Tag = "0";
            this.EnableLogDevice1.Text = "DEVICE 1";
            this.EnableLogDevice1.UseVisualStyleBackColor = true;
            this.EnableLogDevice1.CheckedChanged += new System.EventHandler(this.EnableLogDevice1_CheckedChanged);
            // 
            // label55
            // 
            this.label55.Dock = System.Windows.Forms.DockStyle.Top;
            this.label55.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label55.Location = new System.Drawing.Point(0, 18);
            this.label55.Name = "label55";
            this.label55.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.label55.Size = new System.Drawing.Size(231, 41);
            this.label55.TabIndex = 8;
            this.label55.Text = "Enable Devices";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label58
            // 
            this.label58.Dock = System.Windows.Forms.DockStyle.Top;
            this.label58.Location = new System.Drawing.Point(0, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(231, 18);
            this.label58.TabIndex = 5;
            // 
            // PageSetup1
            // 
            this.PageSetup1.Controls.Add(this.panel14);
            this.PageSetup1.Controls.Add(this.panel13);
            this.PageSetup1.Location = new System.Drawing.Point(4, 32);
            this.PageSetup1.Name = "PageSetup1";
            this.PageSetup1.Padding = new System.Windows.Forms.Padding(3);
            this.PageSetup1.Size = new System.Drawing.Size(1141, 527);
            this.PageSetup1.TabIndex = 6;
            this.PageSetup1.Text = "Configuration";
            this.PageSetup1.UseVisualStyleBackColor = true;
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.CmdConfigureSelectedDevice);
            this.panel14.Controls.Add(this.groupBox6);
            this.panel14.Controls.Add(this.LabelOverviewAddvOptions);
            this.panel14.Controls.Add(this.PanelChangeDeviceOptions);
            this.panel14.Controls.Add(this.label3);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(238, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(900, 521);
            this.panel14.TabIndex = 5;
            // 
            // CmdConfigureSelectedDevice
            // 
            this.CmdConfigureSelectedDevice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CmdConfigureSelectedDevice.Location = new System.Drawing.Point(10, 468);
            this.CmdConfigureSelectedDevice.Name = "CmdConfigureSelectedDevice";
            this.CmdConfigureSelectedDevice.Size = new System.Drawing.Size(170, 36);
            this.CmdConfigureSelectedDevice.TabIndex = 261;
            this.CmdConfigureSelectedDevice.Text = "Configure Device";
            this.CmdConfigureSelectedDevice.UseVisualStyleBackColor = true;
            this.CmdConfigureSelectedDevice.Visible = false;
            this.CmdConfigureSelectedDevice.Click += new System.EventHandler(this.CmdConfigureSelectedDevice_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.PreventRecalibration);
            this.groupBox6.Controls.Add(this.PreventRestartModbus);
            this.groupBox6.Controls.Add(this.PreventUpdateConfiguration);
            this.groupBox6.Location = new System.Drawing.Point(10, 311);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(755, 66);
            this.groupBox6.TabIndex = 79;
            this.groupBox6.TabStop = false;
            // 
            // PreventRecalibration
            // 
            this.PreventRecalibration.AutoCheck = false;
            this.PreventRecalibration.AutoSize = true;
            this.PreventRecalibration.Enabled = false;
            this.PreventRecalibration.Location = new System.Drawing.Point(42, 25);
            this.PreventRecalibration.Name = "PreventRecalibration";
            this.PreventRecalibration.Size = new System.Drawing.Size(145, 18);
            this.PreventRecalibration.TabIndex = 77;
            this.PreventRecalibration.Text = "Prevent Recalibration ";
            this.PreventRecalibration.UseVisualStyleBackColor = true;
            this.PreventRecalibration.Visible = false;
            // 
            // PreventRestartModbus
            // 
            this.PreventRestartModbus.AutoCheck = false;
            this.PreventRestartModbus.AutoSize = true;
            this.PreventRestartModbus.Enabled = false;
            this.PreventRestartModbus.Location = new System.Drawing.Point(479, 25);
            this.PreventRestartModbus.Name = "PreventRestartModbus";
            this.PreventRestartModbus.Size = new System.Drawing.Size(205, 18);
            this.PreventRestartModbus.TabIndex = 80;
            this.PreventRestartModbus.Text = "Prevent Remote Modbus Restart";
            this.PreventRestartModbus.UseVisualStyleBackColor = true;
            this.PreventRestartModbus.Visible = false;
            // 
            // PreventUpdateConfiguration
            // 
            this.PreventUpdateConfiguration.AutoCheck = false;
            this.PreventUpdateConfiguration.AutoSize = true;
            this.PreventUpdateConfiguration.Enabled = false;
            this.PreventUpdateConfiguration.Location = new System.Drawing.Point(240, 25);
            this.PreventUpdateConfiguration.Name = "PreventUpdateConfiguration";
            this.PreventUpdateConfiguration.Size = new System.Drawing.Size(189, 18);
            this.PreventUpdateConfiguration.TabIndex = 79;
            this.PreventUpdateConfiguration.Text = "Prevent Update Configuration";
            this.PreventUpdateConfiguration.UseVisualStyleBackColor = true;
            this.PreventUpdateConfiguration.Visible = false;
            // 
            // LabelOverviewAddvOptions
            // 
            this.LabelOverviewAddvOptions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.LabelOverviewAddvOptions.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.LabelOverviewAddvOptions.Location = new System.Drawing.Point(0, 287);
            this.LabelOverviewAddvOptions.Name = "LabelOverviewAddvOptions";
            this.LabelOverviewAddvOptions.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.LabelOverviewAddvOptions.Size = new System.Drawing.Size(762, 24);
            this.LabelOverviewAddvOptions.TabIndex = 80;
            this.LabelOverviewAddvOptions.Text = "Overview Enabled Advanced Options (read only)";
            this.LabelOverviewAddvOptions.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LabelOverviewAddvOptions.Visible = false;
            // 
            // PanelChangeDeviceOptions
            // 
            this.PanelChangeDeviceOptions.Controls.Add(this.OriginalModbusAddress);
            this.PanelChangeDeviceOptions.Controls.Add(this.label8);
            this.PanelChangeDeviceOptions.Controls.Add(this.label13);
            this.PanelChangeDeviceOptions.Controls.Add(this.OriginalStopbits);
            this.PanelChangeDeviceOptions.Controls.Add(this.label10);
            this.PanelChangeDeviceOptions.Controls.Add(this.OriginalParity);
            this.PanelChangeDeviceOptions.Controls.Add(this.label7);
            this.PanelChangeDeviceOptions.Controls.Add(this.OriginalDatabits);
            this.PanelChangeDeviceOptions.Controls.Add(this.label6);
            this.PanelChangeDeviceOptions.Controls.Add(this.OriginalBaudRate);
            this.PanelChangeDeviceOptions.Controls.Add(this.label2);
            this.PanelChangeDeviceOptions.Location = new System.Drawing.Point(10, 37);
            this.PanelChangeDeviceOptions.Name = "PanelChangeDeviceOptions";
            this.PanelChangeDeviceOptions.Size = new System.Drawing.Size(755, 250);
            this.PanelChangeDeviceOptions.TabIndex = 78;
            this.PanelChangeDeviceOptions.TabStop = false;
            // 
            // OriginalModbusAddress
            // 
            this.OriginalModbusAddress.Location = new System.Drawing.Point(156, 205);
            this.OriginalModbusAddress.Name = "OriginalModbusAddress";
            this.OriginalModbusAddress.Size = new System.Drawing.Size(150, 22);
            this.OriginalModbusAddress.TabIndex = 88;
            this.OriginalModbusAddress.Text = "n.a";
            this.OriginalModbusAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(39, 205);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 22);
            this.label8.TabIndex = 87;
            this.label8.Text = "Modbus ID";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(39, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(267, 22);
            this.label13.TabIndex = 86;
            this.label13.Text = "Communication Parameters at poweron";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OriginalStopbits
            // 
            this.OriginalStopbits.Location = new System.Drawing.Point(156, 170);
            this.OriginalStopbits.Name = "OriginalStopbits";
            this.OriginalStopbits.Size = new System.Drawing.Size(150, 22);
            this.OriginalStopbits.TabIndex = 85;
            this.OriginalStopbits.Text = "n.a";
            this.OriginalStopbits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(39, 170);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(111, 22);
            this.label10.TabIndex = 84;
            this.label10.Text = "Stopbits";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OriginalParity
            // 
            this.OriginalParity.Location = new System.Drawing.Point(156, 135);
            this.OriginalParity.Name = "OriginalParity";
            this.OriginalParity.Size = new System.Drawing.Size(150, 22);
            this.OriginalParity.TabIndex = 83;
            this.OriginalParity.Text = "n.a";
            this.OriginalParity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(39, 135);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 22);
            this.label7.TabIndex = 82;
            this.label7.Text = "Parity";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OriginalDatabits
            // 
            this.OriginalDatabits.Location = new System.Drawing.Point(156, 100);
            this.OriginalDatabits.Name = "OriginalDatabits";
            this.OriginalDatabits.Size = new System.Drawing.Size(150, 22);
            this.OriginalDatabits.TabIndex = 81;
            this.OriginalDatabits.Text = "n.a";
            this.OriginalDatabits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(39, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 22);
            this.label6.TabIndex = 80;
            this.label6.Text = "Databits";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OriginalBaudRate
            // 
            this.OriginalBaudRate.Location = new System.Drawing.Point(156, 65);
            this.OriginalBaudRate.Name = "OriginalBaudRate";
            this.OriginalBaudRate.Size = new System.Drawing.Size(150, 22);
            this.OriginalBaudRate.TabIndex = 79;
            this.OriginalBaudRate.Text = "n.a";
            this.OriginalBaudRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(39, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 22);
            this.label2.TabIndex = 78;
            this.label2.Text = "Baudrate";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(898, 37);
            this.label3.TabIndex = 2;
            this.label3.Text = "Configuration Overview (read only)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel13.Controls.Add(this.SelectedSerialNumber2);
            this.panel13.Controls.Add(this.label73);
            this.panel13.Controls.Add(this.SelectedDeviceType2);
            this.panel13.Controls.Add(this.label75);
            this.panel13.Controls.Add(this.SelectedModbusID2);
            this.panel13.Controls.Add(this.label27);
            this.panel13.Controls.Add(this.panel20);
            this.panel13.Controls.Add(this.label78);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel13.Location = new System.Drawing.Point(3, 3);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(235, 521);
            this.panel13.TabIndex = 4;
            // 
            // SelectedSerialNumber2
            // 
            this.SelectedSerialNumber2.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectedSerialNumber2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.SelectedSerialNumber2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SelectedSerialNumber2.Location = new System.Drawing.Point(0, 223);
            this.SelectedSerialNumber2.Name = "SelectedSerialNumber2";
            this.SelectedSerialNumber2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.SelectedSerialNumber2.Size = new System.Drawing.Size(231, 26);
            this.SelectedSerialNumber2.TabIndex = 12;
            this.SelectedSerialNumber2.Text = "N/A";
            this.SelectedSerialNumber2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label73
            // 
            this.label73.Dock = System.Windows.Forms.DockStyle.Top;
            this.label73.Location = new System.Drawing.Point(0, 197);
            this.label73.Name = "label73";
            this.label73.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label73.Size = new System.Drawing.Size(231, 26);
            this.label73.TabIndex = 11;
            this.label73.Text = "Serial Number";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectedDeviceType2
            // 
            this.SelectedDeviceType2.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectedDeviceType2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.SelectedDeviceType2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SelectedDeviceType2.Location = new System.Drawing.Point(0, 171);
            this.SelectedDeviceType2.Name = "SelectedDeviceType2";
            this.SelectedDeviceType2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.SelectedDeviceType2.Size = new System.Drawing.Size(231, 26);
            this.SelectedDeviceType2.TabIndex = 10;
            this.SelectedDeviceType2.Text = "N/A";
            this.SelectedDeviceType2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label75
            // 
            this.label75.Dock = System.Windows.Forms.DockStyle.Top;
            this.label75.Location = new System.Drawing.Point(0, 145);
            this.label75.Name = "label75";
            this.label75.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label75.Size = new System.Drawing.Size(231, 26);
            this.label75.TabIndex = 9;
            this.label75.Text = "Device Type";
            this.label75.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectedModbusID2
            // 
            this.SelectedModbusID2.Dock = System.Windows.Forms.DockStyle.Top;
            this.SelectedModbusID2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.SelectedModbusID2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SelectedModbusID2.Location = new System.Drawing.Point(0, 119);
            this.SelectedModbusID2.Name = "SelectedModbusID2";
            this.SelectedModbusID2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.SelectedModbusID2.Size = new System.Drawing.Size(231, 26);
            this.SelectedModbusID2.TabIndex = 14;
            this.SelectedModbusID2.Text = "N/A";
            this.SelectedModbusID2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Dock = System.Windows.Forms.DockStyle.Top;
            this.label27.Location = new System.Drawing.Point(0, 93);
            this.label27.Name = "label27";
            this.label27.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label27.Size = new System.Drawing.Size(231, 26);
            this.label27.TabIndex = 13;
            this.label27.Text = "Modbus ID";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.label29);
            this.panel20.Controls.Add(this.SelectedDevice2X);
            this.panel20.Controls.Add(this.button6);
            this.panel20.Controls.Add(this.button7);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel20.Location = new System.Drawing.Point(0, 18);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(231, 75);
            this.panel20.TabIndex = 261;
            // 
            // label29
            // 
            this.label29.Dock = System.Windows.Forms.DockStyle.Top;
            this.label29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label29.Location = new System.Drawing.Point(0, 0);
            this.label29.Name = "label29";
            this.label29.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label29.Size = new System.Drawing.Size(231, 26);
            this.label29.TabIndex = 95;
            this.label29.Text = "SELECTED DEVICE";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SelectedDevice2X
            // 
            this.SelectedDevice2X.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SelectedDevice2X.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.SelectedDevice2X.Location = new System.Drawing.Point(72, 29);
            this.SelectedDevice2X.Margin = new System.Windows.Forms.Padding(0);
            this.SelectedDevice2X.Name = "SelectedDevice2X";
            this.SelectedDevice2X.Size = new System.Drawing.Size(85, 37);
            this.SelectedDevice2X.TabIndex = 94;
            this.SelectedDevice2X.Text = "N/A";
            this.SelectedDevice2X.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button6
            // 
            this.button6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button6.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (228)))), ((int) (((byte) (32)))), ((int) (((byte) (14)))));
            this.button6.Font = new System.Drawing.Font("Wingdings", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (2)));
            this.button6.Location = new System.Drawing.Point(158, 30);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(70, 35);
            this.button6.TabIndex = 93;
            this.button6.Tag = "";
            this.button6.Text = "\uF0E8";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.CmdSelectNext_Click);
            // 
            // button7
            // 
            this.button7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button7.BackColor = System.Drawing.Color.FromArgb(((int) (((byte) (228)))), ((int) (((byte) (32)))), ((int) (((byte) (14)))));
            this.button7.Font = new System.Drawing.Font("Wingdings", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (2)));
            this.button7.Location = new System.Drawing.Point(3, 30);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(70, 35);
            this.button7.TabIndex = 92;
            this.button7.Tag = "";
            this.button7.Text = "\uF0E7";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.CmdSelectPreveous_Click);
            // 
            // label78
            // 
            this.label78.Dock = System.Windows.Forms.DockStyle.Top;
            this.label78.Location = new System.Drawing.Point(0, 0);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(231, 18);
            this.label78.TabIndex = 6;
            // 
            // PageSetup2
            // 
            this.PageSetup2.Location = new System.Drawing.Point(4, 32);
            this.PageSetup2.Name = "PageSetup2";
            this.PageSetup2.Padding = new System.Windows.Forms.Padding(3);
            this.PageSetup2.Size = new System.Drawing.Size(1141, 527);
            this.PageSetup2.TabIndex = 7;
            this.PageSetup2.Text = "Calibration";
            this.PageSetup2.UseVisualStyleBackColor = true;
            // 
            // PageSetup3
            // 
            this.PageSetup3.Location = new System.Drawing.Point(4, 32);
            this.PageSetup3.Name = "PageSetup3";
            this.PageSetup3.Padding = new System.Windows.Forms.Padding(3);
            this.PageSetup3.Size = new System.Drawing.Size(1141, 527);
            this.PageSetup3.TabIndex = 8;
            this.PageSetup3.Text = "Advanced";
            this.PageSetup3.UseVisualStyleBackColor = true;
            // 
            // PageTerminal
            // 
            this.PageTerminal.Controls.Add(this.splitContainer1);
            this.PageTerminal.Controls.Add(this.panel7);
            this.PageTerminal.Location = new System.Drawing.Point(4, 32);
            this.PageTerminal.Name = "PageTerminal";
            this.PageTerminal.Padding = new System.Windows.Forms.Padding(3);
            this.PageTerminal.Size = new System.Drawing.Size(1141, 527);
            this.PageTerminal.TabIndex = 12;
            this.PageTerminal.Text = "Terminal";
            this.PageTerminal.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(238, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel1.Controls.Add(this.ModbusRegisterTitle);
            this.splitContainer1.Panel1MinSize = 75;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.CmdShowLog);
            this.splitContainer1.Panel2.Controls.Add(this.CommunicationLog);
            this.splitContainer1.Panel2.Controls.Add(this.label37);
            this.splitContainer1.Panel2MinSize = 75;
            this.splitContainer1.Size = new System.Drawing.Size(900, 521);
            this.splitContainer1.SplitterDistance = 440;
            this.splitContainer1.TabIndex = 3;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ModbusReg1,
            this.ModbusParameter1,
            this.ModbusValue1,
            this.ModbusState1,
            this.ModbusUpdate1,
            this.ModbusReg2,
            this.ModbusParameter2,
            this.ModbusValue2,
            this.ModbusState2,
            this.ModbusUpdate2});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.Location = new System.Drawing.Point(0, 26);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.Size = new System.Drawing.Size(900, 414);
            this.dataGridView1.TabIndex = 3;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellValueChanged);
            // 
            // ModbusReg1
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle3.Format = "N0";
            this.ModbusReg1.DefaultCellStyle = dataGridViewCellStyle3;
            this.ModbusReg1.FillWeight = 5F;
            this.ModbusReg1.HeaderText = "Reg";
            this.ModbusReg1.Name = "ModbusReg1";
            this.ModbusReg1.ReadOnly = true;
            this.ModbusReg1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ModbusParameter1
            // 
            dataGridViewCellStyle4.NullValue = null;
            this.ModbusParameter1.DefaultCellStyle = dataGridViewCellStyle4;
            this.ModbusParameter1.FillWeight = 32F;
            this.ModbusParameter1.HeaderText = "Parameter";
            this.ModbusParameter1.Name = "ModbusParameter1";
            this.ModbusParameter1.ReadOnly = true;
            this.ModbusParameter1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ModbusValue1
            // 
            this.ModbusValue1.FillWeight = 20F;
            this.ModbusValue1.HeaderText = "Value";
            this.ModbusValue1.Name = "ModbusValue1";
            this.ModbusValue1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ModbusState1
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = false;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ModbusState1.DefaultCellStyle = dataGridViewCellStyle5;
            this.ModbusState1.FalseValue = "0";
            this.ModbusState1.FillWeight = 8F;
            this.ModbusState1.HeaderText = "Read Only";
            this.ModbusState1.IndeterminateValue = "2";
            this.ModbusState1.Name = "ModbusState1";
            this.ModbusState1.TrueValue = "1";
            // 
            // ModbusUpdate1
            // 
            this.ModbusUpdate1.FalseValue = "0";
            this.ModbusUpdate1.FillWeight = 8F;
            this.ModbusUpdate1.HeaderText = "Update";
            this.ModbusUpdate1.IndeterminateValue = "2";
            this.ModbusUpdate1.Name = "ModbusUpdate1";
            this.ModbusUpdate1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ModbusUpdate1.TrueValue = "1";
            // 
            // ModbusReg2
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Format = "N0";
            this.ModbusReg2.DefaultCellStyle = dataGridViewCellStyle6;
            this.ModbusReg2.FillWeight = 5F;
            this.ModbusReg2.HeaderText = "Reg";
            this.ModbusReg2.Name = "ModbusReg2";
            this.ModbusReg2.ReadOnly = true;
            this.ModbusReg2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ModbusParameter2
            // 
            this.ModbusParameter2.FillWeight = 32F;
            this.ModbusParameter2.HeaderText = "Parameter";
            this.ModbusParameter2.Name = "ModbusParameter2";
            this.ModbusParameter2.ReadOnly = true;
            this.ModbusParameter2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ModbusValue2
            // 
            this.ModbusValue2.FillWeight = 20F;
            this.ModbusValue2.HeaderText = "Value";
            this.ModbusValue2.Name = "ModbusValue2";
            this.ModbusValue2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ModbusState2
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.NullValue = false;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ModbusState2.DefaultCellStyle = dataGridViewCellStyle7;
            this.ModbusState2.FalseValue = "0";
            this.ModbusState2.FillWeight = 8F;
            this.ModbusState2.HeaderText = "Read Only";
            this.ModbusState2.IndeterminateValue = "2";
            this.ModbusState2.Name = "ModbusState2";
            this.ModbusState2.TrueValue = "1";
            // 
            // ModbusUpdate2
            // 
            this.ModbusUpdate2.FalseValue = "0";
            this.ModbusUpdate2.FillWeight = 8F;
            this.ModbusUpdate2.HeaderText = "Update";
            this.ModbusUpdate2.IndeterminateValue = "2";
            this.ModbusUpdate2.Name = "ModbusUpdate2";
            this.ModbusUpdate2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ModbusUpdate2.TrueValue = "1";
            // 
            // ModbusRegisterTitle
            // 
            this.ModbusRegisterTitle.BackColor = System.Drawing.SystemColors.Control;
            this.ModbusRegisterTitle.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ModbusRegisterTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.ModbusRegisterTitle.Location = new System.Drawing.Point(0, 0);
            this.ModbusRegisterTitle.Name = "ModbusRegisterTitle";
            this.ModbusRegisterTitle.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.ModbusRegisterTitle.Size = new System.Drawing.Size(900, 26);
            this.ModbusRegisterTitle.TabIndex = 1;
            this.ModbusRegisterTitle.Text = "Overview Modbus Registers";
            this.ModbusRegisterTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CmdShowLog
            // 
            this.CmdShowLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdShowLog.Appearance = System.Windows.Forms.Appearance.Button;
            this.CmdShowLog.Location = new System.Drawing.Point(758, 36);
            this.CmdShowLog.Name = "CmdShowLog";
            this.CmdShowLog.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.CmdShowLog.Size = new System.Drawing.Size(107, 32);
            this.CmdShowLog.TabIndex = 266;
            this.CmdShowLog.Text = "Expand Log";
            this.CmdShowLog.UseVisualStyleBackColor = true;
            this.CmdShowLog.CheckedChanged += new System.EventHandler(this.CmdShowLog_CheckedChanged);
            // 
            // CommunicationLog
            // 
            this.CommunicationLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CommunicationLog.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.CommunicationLog.Location = new System.Drawing.Point(0, 26);
            this.CommunicationLog.Multiline = true;
            this.CommunicationLog.Name = "CommunicationLog";
            this.CommunicationLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.CommunicationLog.Size = new System.Drawing.Size(900, 51);
            this.CommunicationLog.TabIndex = 1;
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.SystemColors.Control;
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label37.Dock = System.Windows.Forms.DockStyle.Top;
            this.label37.Location = new System.Drawing.Point(0, 0);
            this.label37.Name = "label37";
            this.label37.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label37.Size = new System.Drawing.Size(900, 26);
            this.label37.TabIndex = 0;
            this.label37.Text = "Communication Log";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.groupBox1);
            this.panel7.Controls.Add(this.SelectedSerialNumber3);
            this.panel7.Controls.Add(this.SelectedDeviceType3);
            this.panel7.Controls.Add(this.SelectedModbusID3);
            this.panel7.Controls.Add(this.label30);
            this.panel7.Controls.Add(this.panel10);
            this.panel7.Controls.Add(this.label36);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(235, 521);
            this.panel7.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.OptionRequestFloatingPoint);
            this.groupBox1.Controls.Add(this.OptionRequestLogicControls);
            this.groupBox1.Controls.Add(this.OptionRequestRealTimeData);
            this.groupBox1.Controls.Add(this.OptionRequestFilterRecords);
            this.groupBox1.Controls.Add(this.OptionRequestCalibrationRecordAuxSensors);
            this.groupBox1.Controls.Add(this.OptionRequestCalibrationRecord2);
            this.groupBox1.Controls.Add(this.OptionRequestCalibrationRecord1);
            this.groupBox1.Controls.Add(this.CmdClearAllValues);
            this.groupBox1.Controls.Add(this.OptionRequestConfigData);
            this.groupBox1.Controls.Add(this.OptionRequestFactoryData);
            this.groupBox1.Controls.Add(this.CmdUpdateSelected);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.groupBox1.Location = new System.Drawing.Point(0, 171);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(231, 346);
            this.groupBox1.TabIndex = 265;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "REQUEST DATA";
            // 
            // OptionRequestFloatingPoint
            // 
            this.OptionRequestFloatingPoint.AutoSize = true;
            this.OptionRequestFloatingPoint.Dock = System.Windows.Forms.DockStyle.Top;
            this.OptionRequestFloatingPoint.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.OptionRequestFloatingPoint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionRequestFloatingPoint.Location = new System.Drawing.Point(3, 162);
            this.OptionRequestFloatingPoint.Name = "OptionRequestFloatingPoint";
            this.OptionRequestFloatingPoint.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.OptionRequestFloatingPoint.Size = new System.Drawing.Size(225, 18);
            this.OptionRequestFloatingPoint.TabIndex = 272;
            this.OptionRequestFloatingPoint.TabStop = true;
            this.OptionRequestFloatingPoint.Text = "Floating Point Data";
            this.OptionRequestFloatingPoint.UseVisualStyleBackColor = true;
            this.OptionRequestFloatingPoint.Click += new System.EventHandler(this.OptionRequestFloatingPoint_Click);
            // 
            // OptionRequestLogicControls
            // 
            this.OptionRequestLogicControls.AutoSize = true;
            this.OptionRequestLogicControls.Dock = System.Windows.Forms.DockStyle.Top;
            this.OptionRequestLogicControls.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.OptionRequestLogicControls.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OptionRequestLogicControls.Location = new System.Drawing.Point(3, 144);
            this.OptionRequestLogicControls.Name = "OptionRequestLogicControls";
            this.OptionRequestLogicControls.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.OptionRequestLogicControls.Size = new System.Drawing.Size(225, 18);
            this.OptionRequestLogicControls.TabIndex = 271;
            this.OptionRequestLogicControls.TabStop = true;
            this.OptionRequestLogicControls.Text = "Discrete Controls";
            this.OptionRequestLogicControls.UseVisualStyleBackColor = true;
            this.OptionRequestLogicControls.Click += new System.EventHandler(this.OptionRequestLogicControls_Click);
        }
        #endregion
    }
}
