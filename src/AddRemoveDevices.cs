/*
 * Shows a ten-row grid in which each row ties a Modbus address box, an Enable box and status,
 * serial and type labels to the SsiThread.Device slot with the same index. On Load, six parallel
 * control arrays are filled so that every handler can reach a row by its number. Ticking or
 * unticking a row runs one shared CheckedChanged handler, which assigns, keeps or releases that
 * device slot. The bulk buttons (defaults, next ten, sort, clear) therefore work only by writing
 * addresses and toggling boxes. A timer copies live device state into one row per tick, and OK
 * writes every row back to DeviceList.
 */
using System.Linq;
using System.Windows.Forms;

namespace SmartExplorer
{
    public class AddRemoveDevices : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Label LabelLongWaveRad;
        private Label LabelNetRad;
        private Label LabelDeviceStatus;
        private Label LabelDeviceType;
        private Label LabelModbusID;
        private Label LabelDeviceNr;
        private Label DeviceNumber01;
        private Label DeviceNumber02;
        private Label DeviceNumber03;
        private Label DeviceNumber04;
        private Label DeviceNumber05;
        private Label DeviceNumber06;
        private Label DeviceNumber07;
        private Label DeviceNumber08;
        private Label DeviceNumber09;
        private Label DeviceNumber10;
        private Label DeviceStatusText3;
        private Label DeviceStatusText2;
        private CheckBox EnableDevice1;
        private Label DeviceStatusText1;
        private NumericUpDown ModbusAddressValue1;
        private GroupBox groupBox1;
        private NumericUpDown ModbusAddressValue2;
        private CheckBox EnableDevice2;
        private NumericUpDown ModbusAddressValue3;
        private NumericUpDown ModbusAddressValue4;
        private NumericUpDown ModbusAddressValue5;
        private NumericUpDown ModbusAddressValue6;
        private NumericUpDown ModbusAddressValue7;
        private NumericUpDown ModbusAddressValue8;
        private NumericUpDown ModbusAddressValue9;
        private NumericUpDown ModbusAddressValue10;
        private CheckBox EnableDevice3;
        private CheckBox EnableDevice4;
        private CheckBox EnableDevice5;
        private CheckBox EnableDevice6;
        private CheckBox EnableDevice7;
        private CheckBox EnableDevice8;
        private CheckBox EnableDevice9;
        private CheckBox EnableDevice10;
        private Label DeviceStatusText4;
        private Label DeviceStatusText5;
        private Label DeviceStatusText6;
        private Label DeviceStatusText7;
        private Label DeviceStatusText8;
        private Label DeviceStatusText10;
        private Label DeviceSerialNumberText1;
        private Label DeviceStatusText9;
        private Label DeviceSerialNumberText2;
        private Label DeviceSerialNumberText3;
        private Label DeviceSerialNumberText4;
        private Label DeviceSerialNumberText5;
        private Label DeviceSerialNumberText6;
        private Label DeviceSerialNumberText7;
        private Label DeviceSerialNumberText8;
        private Label DeviceSerialNumberText9;
        private Label DeviceSerialNumberText10;
        private Label DeviceTypeText1;
        private Label DeviceTypeText2;
        private Label DeviceTypeText3;
        private Label DeviceTypeText4;
        private Label DeviceTypeText5;
        private Label DeviceTypeText6;
        private Label DeviceTypeText7;
        private Label DeviceTypeText8;
        private Label DeviceTypeText9;
        private Label DeviceTypeText10;
        private Button CmdUpdate;
        private Panel panel1;
        private Button CmdEnableNext10;
        private Timer timer1;
        private Button CmdClear;
        private Button CmdSortList;
        private Button CmdEnableDefaults;

        /// <summary>
        /// Next address for "Next 10", kept within 1 to 250.
        /// </summary>
        private int iLastAddress = 1;
        /// <summary>
        /// Row index for the timer refresh, 0 to 9. Any other value restarts the cycle at 0.
        /// </summary>
        private int iRefreshDevice = 0;
        /// <summary>
        /// Display mode, set through ShowDialog(int) and read once in Load. Mode 2 keeps only row 0
        /// and hides sorting; any other value shows all rows. If the inherited ShowDialog() is used
        /// instead, the field keeps its last value.
        /// </summary>
        private int iMode = 0;
        /// <summary>
        /// Six parallel arrays: one array per column and one entry per row. Index n in every array
        /// refers to the same row, and to SsiThread.Device[n] and DeviceList.Item[n]. They hold
        /// nulls until AssignDeviceRecords runs in Load.
        /// </summary>
        private Label[] DeviceNumberList = new Label[SsiThread.MAX_DEVICES];
        private NumericUpDown[] ModbusAddressList = new NumericUpDown[SsiThread.MAX_DEVICES];
        private CheckBox[] EnabledDeviceList = new CheckBox[SsiThread.MAX_DEVICES];
        private Label[] DeviceStatusList = new Label[SsiThread.MAX_DEVICES];
        private Label[] DeviceSerialNumberList = new Label[SsiThread.MAX_DEVICES];
        private Label[] DeviceTypeList = new Label[SsiThread.MAX_DEVICES];

        /// <summary>
        /// Owns timer1, so disposing it releases the timer together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. The row arrays stay unfilled until Load.
        /// </summary>
        public AddRemoveDevices()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. Rows are bound first, visibility is set from iMode, rows are filled
        /// from live device state, and only then does the refresh timer start, so a tick never
        /// meets an unbound array.
        /// </summary>
        private void AddRemoveDevices_Load(object sender, System.EventArgs e)
        {
            // Every box is still unchecked at this point. The ClearDeviceOverview inside this call
            // therefore raises no CheckedChanged, and the SsiThread.Device states read by the loop
            // below stay untouched.
            AssignDeviceRecords();

            // Next 10 stays hidden in every mode handled here.
            CmdEnableNext10.Visible = false;

            // Mode 2 shows a single row and no sort button. Mode 1 and every other mode both offer
            // defaults when AppSettings allows them.
            switch (iMode)
            {
                case 1:
                    {
                        if (AppSettings.boDefaultDevicesEnabled == true)
                        {
                            CmdEnableDefaults.Visible = true;
                        }
                    }
                    break;

                case 2:
                    {
                        CmdSortList.Visible = false;
                        for (int ind = 1; ind < SsiThread.MAX_DEVICES; ind++)
                        {
                            DeviceNumberList[ind].Visible = false;
                            ModbusAddressList[ind].Visible = false;
                            EnabledDeviceList[ind].Visible = false;
                            DeviceStatusList[ind].Visible = false;
                            DeviceSerialNumberList[ind].Visible = false;
                            DeviceTypeList[ind].Visible = false;
                        }
                    }
                    break;

                default:
                    {
                        if (AppSettings.boDefaultDevicesEnabled == true)
                        {
                            CmdEnableDefaults.Visible = true;
                        }
                    }
                    break;
            }

            // A slot that holds an address and is not NOT_ASSIGNED shows its live state. Any other
            // slot falls back to the stored DeviceList address and starts unchecked.
            for (int ind = 0; ind < SsiThread.MAX_DEVICES; ind++)
            {
                if ((SsiThread.Device[ind].byModbusAddress != 0) && (SsiThread.Device[ind].DeviceState != eDeviceState.NOT_ASSIGNED))
                {
                    // Value is written before Checked because the Enable handler reads the address
                    // from the box.
                    ModbusAddressList[ind].Value = SsiThread.Device[ind].byModbusAddress;
                    // The branch condition already guarantees the state is not NOT_ASSIGNED, so
                    // this is always true. The handler then finds the same address in an assigned
                    // slot, keeps the record, shows Enabled, sets boEnable and locks the box.
                    EnabledDeviceList[ind].Checked = (SsiThread.Device[ind].DeviceState != eDeviceState.NOT_ASSIGNED);
                }
                else
                {
                    // Falls back to the address stored in DeviceList, which is the same store
                    // CmdUpdate_Click writes on OK.
                    ModbusAddressList[ind].Value = DeviceList.Item[ind].byModbusAddress;
                    DeviceStatusList[ind].Text = DeviceTypeList[ind].Text = DeviceSerialNumberList[ind].Text = "";
                    EnabledDeviceList[ind].Checked = false;
                }
            }

            // Each load restarts the refresh cycle at row 0.
            iRefreshDevice = 0;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Sets the mode before showing, because AddRemoveDevices_Load reads iMode to decide which controls
        /// are visible.
        /// </summary>
        public void ShowDialog(int imode)
        {
            iMode = imode;
            ShowDialog();
        }

        /// <summary>
        /// Binds the first row of designer controls to index 0. Each AssignDeviceRecordNN does the
        /// same for row NN at index NN-1. This must match the Tag "0" to "9" on the Enable boxes,
        /// because the shared handler finds its row from the Tag alone.
        /// </summary>
        private void AssignDeviceRecord01()
        {
            DeviceNumberList[0] = DeviceNumber01;
            ModbusAddressList[0] = ModbusAddressValue1;
            EnabledDeviceList[0] = EnableDevice1;
            DeviceStatusList[0] = DeviceStatusText1;
            DeviceSerialNumberList[0] = DeviceSerialNumberText1;
            DeviceTypeList[0] = DeviceTypeText1;
        }

        private void AssignDeviceRecord02()
        {
            DeviceNumberList[1] = DeviceNumber02;
            ModbusAddressList[1] = ModbusAddressValue2;
            EnabledDeviceList[1] = EnableDevice2;
            DeviceStatusList[1] = DeviceStatusText2;
            DeviceSerialNumberList[1] = DeviceSerialNumberText2;
            DeviceTypeList[1] = DeviceTypeText2;
        }

        private void AssignDeviceRecord03()
        {
            DeviceNumberList[2] = DeviceNumber03;
            ModbusAddressList[2] = ModbusAddressValue3;
            EnabledDeviceList[2] = EnableDevice3;
            DeviceStatusList[2] = DeviceStatusText3;
            DeviceSerialNumberList[2] = DeviceSerialNumberText3;
            DeviceTypeList[2] = DeviceTypeText3;
        }

        private void AssignDeviceRecord04()
        {
            DeviceNumberList[3] = DeviceNumber04;
            ModbusAddressList[3] = ModbusAddressValue4;
            EnabledDeviceList[3] = EnableDevice4;
            DeviceStatusList[3] = DeviceStatusText4;
            DeviceSerialNumberList[3] = DeviceSerialNumberText4;
            DeviceTypeList[3] = DeviceTypeText4;
        }

        private void AssignDeviceRecord05()
        {
            DeviceNumberList[4] = DeviceNumber05;
            ModbusAddressList[4] = ModbusAddressValue5;
            EnabledDeviceList[4] = EnableDevice5;
            DeviceStatusList[4] = DeviceStatusText5;
            DeviceSerialNumberList[4] = DeviceSerialNumberText5;
            DeviceTypeList[4] = DeviceTypeText5;
        }

        private void AssignDeviceRecord06()
        {
            DeviceNumberList[5] = DeviceNumber06;
            ModbusAddressList[5] = ModbusAddressValue6;
            EnabledDeviceList[5] = EnableDevice6;
            DeviceStatusList[5] = DeviceStatusText6;
            DeviceSerialNumberList[5] = DeviceSerialNumberText6;
            DeviceTypeList[5] = DeviceTypeText6;
        }

        private void AssignDeviceRecord07()
        {
            DeviceNumberList[6] = DeviceNumber07;
            ModbusAddressList[6] = ModbusAddressValue7;
            EnabledDeviceList[6] = EnableDevice7;
            DeviceStatusList[6] = DeviceStatusText7;
            DeviceSerialNumberList[6] = DeviceSerialNumberText7;
            DeviceTypeList[6] = DeviceTypeText7;
        }

        private void AssignDeviceRecord08()
        {
            DeviceNumberList[7] = DeviceNumber08;
            ModbusAddressList[7] = ModbusAddressValue8;
            EnabledDeviceList[7] = EnableDevice8;
            DeviceStatusList[7] = DeviceStatusText8;
            DeviceSerialNumberList[7] = DeviceSerialNumberText8;
            DeviceTypeList[7] = DeviceTypeText8;
        }

        private void AssignDeviceRecord09()
        {
            DeviceNumberList[8] = DeviceNumber09;
            ModbusAddressList[8] = ModbusAddressValue9;
            EnabledDeviceList[8] = EnableDevice9;
            DeviceStatusList[8] = DeviceStatusText9;
            DeviceSerialNumberList[8] = DeviceSerialNumberText9;
            DeviceTypeList[8] = DeviceTypeText9;
        }

        private void AssignDeviceRecord10()
        {
            DeviceNumberList[9] = DeviceNumber10;
            ModbusAddressList[9] = ModbusAddressValue10;
            EnabledDeviceList[9] = EnableDevice10;
            DeviceStatusList[9] = DeviceStatusText10;
            DeviceSerialNumberList[9] = DeviceSerialNumberText10;
            DeviceTypeList[9] = DeviceTypeText10;
        }

        private void AssignDeviceRecords()
        {
            // Every entry is first pointed at the row-10 controls so no array slot is ever null.
            // Each AssignDeviceRecordNN call then overwrites its own index.
            for (int ind = 0; ind < SsiThread.MAX_DEVICES; ind++)
            {
                DeviceNumberList[ind] = DeviceNumber10;
                ModbusAddressList[ind] = ModbusAddressValue10;
                EnabledDeviceList[ind] = EnableDevice10;
                DeviceStatusList[ind] = DeviceStatusText10;
                DeviceSerialNumberList[ind] = DeviceSerialNumberText10;
                DeviceTypeList[ind] = DeviceTypeText10;
            }

            AssignDeviceRecord01();
            AssignDeviceRecord02();
            AssignDeviceRecord03();
            AssignDeviceRecord04();
            AssignDeviceRecord05();
            AssignDeviceRecord06();
            AssignDeviceRecord07();
            AssignDeviceRecord08();
            AssignDeviceRecord09();
            AssignDeviceRecord10();

            // Must run after the arrays are filled, since it indexes all ten of them.
            ClearDeviceOverview();
        }

        /// <summary>
        /// Unchecking a row runs the Enable handler, which releases that slot's device. ResetText
        /// then blanks the number while Value stays 0.
        /// </summary>
        private void ClearDeviceOverview()
        {
            for (int ind = 0; ind < SsiThread.MAX_DEVICES; ind++)
            {
                // If a row was checked, unchecking it runs the handler's unchecked branch, which
                // sets the slot to NOT_ASSIGNED. With address 0 that branch keeps the status text,
                // but UpdateDeviceRecord blanks it straight afterwards.
                UpdateDeviceRecord(ind, 0, false, "", "", "");
                ModbusAddressList[ind].ResetText();
            }
        }

        /// <summary>
        /// Indexes outside 0 to 9 are ignored. Writing Checked raises the Enable handler when the
        /// value changes.
        /// </summary>
        private void UpdateDeviceRecord(int idevice, int imodbusID, bool boenable, string strstatus, string strserialnr, string strtype)
        {
            if ((idevice >= 0) && (idevice < SsiThread.MAX_DEVICES))
            {
                // Value is written before Checked so that the Enable handler, raised by the next
                // line when the tick changes, sees the new address.
                ModbusAddressList[idevice].Value = imodbusID;
                EnabledDeviceList[idevice].Checked = boenable;
                DeviceStatusList[idevice].Text = strstatus;
                DeviceSerialNumberList[idevice].Text = strserialnr;
                DeviceTypeList[idevice].Text = strtype;
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for all ten Enable boxes. Each box's Tag holds its
        /// zero-based row index ("0" to "9"). A Tag that does not parse gives -1 and the event is
        /// ignored.
        /// </summary>
        private void EnableDevice1_CheckedChanged(object sender, System.EventArgs e)
        {
            int idevice = -1;
            // In InitializeComponent only the ten Enable CheckBoxes are wired to this handler, so
            // the cast holds for them.
            CheckBox pCheckBox = (CheckBox)sender;

            // this assumes that the device numbers are numbered from zero.
            idevice = Parse.ParseInt(pCheckBox.Tag.ToString(), -1);

            if ((idevice >= 0) && (idevice < SsiThread.MAX_DEVICES))
            {
                // The address boxes have a Maximum of 254, so the decimal value always fits in a
                // byte.
                byte addr = (byte)ModbusAddressList[idevice].Value;

                if (EnabledDeviceList[idevice].Checked == true)
                {
                    // Address 0 cannot be enabled. The slot is released and the tick is taken
                    // back. Unchecking re-enters this handler through the unchecked branch, which
                    // re-enables the address box.
                    if (addr == 0)
                    {
                        DeviceStatusList[idevice].Text = "Invalid Modbus ID";
                        SsiThread.Device[idevice].Clear();
                        SsiThread.Device[idevice].ChangeState(eDeviceState.NOT_ASSIGNED);
                        // Setting Value to the same number does not repaint a blanked (ResetText)
                        // box. Stepping through 1 and back to 0, with DoEvents after each step,
                        // makes the box show 0 again.
                        ModbusAddressList[idevice].Value = 1;
                        Application.DoEvents();
                        ModbusAddressList[idevice].Value = 0;
                        Application.DoEvents();
                        ModbusAddressList[idevice].Enabled = true;
                        EnabledDeviceList[idevice].Checked = false;
                    }
                    else
                    {
                        DeviceStatusList[idevice].Text = "Enabled";

                        // The device record is cleared only when the address changed or the slot
                        // was unassigned. Re-ticking the same address keeps the data already read
                        // from that device.
                        if (SsiThread.Device[idevice].byModbusAddress != addr)
                        {
                            // Example: the slot held 5 and the box now shows 7. The data read from
                            // 5 is cleared, 7 is stored and the slot becomes ASSIGNED.
                            SsiThread.Device[idevice].Clear();
                            SsiThread.Device[idevice].byModbusAddress = addr;
                            SsiThread.Device[idevice].ChangeState(eDeviceState.ASSIGNED);
                        }
                        else
                        {
                            // This covers the same address in a released slot, such as a row that
                            // was unchecked and then ticked again. The record is rebuilt exactly
                            // as in the branch above.
                            if (SsiThread.Device[idevice].DeviceState == eDeviceState.NOT_ASSIGNED)
                            {
                                SsiThread.Device[idevice].Clear();
                                SsiThread.Device[idevice].byModbusAddress = addr;
                                SsiThread.Device[idevice].ChangeState(eDeviceState.ASSIGNED);
                            }
                        }
                        // boEnable is set on every successful tick, whichever branch above ran.
                        SsiThread.Device[idevice].boEnable = true;
                        // The address is locked while the row is enabled. It can only change after
                        // unchecking, so the device record and the box cannot disagree.
                        ModbusAddressList[idevice].Enabled = false;
                    }
                }
                else
                {
                    // clearing device 
                    SsiThread.Device[idevice].DeviceState = eDeviceState.NOT_ASSIGNED;

                    // With address 0 the status text is kept, so "Invalid Modbus ID" from the
                    // enable path stays visible.
                    if (addr != 0)
                    {
                        // The serial and type texts are cleared together with the status.
                        DeviceStatusList[idevice].Text = DeviceSerialNumberList[idevice].Text = DeviceTypeList[idevice].Text = "";
                    }

                    SsiThread.Device[idevice].DeviceState = eDeviceState.NOT_ASSIGNED;
                    // Unlocks the address so it can be edited while the row is off.
                    ModbusAddressList[idevice].Enabled = true;
                }
            }
        }

        /// <summary>
        /// Fills all ten rows with consecutive addresses from iLastAddress, wrapping after 250 back
        /// to 1. Example: starting at 245 gives 245 to 250, then 1 to 4, and leaves iLastAddress at
        /// 5.
        /// </summary>
        private void CmdEnableNext10_Click(object sender, System.EventArgs e)
        {
            for (int ind = 0; ind < SsiThread.MAX_DEVICES; ind++)
            {
                // Each row is unchecked before its address changes and rechecked afterwards. The
                // handler then sees a real change and assigns the new address to the device.
                EnabledDeviceList[ind].Checked = false;
                // Post-increment: the row gets the current value, then the counter moves on. For
                // example, 1 fills row 0 and leaves 2 for row 1.
                ModbusAddressList[ind].Value = iLastAddress++;
                
                // The check comes after the increment, so LAST_MODBUS_ADDRESS itself is still
                // placed before the counter returns to 1.
                if (iLastAddress > SsiThread.LAST_MODBUS_ADDRESS)
                {
                    iLastAddress = 1;
                }

                EnabledDeviceList[ind].Checked = true;
            }

            // "First 10" shows only when the last step wrapped exactly to 1.
            CmdEnableNext10.Text = (iLastAddress == 1) ? "First 10" : "Next 10";
        }

        /// <summary>
        /// This button is both AcceptButton and CancelButton, so Enter and Escape also save. The
        /// timer is stopped first so no refresh tick writes to the rows while they are stored.
        /// </summary>
        private void CmdUpdate_Click(object sender, System.EventArgs e)
        {
            timer1.Enabled = false;

            for (int ind = 0; ind < SsiThread.MAX_DEVICES; ind++)
            {
                // Each row's address and tick go to DeviceList.Item at the same index. This
                // includes unchecked rows, and blank rows whose Value is 0. CmdUpdate's
                // DialogResult of OK then closes the form, so the stopped timer is not restarted.
                DeviceList.Item[ind].SetModbusAddress((byte)ModbusAddressList[ind].Value, EnabledDeviceList[ind].Checked);
            }
        }

        private void CmdClear_Click(object sender, System.EventArgs e)
        {
            // Unchecks every row, which releases each ticked device slot through the Enable
            // handler, and blanks all rows.
            ClearDeviceOverview();
            // Resets the Next 10 sequence so that its next click starts again at address 1.
            iLastAddress = 1;
            CmdEnableNext10.Text = "First 10";
        }

        private void CmdEnableDefaults_Click(object sender, System.EventArgs e)
        {
            for (int ind = 0; ind < SsiThread.MAX_DEVICES; ind++)
            {
                // The row is unchecked before its address is written so that checking it again
                // assigns the default to the device.
                EnabledDeviceList[ind].Checked = false;

                // A default address of 0 means no default, so the row is left blank and unchecked.
                if (DeviceList.Item[ind].byDefaultModbusAddress > 0)
                {
                    // Ticking the row afterwards runs the handler with this default. The handler
                    // stores it in the device slot and marks the slot ASSIGNED, unless the slot is
                    // already assigned to that same address.
                    ModbusAddressList[ind].Value = DeviceList.Item[ind].byDefaultModbusAddress;
                    EnabledDeviceList[ind].Checked = true;
                }
                else
                {
                    // Value is set to 0 before ResetText so the stored number matches the blank
                    // box. A later tick on this row is then refused as address 0.
                    ModbusAddressList[ind].Value = 0;
                    ModbusAddressList[ind].ResetText();
                }
            }
        }

        /// <summary>
        /// Compacts the list: enabled addresses first in ascending order, then disabled ones in
        /// ascending order, then blank rows. A value of 0 marks an empty slot and is dropped.
        /// Duplicates are kept. Example: enabled {7, 3} and disabled {5, 0} give rows 3 and 7
        /// enabled, 5 disabled, and the rest blank.
        /// </summary>
        private void CmdSortList_Click(object sender, System.EventArgs e)
        {
            // Each row's address goes into exactly one of these two arrays at the row's index, and
            // the other array gets 0 there. Both arrays therefore have ten entries, and a zero
            // stands for a row of the other kind.
            int[] enabledsortedAddress = new int[SsiThread.MAX_DEVICES];
            int[] disabledsortedAddress = new int[SsiThread.MAX_DEVICES];
            int ind;

            for (ind = 0; ind < SsiThread.MAX_DEVICES; ind++)
            {
                if (EnabledDeviceList[ind].Checked == true)
                {
                    enabledsortedAddress[ind] = (int)ModbusAddressList[ind].Value;
                    disabledsortedAddress[ind] = 0;
                    // Enabled rows are unchecked here so that re-checking them below runs the
                    // handler with the new address of that row.
                    EnabledDeviceList[ind].Checked = false;
                }
                else
                {
                    disabledsortedAddress[ind] = (int)ModbusAddressList[ind].Value;
                    enabledsortedAddress[ind] = 0;
                }
            }

            // LINQ orderby is a stable ascending sort. The query runs lazily when the foreach
            // below enumerates it, after both arrays are complete. The zeros from the other group
            // sort to the front and are skipped.
            var sortedenabledlist = from sortedaddr in enabledsortedAddress
                                    orderby sortedaddr
                                    select sortedaddr;

            var sorteddisabledlist = from sortedaddr in disabledsortedAddress
                                     orderby sortedaddr
                                     select sortedaddr;

            ind = 0;

            foreach (int addr in sortedenabledlist)
            {
                if (addr != 0)
                {
                    // Example: enabled 7 at row 0 and 3 at row 4 become 3 in row 0 and 7 in row 1.
                    // Slot 0 is reassigned from 7 to 3, and slot 1 takes 7.
                    ModbusAddressList[ind].Value = addr;
                    EnabledDeviceList[ind].Checked = true;
                    ind++;
                }
            }

            foreach (int addr in sorteddisabledlist)
            {
                if (addr != 0)
                {
                    // Only disabled entries can overflow, because the enabled ones were placed
                    // first and there are at most ten in total.
                    if (ind < SsiThread.MAX_DEVICES)
                    {
                        ModbusAddressList[ind].Value = addr;
                        // Every box placed in this pass is already unchecked, so setting false
                        // raises no event and the device slot keeps its current state.
                        EnabledDeviceList[ind].Checked = false;
                        ind++;
                    }
                }
            }
            
            // Every remaining row was unchecked above, so blanking these rows changes no device
            // slot.
            while (ind < SsiThread.MAX_DEVICES)
            {
                ModbusAddressList[ind].Value = 0;
                ModbusAddressList[ind].ResetText();
                EnabledDeviceList[ind].Checked = false;
                ind++;
            }
        }

        /// <summary>
        /// Refreshes one row per tick, so the screen work stays small. The index runs 0 to 9, and
        /// one extra tick resets it. At a 90 ms interval a full pass takes 11 ticks, about one
        /// second.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            if ((iRefreshDevice >= 0) && (iRefreshDevice < SsiThread.MAX_DEVICES))
            {
                int dev = iRefreshDevice;

                // A state of 0 means no device, and its type and serial texts are blanked. Status
                // text is only rewritten from ASSIGNED upward, so lower states keep whatever the
                // row already shows.
                if (SsiThread.Device[dev].DeviceState > 0)
                {
                    // DeviceType 0 means the device has not reported its type yet. A placeholder
                    // is shown instead of the properties.
                    if (SsiThread.Device[dev].DeviceType != 0)
                    {
                        // pDeviceProperties is read only when DeviceType is non-zero, so a slot
                        // that has not reported its type is never asked for its properties.
                        DeviceTypeList[dev].Text = SsiThread.Device[dev].pDeviceProperties.strDeviceTypeName;
                        DeviceSerialNumberList[dev].Text = SsiThread.Device[dev].strSerialNumber;
                    }
                    else
                    {
                        DeviceTypeList[dev].Text = DeviceSerialNumberList[dev].Text = "--.--";
                    }

                    if (SsiThread.Device[dev].DeviceState >= eDeviceState.ASSIGNED)
                    {
                        DeviceStatusList[dev].Text = DeviceStateString.LookupDeviceStateMessage(SsiThread.Device[dev].DeviceState);
                    }
                }
                else
                {
                    DeviceTypeList[dev].Text = DeviceSerialNumberList[dev].Text = "";
                }

                iRefreshDevice++;
            }
            else
            {
                iRefreshDevice = 0;
            }
        }

        /// <summary>
        /// Disposes the container that owns timer1 before the base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 6-column, 12-row table: one header row, ten device rows and a spacer row.
        /// Several header labels have names that differ from the text they show (LabelNetRad shows
        /// "Serial Nr"), so go by their Text values. Every Enable box carries a Tag from "0" to "9"
        /// and uses the one shared CheckedChanged handler. The address boxes allow 0 to 254. timer1
        /// ticks every 90 ms but stays off until Load. Ok is both the accept and the cancel button
        /// and returns DialogResult.OK. Set Defaults and Next 10 start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LabelLongWaveRad = new System.Windows.Forms.Label();
            this.LabelNetRad = new System.Windows.Forms.Label();
            this.LabelDeviceStatus = new System.Windows.Forms.Label();
            this.LabelDeviceType = new System.Windows.Forms.Label();
            this.LabelModbusID = new System.Windows.Forms.Label();
            this.LabelDeviceNr = new System.Windows.Forms.Label();
            this.DeviceNumber01 = new System.Windows.Forms.Label();
            this.DeviceNumber02 = new System.Windows.Forms.Label();
            this.DeviceNumber03 = new System.Windows.Forms.Label();
            this.DeviceNumber04 = new System.Windows.Forms.Label();
            this.DeviceNumber05 = new System.Windows.Forms.Label();
            this.DeviceNumber06 = new System.Windows.Forms.Label();
            this.DeviceNumber07 = new System.Windows.Forms.Label();
            this.DeviceNumber08 = new System.Windows.Forms.Label();
            this.DeviceNumber09 = new System.Windows.Forms.Label();
            this.DeviceNumber10 = new System.Windows.Forms.Label();
            this.EnableDevice1 = new System.Windows.Forms.CheckBox();
            this.DeviceStatusText1 = new System.Windows.Forms.Label();
            this.ModbusAddressValue2 = new System.Windows.Forms.NumericUpDown();
            this.EnableDevice2 = new System.Windows.Forms.CheckBox();
            this.ModbusAddressValue3 = new System.Windows.Forms.NumericUpDown();
            this.ModbusAddressValue4 = new System.Windows.Forms.NumericUpDown();
            this.ModbusAddressValue5 = new System.Windows.Forms.NumericUpDown();
            this.ModbusAddressValue6 = new System.Windows.Forms.NumericUpDown();
            this.ModbusAddressValue7 = new System.Windows.Forms.NumericUpDown();
            this.ModbusAddressValue8 = new System.Windows.Forms.NumericUpDown();
            this.ModbusAddressValue9 = new System.Windows.Forms.NumericUpDown();
            this.ModbusAddressValue10 = new System.Windows.Forms.NumericUpDown();
            this.EnableDevice3 = new System.Windows.Forms.CheckBox();
            this.EnableDevice4 = new System.Windows.Forms.CheckBox();
            this.EnableDevice5 = new System.Windows.Forms.CheckBox();
            this.EnableDevice6 = new System.Windows.Forms.CheckBox();
            this.EnableDevice7 = new System.Windows.Forms.CheckBox();
            this.EnableDevice8 = new System.Windows.Forms.CheckBox();
            this.EnableDevice9 = new System.Windows.Forms.CheckBox();
            this.EnableDevice10 = new System.Windows.Forms.CheckBox();
            this.DeviceStatusText4 = new System.Windows.Forms.Label();
            this.DeviceStatusText3 = new System.Windows.Forms.Label();
            this.DeviceStatusText5 = new System.Windows.Forms.Label();
            this.DeviceStatusText2 = new System.Windows.Forms.Label();
            this.DeviceStatusText6 = new System.Windows.Forms.Label();
            this.DeviceStatusText7 = new System.Windows.Forms.Label();
            this.DeviceStatusText8 = new System.Windows.Forms.Label();
            this.DeviceSerialNumberText1 = new System.Windows.Forms.Label();
            this.DeviceStatusText10 = new System.Windows.Forms.Label();
            this.DeviceStatusText9 = new System.Windows.Forms.Label();
            this.DeviceSerialNumberText2 = new System.Windows.Forms.Label();
            this.DeviceSerialNumberText3 = new System.Windows.Forms.Label();
            this.DeviceSerialNumberText4 = new System.Windows.Forms.Label();
            this.DeviceSerialNumberText5 = new System.Windows.Forms.Label();
            this.DeviceSerialNumberText6 = new System.Windows.Forms.Label();
            this.DeviceSerialNumberText7 = new System.Windows.Forms.Label();
            this.DeviceSerialNumberText8 = new System.Windows.Forms.Label();
            this.DeviceSerialNumberText9 = new System.Windows.Forms.Label();
            this.DeviceSerialNumberText10 = new System.Windows.Forms.Label();
            this.DeviceTypeText1 = new System.Windows.Forms.Label();
            this.DeviceTypeText2 = new System.Windows.Forms.Label();
            this.DeviceTypeText3 = new System.Windows.Forms.Label();
            this.DeviceTypeText4 = new System.Windows.Forms.Label();
            this.DeviceTypeText5 = new System.Windows.Forms.Label();
            this.DeviceTypeText6 = new System.Windows.Forms.Label();
            this.DeviceTypeText7 = new System.Windows.Forms.Label();
            this.DeviceTypeText8 = new System.Windows.Forms.Label();
            this.DeviceTypeText9 = new System.Windows.Forms.Label();
            this.DeviceTypeText10 = new System.Windows.Forms.Label();
            this.ModbusAddressValue1 = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CmdUpdate = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CmdEnableDefaults = new System.Windows.Forms.Button();
            this.CmdSortList = new System.Windows.Forms.Button();
            this.CmdClear = new System.Windows.Forms.Button();
            this.CmdEnableNext10 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.Controls.Add(this.LabelLongWaveRad, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.LabelNetRad, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.LabelDeviceStatus, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.LabelDeviceType, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.LabelModbusID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.LabelDeviceNr, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.DeviceNumber01, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.DeviceNumber02, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.DeviceNumber03, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.DeviceNumber04, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.DeviceNumber05, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.DeviceNumber06, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.DeviceNumber07, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.DeviceNumber08, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.DeviceNumber09, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.DeviceNumber10, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.EnableDevice1, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.DeviceStatusText1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ModbusAddressValue2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.EnableDevice2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.ModbusAddressValue3, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ModbusAddressValue4, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ModbusAddressValue5, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ModbusAddressValue6, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.ModbusAddressValue7, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.ModbusAddressValue8, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.ModbusAddressValue9, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.ModbusAddressValue10, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.EnableDevice3, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.EnableDevice4, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.EnableDevice5, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.EnableDevice6, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.EnableDevice7, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.EnableDevice8, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.EnableDevice9, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.EnableDevice10, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.DeviceStatusText4, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.DeviceStatusText3, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.DeviceStatusText5, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.DeviceStatusText2, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.DeviceStatusText6, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.DeviceStatusText7, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.DeviceStatusText8, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.DeviceSerialNumberText1, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.DeviceStatusText10, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.DeviceStatusText9, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.DeviceSerialNumberText2, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.DeviceSerialNumberText3, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.DeviceSerialNumberText4, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.DeviceSerialNumberText5, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.DeviceSerialNumberText6, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.DeviceSerialNumberText7, 4, 7);
            this.tableLayoutPanel1.Controls.Add(this.DeviceSerialNumberText8, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.DeviceSerialNumberText9, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.DeviceSerialNumberText10, 4, 10);
            this.tableLayoutPanel1.Controls.Add(this.DeviceTypeText1, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.DeviceTypeText2, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.DeviceTypeText3, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.DeviceTypeText4, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.DeviceTypeText5, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.DeviceTypeText6, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.DeviceTypeText7, 5, 7);
            this.tableLayoutPanel1.Controls.Add(this.DeviceTypeText8, 5, 8);
            this.tableLayoutPanel1.Controls.Add(this.DeviceTypeText9, 5, 9);
            this.tableLayoutPanel1.Controls.Add(this.DeviceTypeText10, 5, 10);
            this.tableLayoutPanel1.Controls.Add(this.ModbusAddressValue1, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(15, 22);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(682, 376);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // LabelLongWaveRad
            // 
            this.LabelLongWaveRad.AutoSize = true;
            this.LabelLongWaveRad.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LabelLongWaveRad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelLongWaveRad.Location = new System.Drawing.Point(581, 0);
            this.LabelLongWaveRad.Name = "LabelLongWaveRad";
            this.LabelLongWaveRad.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.LabelLongWaveRad.Size = new System.Drawing.Size(98, 40);
            this.LabelLongWaveRad.TabIndex = 55;
            this.LabelLongWaveRad.Text = "Type";
            this.LabelLongWaveRad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelNetRad
            // 
            this.LabelNetRad.AutoSize = true;
            this.LabelNetRad.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LabelNetRad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelNetRad.Location = new System.Drawing.Point(479, 0);
            this.LabelNetRad.Name = "LabelNetRad";
            this.LabelNetRad.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.LabelNetRad.Size = new System.Drawing.Size(96, 40);
            this.LabelNetRad.TabIndex = 54;
            this.LabelNetRad.Text = "Serial Nr";
            this.LabelNetRad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelDeviceStatus
            // 
            this.LabelDeviceStatus.AutoSize = true;
            this.LabelDeviceStatus.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LabelDeviceStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDeviceStatus.Location = new System.Drawing.Point(275, 0);
            this.LabelDeviceStatus.Name = "LabelDeviceStatus";
            this.LabelDeviceStatus.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LabelDeviceStatus.Size = new System.Drawing.Size(198, 40);
            this.LabelDeviceStatus.TabIndex = 53;
            this.LabelDeviceStatus.Text = "Status";
            this.LabelDeviceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelDeviceType
            // 
            this.LabelDeviceType.AutoSize = true;
            this.LabelDeviceType.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LabelDeviceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDeviceType.Location = new System.Drawing.Point(173, 0);
            this.LabelDeviceType.Name = "LabelDeviceType";
            this.LabelDeviceType.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LabelDeviceType.Size = new System.Drawing.Size(96, 40);
            this.LabelDeviceType.TabIndex = 52;
            this.LabelDeviceType.Text = "Enable";
            this.LabelDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelModbusID
            // 
            this.LabelModbusID.AutoSize = true;
            this.LabelModbusID.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LabelModbusID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelModbusID.Location = new System.Drawing.Point(71, 0);
            this.LabelModbusID.Name = "LabelModbusID";
            this.LabelModbusID.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LabelModbusID.Size = new System.Drawing.Size(96, 40);
            this.LabelModbusID.TabIndex = 51;
            this.LabelModbusID.Text = "Modbus ID";
            this.LabelModbusID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelDeviceNr
            // 
            this.LabelDeviceNr.AutoSize = true;
            this.LabelDeviceNr.BackColor = System.Drawing.SystemColors.ControlLight;
            this.LabelDeviceNr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelDeviceNr.Location = new System.Drawing.Point(3, 0);
            this.LabelDeviceNr.Name = "LabelDeviceNr";
            this.LabelDeviceNr.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LabelDeviceNr.Size = new System.Drawing.Size(62, 40);
            this.LabelDeviceNr.TabIndex = 50;
            this.LabelDeviceNr.Text = "Nr.";
            this.LabelDeviceNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceNumber01
            // 
            this.DeviceNumber01.AutoSize = true;
            this.DeviceNumber01.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceNumber01.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceNumber01.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeviceNumber01.Location = new System.Drawing.Point(3, 43);
            this.DeviceNumber01.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceNumber01.Name = "DeviceNumber01";
            this.DeviceNumber01.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.DeviceNumber01.Size = new System.Drawing.Size(62, 18);
            this.DeviceNumber01.TabIndex = 8;
            this.DeviceNumber01.Text = "01";
            this.DeviceNumber01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceNumber02
            // 
            this.DeviceNumber02.AutoSize = true;
            this.DeviceNumber02.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceNumber02.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceNumber02.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeviceNumber02.Location = new System.Drawing.Point(3, 75);
            this.DeviceNumber02.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceNumber02.Name = "DeviceNumber02";
            this.DeviceNumber02.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.DeviceNumber02.Size = new System.Drawing.Size(62, 18);
            this.DeviceNumber02.TabIndex = 23;
            this.DeviceNumber02.Text = "02";
            this.DeviceNumber02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceNumber03
            // 
            this.DeviceNumber03.AutoSize = true;
            this.DeviceNumber03.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceNumber03.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceNumber03.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeviceNumber03.Location = new System.Drawing.Point(3, 107);
            this.DeviceNumber03.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceNumber03.Name = "DeviceNumber03";
            this.DeviceNumber03.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.DeviceNumber03.Size = new System.Drawing.Size(62, 18);
            this.DeviceNumber03.TabIndex = 38;
            this.DeviceNumber03.Text = "03";
            this.DeviceNumber03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceNumber04
            // 
            this.DeviceNumber04.AutoSize = true;
            this.DeviceNumber04.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceNumber04.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceNumber04.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeviceNumber04.Location = new System.Drawing.Point(3, 139);
            this.DeviceNumber04.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceNumber04.Name = "DeviceNumber04";
            this.DeviceNumber04.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.DeviceNumber04.Size = new System.Drawing.Size(62, 18);
            this.DeviceNumber04.TabIndex = 46;
            this.DeviceNumber04.Text = "04";
            this.DeviceNumber04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceNumber05
            // 
            this.DeviceNumber05.AutoSize = true;
            this.DeviceNumber05.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceNumber05.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceNumber05.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeviceNumber05.Location = new System.Drawing.Point(3, 171);
            this.DeviceNumber05.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceNumber05.Name = "DeviceNumber05";
            this.DeviceNumber05.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.DeviceNumber05.Size = new System.Drawing.Size(62, 18);
            this.DeviceNumber05.TabIndex = 54;
            this.DeviceNumber05.Text = "05";
            this.DeviceNumber05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceNumber06
            // 
            this.DeviceNumber06.AutoSize = true;
            this.DeviceNumber06.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceNumber06.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceNumber06.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeviceNumber06.Location = new System.Drawing.Point(3, 203);
            this.DeviceNumber06.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceNumber06.Name = "DeviceNumber06";
            this.DeviceNumber06.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.DeviceNumber06.Size = new System.Drawing.Size(62, 18);
            this.DeviceNumber06.TabIndex = 60;
            this.DeviceNumber06.Text = "06";
            this.DeviceNumber06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceNumber07
            // 
            this.DeviceNumber07.AutoSize = true;
            this.DeviceNumber07.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceNumber07.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceNumber07.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeviceNumber07.Location = new System.Drawing.Point(3, 235);
            this.DeviceNumber07.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceNumber07.Name = "DeviceNumber07";
            this.DeviceNumber07.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.DeviceNumber07.Size = new System.Drawing.Size(62, 18);
            this.DeviceNumber07.TabIndex = 69;
            this.DeviceNumber07.Text = "07";
            this.DeviceNumber07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceNumber08
            // 
            this.DeviceNumber08.AutoSize = true;
            this.DeviceNumber08.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceNumber08.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceNumber08.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeviceNumber08.Location = new System.Drawing.Point(3, 267);
            this.DeviceNumber08.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceNumber08.Name = "DeviceNumber08";
            this.DeviceNumber08.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.DeviceNumber08.Size = new System.Drawing.Size(62, 18);
            this.DeviceNumber08.TabIndex = 77;
            this.DeviceNumber08.Text = "08";
            this.DeviceNumber08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceNumber09
            // 
            this.DeviceNumber09.AutoSize = true;
            this.DeviceNumber09.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceNumber09.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceNumber09.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeviceNumber09.Location = new System.Drawing.Point(3, 299);
            this.DeviceNumber09.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceNumber09.Name = "DeviceNumber09";
            this.DeviceNumber09.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.DeviceNumber09.Size = new System.Drawing.Size(62, 18);
            this.DeviceNumber09.TabIndex = 85;
            this.DeviceNumber09.Text = "09";
            this.DeviceNumber09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceNumber10
            // 
            this.DeviceNumber10.AutoSize = true;
            this.DeviceNumber10.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceNumber10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DeviceNumber10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.DeviceNumber10.Location = new System.Drawing.Point(3, 331);
            this.DeviceNumber10.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceNumber10.Name = "DeviceNumber10";
            this.DeviceNumber10.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.DeviceNumber10.Size = new System.Drawing.Size(62, 18);
            this.DeviceNumber10.TabIndex = 93;
            this.DeviceNumber10.Text = "10";
            this.DeviceNumber10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EnableDevice1
            // 
            this.EnableDevice1.AutoSize = true;
            this.EnableDevice1.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableDevice1.Location = new System.Drawing.Point(173, 43);
            this.EnableDevice1.Name = "EnableDevice1";
            this.EnableDevice1.Size = new System.Drawing.Size(96, 22);
            this.EnableDevice1.TabIndex = 10;
            this.EnableDevice1.Tag = "0";
            this.EnableDevice1.Text = "Enable";
            this.EnableDevice1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EnableDevice1.UseVisualStyleBackColor = true;
            this.EnableDevice1.CheckedChanged += new System.EventHandler(this.EnableDevice1_CheckedChanged);
            // 
            // DeviceStatusText1
            // 
            this.DeviceStatusText1.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceStatusText1.Location = new System.Drawing.Point(275, 43);
            this.DeviceStatusText1.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceStatusText1.Name = "DeviceStatusText1";
            this.DeviceStatusText1.Size = new System.Drawing.Size(198, 22);
            this.DeviceStatusText1.TabIndex = 97;
            this.DeviceStatusText1.Text = "-/-";
            this.DeviceStatusText1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ModbusAddressValue2
            // 
            this.ModbusAddressValue2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ModbusAddressValue2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModbusAddressValue2.Location = new System.Drawing.Point(71, 75);
            this.ModbusAddressValue2.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.ModbusAddressValue2.Name = "ModbusAddressValue2";
            this.ModbusAddressValue2.Size = new System.Drawing.Size(96, 26);
            this.ModbusAddressValue2.TabIndex = 1;
            this.ModbusAddressValue2.Tag = "1";
            this.ModbusAddressValue2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // EnableDevice2
            // 
            this.EnableDevice2.AutoSize = true;
            this.EnableDevice2.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableDevice2.Location = new System.Drawing.Point(173, 75);
            this.EnableDevice2.Name = "EnableDevice2";
            this.EnableDevice2.Size = new System.Drawing.Size(96, 22);
            this.EnableDevice2.TabIndex = 11;
            this.EnableDevice2.Tag = "1";
            this.EnableDevice2.Text = "Enable";
            this.EnableDevice2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EnableDevice2.UseVisualStyleBackColor = true;
            this.EnableDevice2.CheckedChanged += new System.EventHandler(this.EnableDevice1_CheckedChanged);
            // 
            // ModbusAddressValue3
            // 
            this.ModbusAddressValue3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ModbusAddressValue3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ModbusAddressValue3.Location = new System.Drawing.Point(71, 107);
            this.ModbusAddressValue3.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.ModbusAddressValue3.Name = "ModbusAddressValue3";
            this.ModbusAddressValue3.Size = new System.Drawing.Size(96, 26);
            this.ModbusAddressValue3.TabIndex = 2;
            this.ModbusAddressValue3.Tag = "2";
            this.ModbusAddressValue3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ModbusAddressValue4
            // 
            this.ModbusAddressValue4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ModbusAddressValue4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ModbusAddressValue4.Location = new System.Drawing.Point(71, 139);
            this.ModbusAddressValue4.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.ModbusAddressValue4.Name = "ModbusAddressValue4";
            this.ModbusAddressValue4.Size = new System.Drawing.Size(96, 26);
            this.ModbusAddressValue4.TabIndex = 3;
            this.ModbusAddressValue4.Tag = "3";
            this.ModbusAddressValue4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ModbusAddressValue5
            // 
            this.ModbusAddressValue5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ModbusAddressValue5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ModbusAddressValue5.Location = new System.Drawing.Point(71, 171);
            this.ModbusAddressValue5.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.ModbusAddressValue5.Name = "ModbusAddressValue5";
            this.ModbusAddressValue5.Size = new System.Drawing.Size(96, 26);
            this.ModbusAddressValue5.TabIndex = 4;
            this.ModbusAddressValue5.Tag = "4";
            this.ModbusAddressValue5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ModbusAddressValue6
            // 
            this.ModbusAddressValue6.Dock = System.Windows.Forms.DockStyle.Top;
            this.ModbusAddressValue6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ModbusAddressValue6.Location = new System.Drawing.Point(71, 203);
            this.ModbusAddressValue6.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.ModbusAddressValue6.Name = "ModbusAddressValue6";
            this.ModbusAddressValue6.Size = new System.Drawing.Size(96, 26);
            this.ModbusAddressValue6.TabIndex = 5;
            this.ModbusAddressValue6.Tag = "5";
            this.ModbusAddressValue6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ModbusAddressValue7
            // 
            this.ModbusAddressValue7.Dock = System.Windows.Forms.DockStyle.Top;
            this.ModbusAddressValue7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ModbusAddressValue7.Location = new System.Drawing.Point(71, 235);
            this.ModbusAddressValue7.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.ModbusAddressValue7.Name = "ModbusAddressValue7";
            this.ModbusAddressValue7.Size = new System.Drawing.Size(96, 26);
            this.ModbusAddressValue7.TabIndex = 6;
            this.ModbusAddressValue7.Tag = "6";
            this.ModbusAddressValue7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ModbusAddressValue8
            // 
            this.ModbusAddressValue8.Dock = System.Windows.Forms.DockStyle.Top;
            this.ModbusAddressValue8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ModbusAddressValue8.Location = new System.Drawing.Point(71, 267);
            this.ModbusAddressValue8.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.ModbusAddressValue8.Name = "ModbusAddressValue8";
            this.ModbusAddressValue8.Size = new System.Drawing.Size(96, 26);
            this.ModbusAddressValue8.TabIndex = 7;
            this.ModbusAddressValue8.Tag = "7";
            this.ModbusAddressValue8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ModbusAddressValue9
            // 
            this.ModbusAddressValue9.Dock = System.Windows.Forms.DockStyle.Top;
            this.ModbusAddressValue9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ModbusAddressValue9.Location = new System.Drawing.Point(71, 299);
            this.ModbusAddressValue9.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.ModbusAddressValue9.Name = "ModbusAddressValue9";
            this.ModbusAddressValue9.Size = new System.Drawing.Size(96, 26);
            this.ModbusAddressValue9.TabIndex = 8;
            this.ModbusAddressValue9.Tag = "8";
            this.ModbusAddressValue9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ModbusAddressValue10
            // 
            this.ModbusAddressValue10.Dock = System.Windows.Forms.DockStyle.Top;
            this.ModbusAddressValue10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.ModbusAddressValue10.Location = new System.Drawing.Point(71, 331);
            this.ModbusAddressValue10.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.ModbusAddressValue10.Name = "ModbusAddressValue10";
            this.ModbusAddressValue10.Size = new System.Drawing.Size(96, 26);
            this.ModbusAddressValue10.TabIndex = 9;
            this.ModbusAddressValue10.Tag = "9";
            this.ModbusAddressValue10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // EnableDevice3
            // 
            this.EnableDevice3.AutoSize = true;
            this.EnableDevice3.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableDevice3.Location = new System.Drawing.Point(173, 107);
            this.EnableDevice3.Name = "EnableDevice3";
            this.EnableDevice3.Size = new System.Drawing.Size(96, 22);
            this.EnableDevice3.TabIndex = 12;
            this.EnableDevice3.Tag = "2";
            this.EnableDevice3.Text = "Enable";
            this.EnableDevice3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EnableDevice3.UseVisualStyleBackColor = true;
            this.EnableDevice3.CheckedChanged += new System.EventHandler(this.EnableDevice1_CheckedChanged);
            // 
            // EnableDevice4
            // 
            this.EnableDevice4.AutoSize = true;
            this.EnableDevice4.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableDevice4.Location = new System.Drawing.Point(173, 139);
            this.EnableDevice4.Name = "EnableDevice4";
            this.EnableDevice4.Size = new System.Drawing.Size(96, 22);
            this.EnableDevice4.TabIndex = 13;
            this.EnableDevice4.Tag = "3";
            this.EnableDevice4.Text = "Enable";
            this.EnableDevice4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EnableDevice4.UseVisualStyleBackColor = true;
            this.EnableDevice4.CheckedChanged += new System.EventHandler(this.EnableDevice1_CheckedChanged);
            // 
            // EnableDevice5
            // 
            this.EnableDevice5.AutoSize = true;
            this.EnableDevice5.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableDevice5.Location = new System.Drawing.Point(173, 171);
            this.EnableDevice5.Name = "EnableDevice5";
            this.EnableDevice5.Size = new System.Drawing.Size(96, 22);
            this.EnableDevice5.TabIndex = 14;
            this.EnableDevice5.Tag = "4";
            this.EnableDevice5.Text = "Enable";
            this.EnableDevice5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EnableDevice5.UseVisualStyleBackColor = true;
            this.EnableDevice5.CheckedChanged += new System.EventHandler(this.EnableDevice1_CheckedChanged);
            // 
            // EnableDevice6
            // 
            this.EnableDevice6.AutoSize = true;
            this.EnableDevice6.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableDevice6.Location = new System.Drawing.Point(173, 203);
            this.EnableDevice6.Name = "EnableDevice6";
            this.EnableDevice6.Size = new System.Drawing.Size(96, 22);
            this.EnableDevice6.TabIndex = 15;
            this.EnableDevice6.Tag = "5";
            this.EnableDevice6.Text = "Enable";
            this.EnableDevice6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EnableDevice6.UseVisualStyleBackColor = true;
            this.EnableDevice6.CheckedChanged += new System.EventHandler(this.EnableDevice1_CheckedChanged);
            // 
            // EnableDevice7
            // 
            this.EnableDevice7.AutoSize = true;
            this.EnableDevice7.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableDevice7.Location = new System.Drawing.Point(173, 235);
            this.EnableDevice7.Name = "EnableDevice7";
            this.EnableDevice7.Size = new System.Drawing.Size(96, 22);
            this.EnableDevice7.TabIndex = 16;
            this.EnableDevice7.Tag = "6";
            this.EnableDevice7.Text = "Enable";
            this.EnableDevice7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EnableDevice7.UseVisualStyleBackColor = true;
            this.EnableDevice7.CheckedChanged += new System.EventHandler(this.EnableDevice1_CheckedChanged);
            // 
            // EnableDevice8
            // 
            this.EnableDevice8.AutoSize = true;
            this.EnableDevice8.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableDevice8.Location = new System.Drawing.Point(173, 267);
            this.EnableDevice8.Name = "EnableDevice8";
            this.EnableDevice8.Size = new System.Drawing.Size(96, 22);
            this.EnableDevice8.TabIndex = 17;
            this.EnableDevice8.Tag = "7";
            this.EnableDevice8.Text = "Enable";
            this.EnableDevice8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EnableDevice8.UseVisualStyleBackColor = true;
            this.EnableDevice8.CheckedChanged += new System.EventHandler(this.EnableDevice1_CheckedChanged);
            // 
            // EnableDevice9
            // 
            this.EnableDevice9.AutoSize = true;
            this.EnableDevice9.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableDevice9.Location = new System.Drawing.Point(173, 299);
            this.EnableDevice9.Name = "EnableDevice9";
            this.EnableDevice9.Size = new System.Drawing.Size(96, 22);
            this.EnableDevice9.TabIndex = 18;
            this.EnableDevice9.Tag = "8";
            this.EnableDevice9.Text = "Enable";
            this.EnableDevice9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EnableDevice9.UseVisualStyleBackColor = true;
            this.EnableDevice9.CheckedChanged += new System.EventHandler(this.EnableDevice1_CheckedChanged);
            // 
            // EnableDevice10
            // 
            this.EnableDevice10.AutoSize = true;
            this.EnableDevice10.Dock = System.Windows.Forms.DockStyle.Top;
            this.EnableDevice10.Location = new System.Drawing.Point(173, 331);
            this.EnableDevice10.Name = "EnableDevice10";
            this.EnableDevice10.Size = new System.Drawing.Size(96, 22);
            this.EnableDevice10.TabIndex = 19;
            this.EnableDevice10.Tag = "9";
            this.EnableDevice10.Text = "Enable";
            this.EnableDevice10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.EnableDevice10.UseVisualStyleBackColor = true;
            this.EnableDevice10.CheckedChanged += new System.EventHandler(this.EnableDevice1_CheckedChanged);
            // 
            // DeviceStatusText4
            // 
            this.DeviceStatusText4.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceStatusText4.Location = new System.Drawing.Point(275, 139);
            this.DeviceStatusText4.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceStatusText4.Name = "DeviceStatusText4";
            this.DeviceStatusText4.Size = new System.Drawing.Size(198, 22);
            this.DeviceStatusText4.TabIndex = 110;
            this.DeviceStatusText4.Text = "-/-";
            this.DeviceStatusText4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceStatusText3
            // 
            this.DeviceStatusText3.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceStatusText3.Location = new System.Drawing.Point(275, 107);
            this.DeviceStatusText3.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceStatusText3.Name = "DeviceStatusText3";
            this.DeviceStatusText3.Size = new System.Drawing.Size(198, 22);
            this.DeviceStatusText3.TabIndex = 99;
            this.DeviceStatusText3.Text = "-/-";
            this.DeviceStatusText3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceStatusText5
            // 
            this.DeviceStatusText5.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceStatusText5.Location = new System.Drawing.Point(275, 171);
            this.DeviceStatusText5.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceStatusText5.Name = "DeviceStatusText5";
            this.DeviceStatusText5.Size = new System.Drawing.Size(198, 22);
            this.DeviceStatusText5.TabIndex = 111;
            this.DeviceStatusText5.Text = "-/-";
            this.DeviceStatusText5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceStatusText2
            // 
            this.DeviceStatusText2.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceStatusText2.Location = new System.Drawing.Point(275, 75);
            this.DeviceStatusText2.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceStatusText2.Name = "DeviceStatusText2";
            this.DeviceStatusText2.Size = new System.Drawing.Size(198, 22);
            this.DeviceStatusText2.TabIndex = 98;
            this.DeviceStatusText2.Text = "-/-";
            this.DeviceStatusText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceStatusText6
            // 
            this.DeviceStatusText6.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceStatusText6.Location = new System.Drawing.Point(275, 203);
            this.DeviceStatusText6.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceStatusText6.Name = "DeviceStatusText6";
            this.DeviceStatusText6.Size = new System.Drawing.Size(198, 22);
            this.DeviceStatusText6.TabIndex = 112;
            this.DeviceStatusText6.Text = "-/-";
            this.DeviceStatusText6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceStatusText7
            // 
            this.DeviceStatusText7.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceStatusText7.Location = new System.Drawing.Point(275, 235);
            this.DeviceStatusText7.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceStatusText7.Name = "DeviceStatusText7";
            this.DeviceStatusText7.Size = new System.Drawing.Size(198, 22);
            this.DeviceStatusText7.TabIndex = 129;
            this.DeviceStatusText7.Text = "-/-";
            this.DeviceStatusText7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceStatusText8
            // 
            this.DeviceStatusText8.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceStatusText8.Location = new System.Drawing.Point(275, 267);
            this.DeviceStatusText8.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceStatusText8.Name = "DeviceStatusText8";
            this.DeviceStatusText8.Size = new System.Drawing.Size(198, 22);
            this.DeviceStatusText8.TabIndex = 130;
            this.DeviceStatusText8.Text = "-/-";
            this.DeviceStatusText8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceSerialNumberText1
            // 
            this.DeviceSerialNumberText1.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceSerialNumberText1.Location = new System.Drawing.Point(479, 43);
            this.DeviceSerialNumberText1.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceSerialNumberText1.Name = "DeviceSerialNumberText1";
            this.DeviceSerialNumberText1.Size = new System.Drawing.Size(96, 22);
            this.DeviceSerialNumberText1.TabIndex = 132;
            this.DeviceSerialNumberText1.Text = "-/-";
            this.DeviceSerialNumberText1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceStatusText10
            // 
            this.DeviceStatusText10.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceStatusText10.Location = new System.Drawing.Point(275, 331);
            this.DeviceStatusText10.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceStatusText10.Name = "DeviceStatusText10";
            this.DeviceStatusText10.Size = new System.Drawing.Size(198, 22);
            this.DeviceStatusText10.TabIndex = 131;
            this.DeviceStatusText10.Text = "-/-";
            this.DeviceStatusText10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceStatusText9
            // 
            this.DeviceStatusText9.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceStatusText9.Location = new System.Drawing.Point(275, 299);
            this.DeviceStatusText9.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceStatusText9.Name = "DeviceStatusText9";
            this.DeviceStatusText9.Size = new System.Drawing.Size(198, 22);
            this.DeviceStatusText9.TabIndex = 133;
            this.DeviceStatusText9.Text = "-/-";
            this.DeviceStatusText9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceSerialNumberText2
            // 
            this.DeviceSerialNumberText2.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceSerialNumberText2.Location = new System.Drawing.Point(479, 75);
            this.DeviceSerialNumberText2.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceSerialNumberText2.Name = "DeviceSerialNumberText2";
            this.DeviceSerialNumberText2.Size = new System.Drawing.Size(96, 22);
            this.DeviceSerialNumberText2.TabIndex = 134;
            this.DeviceSerialNumberText2.Text = "-/-";
            this.DeviceSerialNumberText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceSerialNumberText3
            // 
            this.DeviceSerialNumberText3.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceSerialNumberText3.Location = new System.Drawing.Point(479, 107);
            this.DeviceSerialNumberText3.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceSerialNumberText3.Name = "DeviceSerialNumberText3";
            this.DeviceSerialNumberText3.Size = new System.Drawing.Size(96, 22);
            this.DeviceSerialNumberText3.TabIndex = 135;
            this.DeviceSerialNumberText3.Text = "-/-";
            this.DeviceSerialNumberText3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceSerialNumberText4
            // 
            this.DeviceSerialNumberText4.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceSerialNumberText4.Location = new System.Drawing.Point(479, 139);
            this.DeviceSerialNumberText4.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceSerialNumberText4.Name = "DeviceSerialNumberText4";
            this.DeviceSerialNumberText4.Size = new System.Drawing.Size(96, 22);
            this.DeviceSerialNumberText4.TabIndex = 136;
            this.DeviceSerialNumberText4.Text = "-/-";
            this.DeviceSerialNumberText4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceSerialNumberText5
            // 
            this.DeviceSerialNumberText5.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceSerialNumberText5.Location = new System.Drawing.Point(479, 171);
            this.DeviceSerialNumberText5.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceSerialNumberText5.Name = "DeviceSerialNumberText5";
            this.DeviceSerialNumberText5.Size = new System.Drawing.Size(96, 22);
            this.DeviceSerialNumberText5.TabIndex = 137;
            this.DeviceSerialNumberText5.Text = "-/-";
            this.DeviceSerialNumberText5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceSerialNumberText6
            // 
            this.DeviceSerialNumberText6.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceSerialNumberText6.Location = new System.Drawing.Point(479, 203);
            this.DeviceSerialNumberText6.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceSerialNumberText6.Name = "DeviceSerialNumberText6";
            this.DeviceSerialNumberText6.Size = new System.Drawing.Size(96, 22);
            this.DeviceSerialNumberText6.TabIndex = 138;
            this.DeviceSerialNumberText6.Text = "-/-";
            this.DeviceSerialNumberText6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceSerialNumberText7
            // 
            this.DeviceSerialNumberText7.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceSerialNumberText7.Location = new System.Drawing.Point(479, 235);
            this.DeviceSerialNumberText7.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceSerialNumberText7.Name = "DeviceSerialNumberText7";
            this.DeviceSerialNumberText7.Size = new System.Drawing.Size(96, 22);
            this.DeviceSerialNumberText7.TabIndex = 139;
            this.DeviceSerialNumberText7.Text = "-/-";
            this.DeviceSerialNumberText7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceSerialNumberText8
            // 
            this.DeviceSerialNumberText8.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceSerialNumberText8.Location = new System.Drawing.Point(479, 267);
            this.DeviceSerialNumberText8.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceSerialNumberText8.Name = "DeviceSerialNumberText8";
            this.DeviceSerialNumberText8.Size = new System.Drawing.Size(96, 22);
            this.DeviceSerialNumberText8.TabIndex = 140;
            this.DeviceSerialNumberText8.Text = "-/-";
            this.DeviceSerialNumberText8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceSerialNumberText9
            // 
            this.DeviceSerialNumberText9.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceSerialNumberText9.Location = new System.Drawing.Point(479, 299);
            this.DeviceSerialNumberText9.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceSerialNumberText9.Name = "DeviceSerialNumberText9";
            this.DeviceSerialNumberText9.Size = new System.Drawing.Size(96, 22);
            this.DeviceSerialNumberText9.TabIndex = 141;
            this.DeviceSerialNumberText9.Text = "-/-";
            this.DeviceSerialNumberText9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceSerialNumberText10
            // 
            this.DeviceSerialNumberText10.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceSerialNumberText10.Location = new System.Drawing.Point(479, 331);
            this.DeviceSerialNumberText10.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceSerialNumberText10.Name = "DeviceSerialNumberText10";
            this.DeviceSerialNumberText10.Size = new System.Drawing.Size(96, 22);
            this.DeviceSerialNumberText10.TabIndex = 142;
            this.DeviceSerialNumberText10.Text = "-/-";
            this.DeviceSerialNumberText10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceTypeText1
            // 
            this.DeviceTypeText1.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceTypeText1.Location = new System.Drawing.Point(581, 43);
            this.DeviceTypeText1.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceTypeText1.Name = "DeviceTypeText1";
            this.DeviceTypeText1.Size = new System.Drawing.Size(98, 22);
            this.DeviceTypeText1.TabIndex = 143;
            this.DeviceTypeText1.Text = "-/-";
            this.DeviceTypeText1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceTypeText2
            // 
            this.DeviceTypeText2.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceTypeText2.Location = new System.Drawing.Point(581, 75);
            this.DeviceTypeText2.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceTypeText2.Name = "DeviceTypeText2";
            this.DeviceTypeText2.Size = new System.Drawing.Size(98, 22);
            this.DeviceTypeText2.TabIndex = 144;
            this.DeviceTypeText2.Text = "-/-";
            this.DeviceTypeText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceTypeText3
            // 
            this.DeviceTypeText3.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceTypeText3.Location = new System.Drawing.Point(581, 107);
            this.DeviceTypeText3.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceTypeText3.Name = "DeviceTypeText3";
            this.DeviceTypeText3.Size = new System.Drawing.Size(98, 22);
            this.DeviceTypeText3.TabIndex = 145;
            this.DeviceTypeText3.Text = "-/-";
            this.DeviceTypeText3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceTypeText4
            // 
            this.DeviceTypeText4.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceTypeText4.Location = new System.Drawing.Point(581, 139);
            this.DeviceTypeText4.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceTypeText4.Name = "DeviceTypeText4";
            this.DeviceTypeText4.Size = new System.Drawing.Size(98, 22);
            this.DeviceTypeText4.TabIndex = 146;
            this.DeviceTypeText4.Text = "-/-";
            this.DeviceTypeText4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceTypeText5
            // 
            this.DeviceTypeText5.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceTypeText5.Location = new System.Drawing.Point(581, 171);
            this.DeviceTypeText5.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceTypeText5.Name = "DeviceTypeText5";
            this.DeviceTypeText5.Size = new System.Drawing.Size(98, 22);
            this.DeviceTypeText5.TabIndex = 147;
            this.DeviceTypeText5.Text = "-/-";
            this.DeviceTypeText5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceTypeText6
            // 
            this.DeviceTypeText6.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceTypeText6.Location = new System.Drawing.Point(581, 203);
            this.DeviceTypeText6.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceTypeText6.Name = "DeviceTypeText6";
            this.DeviceTypeText6.Size = new System.Drawing.Size(98, 22);
            this.DeviceTypeText6.TabIndex = 148;
            this.DeviceTypeText6.Text = "-/-";
            this.DeviceTypeText6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceTypeText7
            // 
            this.DeviceTypeText7.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceTypeText7.Location = new System.Drawing.Point(581, 235);
            this.DeviceTypeText7.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceTypeText7.Name = "DeviceTypeText7";
            this.DeviceTypeText7.Size = new System.Drawing.Size(98, 22);
            this.DeviceTypeText7.TabIndex = 149;
            this.DeviceTypeText7.Text = "-/-";
            this.DeviceTypeText7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceTypeText8
            // 
            this.DeviceTypeText8.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceTypeText8.Location = new System.Drawing.Point(581, 267);
            this.DeviceTypeText8.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceTypeText8.Name = "DeviceTypeText8";
            this.DeviceTypeText8.Size = new System.Drawing.Size(98, 22);
            this.DeviceTypeText8.TabIndex = 150;
            this.DeviceTypeText8.Text = "-/-";
            this.DeviceTypeText8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceTypeText9
            // 
            this.DeviceTypeText9.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceTypeText9.Location = new System.Drawing.Point(581, 299);
            this.DeviceTypeText9.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceTypeText9.Name = "DeviceTypeText9";
            this.DeviceTypeText9.Size = new System.Drawing.Size(98, 22);
            this.DeviceTypeText9.TabIndex = 151;
            this.DeviceTypeText9.Text = "-/-";
            this.DeviceTypeText9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceTypeText10
            // 
            this.DeviceTypeText10.Dock = System.Windows.Forms.DockStyle.Top;
            this.DeviceTypeText10.Location = new System.Drawing.Point(581, 331);
            this.DeviceTypeText10.Margin = new System.Windows.Forms.Padding(3);
            this.DeviceTypeText10.Name = "DeviceTypeText10";
            this.DeviceTypeText10.Size = new System.Drawing.Size(98, 22);
            this.DeviceTypeText10.TabIndex = 152;
            this.DeviceTypeText10.Text = "-/-";
            this.DeviceTypeText10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ModbusAddressValue1
            // 
            this.ModbusAddressValue1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ModbusAddressValue1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ModbusAddressValue1.Location = new System.Drawing.Point(71, 43);
            this.ModbusAddressValue1.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.ModbusAddressValue1.Name = "ModbusAddressValue1";
            this.ModbusAddressValue1.Size = new System.Drawing.Size(96, 26);
            this.ModbusAddressValue1.TabIndex = 0;
            this.ModbusAddressValue1.Tag = "0";
            this.ModbusAddressValue1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(15, 3, 15, 3);
            this.groupBox1.Size = new System.Drawing.Size(712, 401);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // CmdUpdate
            // 
            this.CmdUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdUpdate.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.CmdUpdate.Location = new System.Drawing.Point(585, 3);
            this.CmdUpdate.Name = "CmdUpdate";
            this.CmdUpdate.Size = new System.Drawing.Size(109, 36);
            this.CmdUpdate.TabIndex = 105;
            this.CmdUpdate.Text = "Ok";
            this.CmdUpdate.UseVisualStyleBackColor = true;
            this.CmdUpdate.Click += new System.EventHandler(this.CmdUpdate_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.CmdEnableDefaults);
            this.panel1.Controls.Add(this.CmdSortList);
            this.panel1.Controls.Add(this.CmdClear);
            this.panel1.Controls.Add(this.CmdEnableNext10);
            this.panel1.Controls.Add(this.CmdUpdate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 401);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(712, 44);
            this.panel1.TabIndex = 100;
            // 
            // CmdEnableDefaults
            // 
            this.CmdEnableDefaults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdEnableDefaults.Location = new System.Drawing.Point(443, 3);
            this.CmdEnableDefaults.Name = "CmdEnableDefaults";
            this.CmdEnableDefaults.Size = new System.Drawing.Size(109, 36);
            this.CmdEnableDefaults.TabIndex = 104;
            this.CmdEnableDefaults.Text = "Set Defaults";
            this.CmdEnableDefaults.UseVisualStyleBackColor = true;
            this.CmdEnableDefaults.Visible = false;
            this.CmdEnableDefaults.Click += new System.EventHandler(this.CmdEnableDefaults_Click);
            // 
            // CmdSortList
            // 
            this.CmdSortList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdSortList.Location = new System.Drawing.Point(165, 3);
            this.CmdSortList.Name = "CmdSortList";
            this.CmdSortList.Size = new System.Drawing.Size(109, 36);
            this.CmdSortList.TabIndex = 102;
            this.CmdSortList.Text = "Sort List";
            this.CmdSortList.UseVisualStyleBackColor = true;
            this.CmdSortList.Click += new System.EventHandler(this.CmdSortList_Click);
            // 
            // CmdClear
            // 
            this.CmdClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdClear.Location = new System.Drawing.Point(25, 3);
            this.CmdClear.Name = "CmdClear";
            this.CmdClear.Size = new System.Drawing.Size(109, 36);
            this.CmdClear.TabIndex = 101;
            this.CmdClear.Text = "Clear";
            this.CmdClear.UseVisualStyleBackColor = true;
            this.CmdClear.Click += new System.EventHandler(this.CmdClear_Click);
            // 
            // CmdEnableNext10
            // 
            this.CmdEnableNext10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmdEnableNext10.Location = new System.Drawing.Point(305, 3);
            this.CmdEnableNext10.Name = "CmdEnableNext10";
            this.CmdEnableNext10.Size = new System.Drawing.Size(109, 36);
            this.CmdEnableNext10.TabIndex = 103;
            this.CmdEnableNext10.Text = "First 10";
            this.CmdEnableNext10.UseVisualStyleBackColor = true;
            this.CmdEnableNext10.Visible = false;
            this.CmdEnableNext10.Click += new System.EventHandler(this.CmdEnableNext10_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 90;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // AddRemoveDevices
            // 
            this.AcceptButton = this.CmdUpdate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.CmdUpdate;
            this.ClientSize = new System.Drawing.Size(712, 445);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(864, 588);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(657, 441);
            this.Name = "AddRemoveDevices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Remove Devices";
            this.Load += new System.EventHandler(this.AddRemoveDevices_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ModbusAddressValue1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
