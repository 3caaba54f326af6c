/*
 * Pushes the BT5525 settings from the form's controls to the instrument through Command_BT5525,
 * reads them back, and shows the measurement results. Most Set_ methods follow one pattern: send
 * the value, query it again, count it as set only when the reply matches, and store the accepted
 * reply in the matching _paramSetting array. The Get_ methods copy the instrument's state into the
 * controls and _paramSetting. GetAllSetting runs every Get_ in turn. The change handlers act only
 * when isOpen is true, and Properties.Settings.Default.SettingLock decides whether manual entry
 * controls are enabled again. The rest binds the measurement lists to the grids, writes the grids
 * to CSV files by hand or automatically, and starts or stops a measurement through
 * flag_app_status.
 */
using StringExtensions;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Text;

namespace AppForBT5525
{
    public partial class Form_BddAnalysis : Form
    {
        #region BDD

        /// <summary>
        /// Acts only after isOpen is set. The control is disabled while Set_bdd("CV:V") runs and
        /// enabled again only when SettingLock is off, so with the lock on it stays disabled after
        /// one edit.
        /// </summary>
        private void Nud_bdd_cvv_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Nud_bdd_cvv.Enabled = false;
                Set_bdd("CV:V");
                if (!Properties.Settings.Default.SettingLock)
                {
                    Nud_bdd_cvv.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Same pattern as the CV:V handler, passing "CV:I" to Set_bdd and re-enabling the control
        /// only when SettingLock is off.
        /// </summary>
        private void Nud_bdd_cvi_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Nud_bdd_cvi.Enabled = false;
                Set_bdd("CV:I");
                if (!Properties.Settings.Default.SettingLock)
                {
                    Nud_bdd_cvi.Enabled = true;
                }
            }
        }

        /// <summary>
        /// When the user clears the box, its current Value is written back as text, so the field
        /// never stays blank. The two handlers below do the same for their own controls.
        /// </summary>
        private void Nud_bdd_ccv_TextChanged(object sender, EventArgs e)
        {
            if (Nud_bdd_ccv.Text == "")
            {
                Nud_bdd_ccv.Text = Nud_bdd_ccv.Value.ValueToString("G");
            }
        }

        private void Nud_bdd_cvv_TextChanged(object sender, EventArgs e)
        {
            if (Nud_bdd_cvv.Text == "")
            {
                Nud_bdd_cvv.Text = Nud_bdd_cvv.Value.ValueToString("G");
            }
        }

        private void Nud_bdd_cvi_TextChanged(object sender, EventArgs e)
        {
            if (Nud_bdd_cvi.Text == "")
            {
                Nud_bdd_cvi.Text = Nud_bdd_cvi.Value.ValueToString("G");
            }
        }

        /// <summary>
        /// Only the texts "OFF" and "ON" are sent. The setting counts as applied only when the
        /// read-back reply is exactly the sent text, and only then is the reply stored in
        /// BddStop[1]. Any other combo text or a mismatching reply shows the error box and returns
        /// false.
        /// </summary>
        private bool Set_bddstop()
        {
            bool flag_set = false;
            string text = Cbx_bddstop.Text;
            if (text == "OFF" || text == "ON")
            {
                Command_BT5525.SetBddStop(text);
                Command_BT5525.GetBddStop(out string rd);
                if (text == rd)
                {
                    flag_set = true;
                    _paramSetting.BddStop[1] = rd;
                }
            }
            if (!flag_set)
            {
                MessageBox.Show(Properties.Resources.ErrSetBddStop);
            }
            return flag_set;
        }

        /// <summary>
        /// Any reply other than "OFF" selects index 1, including an unexpected reply. When the
        /// index changes while isOpen is true, Cbx_bddstop_SelectedIndexChanged sends the value
        /// back through Set_bddstop.
        /// </summary>
        private void Get_bddstop()
        {
            int idx;
            Command_BT5525.GetBddStop(out string rd);
            if (rd == "OFF")
            {
                idx = 0;
            }
            else
            {
                idx = 1;
            }
            // The raw reply, not the combo text, is what gets stored below.
            Cbx_bddstop.SelectedIndex = idx;

            _paramSetting.BddStop[1] = rd;
        }

        private void Cbx_bddstop_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Set_bddstop();
            }
        }
        #endregion --- BDD ---

        #region 電流リミット

        private void Refresh_CurrLim_Btns()
        {
            // The first combo entry is Manual, as Get_currentlimit treats it. The charge time and
            // DUT capacitance controls are shown only in the AUTO case.
            bool is_manual = (Cbx_currentlimit.SelectedIndex == 0);

            Nud_currentlimit.Enabled = is_manual;

            Nud_chargetime.Visible = !is_manual;
            label_chargetime.Visible = !is_manual;
            label_chargetime_unit.Visible = !is_manual;

            Cbx_dutcapacity.Visible = !is_manual;
            Nud_dutcapacity.Visible = !is_manual;
            label_dutcapacity.Visible = !is_manual;
            label_dutcapacity_unit.Visible = !is_manual;

        }

        /// <summary>
        /// Applies the current-limit mode and value. AUTO sends "ON" to the auto switch and
        /// succeeds when the instrument echoes "ON". MANUAL is applied only when SettingLock is
        /// off. With the lock on, MANUAL sends nothing and ends in the error box. Combo text other
        /// than AUTO or MANUAL also ends in the error box.
        /// </summary>
        private bool Set_currentlimit()
        {
            bool flag_set = false;
            string text_cbox = Cbx_currentlimit.Text;
            double curr_board_read = (double)Nud_currentlimit.Value;
            string cmd_rd_auto = "OFF";

            if (text_cbox == "AUTO" || text_cbox == "MANUAL")
            {
                if (text_cbox == "AUTO")
                {
                    Nud_currentlimit.Enabled = false;
                    cmd_rd_auto = "ON";
                    Command_BT5525.SetCurrentLimitAuto(cmd_rd_auto);
                    Command_BT5525.GetCurrentLimitAuto(out string rd_auto);
                    if (rd_auto == cmd_rd_auto)
                    {
                        flag_set = true;
                        _paramSetting.CurLim[1] = rd_auto == "OFF" ? "MANUAL" : "AUTO";
                    }
                }
                else if (!Properties.Settings.Default.SettingLock)
                {
                    Nud_currentlimit.Enabled = true;
                    // Accepted range is 0.05 to 50. The value is sent with an "E-03" exponent, so
                    // the control holds milli-units.
                    if (curr_board_read >= 0.05 && curr_board_read <= 50)
                    {
                        // Values of 1 and above are rounded half-up to one decimal: 12.34 gives
                        // (int)(12.39*10)=123, so 12.3; 12.36 gives (int)(12.41*10)=124, so 12.4.
                        // Values below 1, such as 0.07, are sent unchanged as "0.07E-03".
                        if (curr_board_read >= 1)
                        {
                            curr_board_read = (int)((curr_board_read + 0.05) * 10) / 10d;
                        }
                        Command_BT5525.SetCurrentLimit(curr_board_read.ValueToString("G") + "E-03");
                        Command_BT5525.GetCurrentLimit(out string rd);
                        rd.StringToValue(out double read_back);
                        // Success needs an exact double equality between the parsed reply and the
                        // sent number. CurLim[2] then stores the raw reply string.
                        if (curr_board_read == read_back)
                        {
                            flag_set = true;
                            _paramSetting.CurLim[2] = rd;
                        }
                    }
                    // The control gets the rounded value even when the range check or read-back
                    // failed. If this changes Value while the form is open and idle,
                    // Nud_currentlimit_ValueChanged calls Set_currentlimit again.
                    Nud_currentlimit.Value = (decimal)curr_board_read;
                }
                // Runs for both modes, so the manual field's Enabled state and the visibility of
                // the charge time and capacitance controls follow the combo.
                Refresh_CurrLim_Btns();
            }
            if (!flag_set)
            {
                MessageBox.Show(Properties.Resources.ErrSetChargeLim);
            }
            return flag_set;
        }

        /// <summary>
        /// Reads the auto flag and the numeric limit. An "OFF" auto flag selects index 0 (Manual),
        /// and any other reply selects index 1. The numeric value is shown in both modes, so in
        /// AUTO the control displays the limit the instrument chose. Setting SelectedIndex or Value
        /// here can raise the change handlers, which send the value back through Set_currentlimit
        /// when isOpen is true. A parsed value outside the control's Minimum..Maximum makes the
        /// Value assignment throw ArgumentOutOfRangeException.
        /// </summary>
        private void Get_currentlimit()
        {
            Command_BT5525.GetCurrentLimitAuto(out string rd_auto);
            Command_BT5525.GetCurrentLimit(out string rd_curr);

            if (rd_auto == "OFF")
            {
                Cbx_currentlimit.SelectedIndex = 0; // Manual
                Nud_currentlimit.Enabled = true;
            }
            else
            {
                Cbx_currentlimit.SelectedIndex = 1; // Auto
                if (!Properties.Settings.Default.SettingLock) // 電流リミット手動設定が許可されている場合
                {
                    Nud_currentlimit.Enabled = false;
                }
            }
            Refresh_CurrLim_Btns();
            rd_curr.StringToValue(out decimal num_curr);
            Nud_currentlimit.Value = num_curr;
            _paramSetting.CurLim[1] = (rd_auto == "OFF") ? "MANUAL" : "AUTO";
            // Unlike Set_currentlimit, which stores the raw reply, this stores the parsed
            // decimal's ToString.
            _paramSetting.CurLim[2] = num_curr.ToString();
        }

        private void Cbx_currentlimit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Set_currentlimit();
            }
        }


        /// <summary>
        /// Runs only while no measurement is active (flag_app_status 0). The control is disabled
        /// first, and Set_currentlimit enables it again in MANUAL without the lock, after which
        /// Refresh_CurrLim_Btns sets it from the combo.
        /// </summary>
        private void Nud_currentlimit_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen && flag_app_status == 0)
            {
                Nud_currentlimit.Enabled = false;
                Set_currentlimit();
            }
        }

        #endregion  --- 電流リミット ---

        #region チャージタイム

        /// <summary>
        /// Sends a charge time in the range 0.001 to 10, with no exponent suffix. It counts as set
        /// only when the parsed reply equals the sent value exactly, and then the raw reply goes
        /// into Chrtime[1]. Out-of-range values are never sent and show the error box.
        /// </summary>
        private bool Set_chargetime()
        {
            bool flag_set = false;
            double num_toSendValue = (double)Nud_chargetime.Value;
            if (num_toSendValue >= 0.001 && num_toSendValue <= 10)
            {
                Command_BT5525.SetChargeTime(num_toSendValue.ValueToString("G"));
                Command_BT5525.GetChargeTime(out string query_res);
                query_res.StringToValue(out double value);
                if (num_toSendValue == value)
                {
                    flag_set = true;
                    _paramSetting.Chrtime[1] = query_res;
                }
            }
            if (!flag_set)
            {
                MessageBox.Show(Properties.Resources.ErrSetChargeTime);
            }
            // Runs whether or not the set succeeded, so the current-limit display is refreshed
            // after every attempt.
            Get_currentlimit(); // 電流リミット再表示（下限チェック）
            return flag_set;
        }

        /// <summary>
        /// Reads the charge time into the control and stores the parsed decimal's ToString in
        /// Chrtime[1].
        /// </summary>
        private void Get_chargetime()
        {
            Command_BT5525.GetChargeTime(out string rd_time);
            rd_time.StringToValue(out decimal chargeTime);
            Nud_chargetime.Value = chargeTime;
            _paramSetting.Chrtime[1] = chargeTime.ToString();
        }

        private void Nud_chargetime_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Set_chargetime();
            }
        }
        #endregion  --- チャージタイム ---

        #region supposed DUT 容量

        /// <summary>
        /// Applies the DUT capacitance mode and value, mirroring Set_currentlimit. AUTO sends "ON"
        /// to the auto switch. MANUAL, allowed only without SettingLock, sends a value in the range
        /// 0.1 to 200 with an "E-09" exponent, so the control holds nano-units, and compares the
        /// reply with exact equality. A failure shows the same error resource as the current limit.
        /// </summary>
        private bool Set_dutcapacity()
        {
            bool flag_set = false;
            string text_cbox = Cbx_dutcapacity.Text;
            double capa_board_read = (double)Nud_dutcapacity.Value;
            string cmd_rd_auto = "OFF";
            // While a measurement runs, the method returns true at once: nothing is sent, no error
            // is shown and the current limit is not refreshed.
            if (flag_app_status != 0)       // 測定モード中（Moni/Test/Bdd）
            {
                return true;
            }
            if (text_cbox == "AUTO" || text_cbox == "MANUAL")
            {
                if (text_cbox == "AUTO")
                {
                    Nud_dutcapacity.Enabled = false;
                    cmd_rd_auto = "ON";
                    Command_BT5525.SetDutCapcityAuto(cmd_rd_auto);
                    Command_BT5525.GetDutCapcityAuto(out string rd_auto);
                    if (rd_auto == cmd_rd_auto)
                    {
                        flag_set = true;
                        _paramSetting.Dutcap[1] = (rd_auto == "OFF") ? "MANUAL" : "AUTO";
                    }
                }
                else if (!Properties.Settings.Default.SettingLock)
                {
                    Nud_dutcapacity.Enabled = true;
                    if (capa_board_read >= 0.1 && capa_board_read <= 200)
                    {
                        Command_BT5525.SetDutCapcity(capa_board_read.ValueToString("G") + "E-09");
                        Command_BT5525.GetDutCapcity(out string rd);
                        rd.StringToValue(out double read_back);
                        if (capa_board_read == read_back)
                        {
                            flag_set = true;
                            _paramSetting.Dutcap[2] = rd;
                        }
                    }
                }
            }
            if (!flag_set)
            {
                MessageBox.Show(Properties.Resources.ErrSetChargeLim);
            }
            // Reached on both success and failure, so the current limit the instrument derives is
            // shown again after any capacitance change.
            Get_currentlimit(); // Current Limit AUTOの場合の値表示
            return flag_set;
        }


        /// <summary>
        /// Reads the capacitance auto flag and value. An "OFF" flag selects index 0 and anything
        /// else selects index 1. Unlike Get_currentlimit it does not call Refresh_CurrLim_Btns. The
        /// parsed decimal's ToString goes into Dutcap[2], and the same Value range rule applies.
        /// </summary>
        private void Get_dutcapacity()
        {
            Command_BT5525.GetDutCapcityAuto(out string rd_auto);
            Command_BT5525.GetDutCapcity(out string rd_capa);

            if (rd_auto == "OFF")
            {
                Cbx_dutcapacity.SelectedIndex = 0; // Manual
                Nud_dutcapacity.Enabled = true;
            }
            else
            {
                Cbx_dutcapacity.SelectedIndex = 1; // Auto
                if (!Properties.Settings.Default.SettingLock)
                {
                    Nud_dutcapacity.Enabled = false;
                }
            }

            rd_capa.StringToValue(out decimal num_capa);
            Nud_dutcapacity.Value = num_capa;
            _paramSetting.Dutcap[1] = (rd_auto == "OFF") ? "MANUAL" : "AUTO";
            _paramSetting.Dutcap[2] = num_capa.ToString();
        }


        private void Cbx_dutcapacity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Set_dutcapacity();
            }
        }

        /// <summary>
        /// The control is disabled while Set_dutcapacity runs and enabled again only when
        /// SettingLock is off and the mode combo reads MANUAL, so in AUTO it stays disabled.
        /// </summary>
        private void Nud_dutcapacity_ValueChanged(object sender, EventArgs e)
        {
            if (isOpen)
            {
                Nud_dutcapacity.Enabled = false;
                Set_dutcapacity();
                if (!Properties.Settings.Default.SettingLock)
                {
                    if (Cbx_dutcapacity.Text == "MANUAL")    // 手動設定の場合、設定を再表示
                    {
                        Nud_dutcapacity.Enabled = true;
                    }
                }
            }
        }

        #endregion --- supposed DUT 容量 ---

        #region 測定データ解析モード

        /// <summary>
        /// Sets the sample-rate label from one register query: a reply of exactly "0x01" shows
        /// 5.000 MSPS, and any other reply shows 4.778 MSPS. Then it sends fixed setup commands and
        /// writes the decimation rate into the FPGA as a "0x"-prefixed hexadecimal string.
        /// CalcSamptime receives the same integer rate, so the computed sample time matches what
        /// was written.
        /// </summary>
        private void Get_Bdd_SampRate()
        {
            Command_BT5525.GetCommand(out string rd_samprate, "FACT:SYST:FPGA:READ? 8,0x02000097"); // バージョンによりサンプルレートが異なる
            if (rd_samprate == "0x01")
            {
                Lbl_samprate.Text = "5.000 MSPS";
            }
            else
            {
                Lbl_samprate.Text = "4.778 MSPS";
            }
            Command_BT5525.SetCommand("DEB:BDD:VAL 0x60");
            int decrate = (int)Nud_decimationrate.Value;
            string deci_hex = decrate.ValueToString("X");
            Command_BT5525.SetCommand("FACT:SYST:FPGA:WRITE 8,0x02000096," + "0x" + deci_hex);
            CalcSamptime(decrate);
        }
        #endregion
        #region 機器情報取得
        /// <summary>
        /// Clears the status, resets the measurement data on the instrument, then reads every
        /// setting group so the controls and _paramSetting match the instrument. It runs when
        /// monitoring is switched on, and before a start when monitoring is off.
        /// Update_range_source follows Get_range so the graph range uses the range just read.
        /// </summary>
        private void GetAllSetting()
        {
            Command_BT5525.CmdCLS();
            Command_BT5525.SetCommand(":MEAS:VALID 255"); // 測定データ初期化

            Get_voltage();   // 印加電圧取得・表示
            Get_range();       // 測定レンジ取得・表示
            Update_range_source(); // グラフ表示用レンジ更新
            Get_speed();     // 積分時間取得・表示
            Get_timer();     // 測定遅延時間取得・表示
            Get_contactcheck();     // 接触チェック有無取得・表示

            Get_bdd("CC:V");          // BDD状態取得・表示
            Get_bdd("CV:V");          // BDD状態取得・表示
            Get_bdd("CV:I");          // BDD状態取得・表示
            Get_bddstop();            // BDD停止
            Get_currentlimit(); // 充電時間/力率/最大電流取得・表示
            Get_chargetime();          // 充電時間
            Get_dutcapacity();          // DUTキャパシタンス

            Get_adjust();     // V/I（既存の2つのinterface）を纏める。

            Get_info();           // BT5525情報取得
            Tab_set.Refresh();
        }
        #endregion

        #region 測定記録

        /// <summary>
        /// Gives both measurement grids fresh empty tables, turns off column sorting so rows keep
        /// their arrival order, and detaches the combined grid used for auto-saving both data
        /// kinds.
        /// </summary>
        private void InitDataGrid()
        {
            ClearDataGridMeasMoni();
            ClearDataGridBdd();

            foreach (DataGridViewColumn column in Dgv_meas_bdd.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            foreach (DataGridViewColumn column in Dgv_meas_moni.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            Dgv_both_data.DataSource = null;
        }
        /// <summary>
        /// The Range column is kept in the table but hidden. Because it is the last column, the
        /// Count-1 loops in DataSave and AutoDataSave leave it out of the CSV.
        /// </summary>
        private void ClearDataGridMeasMoni()
        {
            System.Data.DataTable dt = new();
            dt.Columns.Add("Time", typeof(double));
            dt.Columns.Add("Vmoni", typeof(double));
            dt.Columns.Add("Imoni", typeof(double));
            dt.Columns.Add("Range", typeof(double));
            Dgv_meas_moni.DataSource = dt;
            Dgv_meas_moni.Columns["Time"].HeaderText = "Time[ms]";
            Dgv_meas_moni.Columns["Vmoni"].HeaderText = "Vmoni[V]";
            Dgv_meas_moni.Columns["Imoni"].HeaderText = "Imoni[A]";
            Dgv_meas_moni.Columns["Range"].Visible = false;
        }
        /// <summary>
        /// Flag is the last, hidden column, so the CSV export leaves it out. Clearing Dgv_bdd_cvi
        /// lets AddDataGrid_cvi_bdd start again from row 1.
        /// </summary>
        private void ClearDataGridBdd()
        {
            System.Data.DataTable dt = new();
            dt.Columns.Add("Bdd_Id", typeof(double));
            dt.Columns.Add("Time", typeof(double));
            dt.Columns.Add("Type", typeof(double));
            dt.Columns.Add("Value", typeof(double));
            dt.Columns.Add("Flag", typeof(double));
            Dgv_meas_bdd.DataSource = dt;
            Dgv_meas_bdd.Columns["Bdd_Id"].HeaderText = "BDD ID";
            Dgv_meas_bdd.Columns["Time"].HeaderText = "Time[ms]";
            Dgv_meas_bdd.Columns["Type"].HeaderText = "Type";
            Dgv_meas_bdd.Columns["Value"].HeaderText = "BDD Value";
            Dgv_meas_bdd.Columns["Flag"].Visible = false;
            Dgv_meas_bdd.DataSource = dt;
            Dgv_bdd_cvi.Rows.Clear();
        }

        /// <summary>
        /// Headers come from the localized resources in the same order AutoDataSave writes its
        /// test-data header and row. Sorting is turned off so row numbers keep their order.
        /// </summary>
        private void InitDataGridTestData()
        {
            System.Data.DataTable dt = new();
            dt.Columns.Add("No", typeof(int));
            dt.Columns.Add("Date", typeof(string));
            dt.Columns.Add("Time", typeof(string));
            dt.Columns.Add("Status", typeof(int));
            dt.Columns.Add("Rmeas", typeof(double));
            dt.Columns.Add("Comp", typeof(string));
            dt.Columns.Add("Bdd", typeof(int));
            dt.Columns.Add("ContChk", typeof(string));
            Dgv_test_data.DataSource = dt;
            Dgv_test_data.Columns["No"].HeaderText = Properties.Resources.DgvHeadID;
            Dgv_test_data.Columns["Date"].HeaderText = Properties.Resources.DgvHeadDate;
            Dgv_test_data.Columns["Time"].HeaderText = Properties.Resources.DgvHeadTime;
            Dgv_test_data.Columns["Status"].HeaderText = Properties.Resources.DgvHeadStat;
            Dgv_test_data.Columns["Rmeas"].HeaderText = Properties.Resources.DgvHeadMeas;
            Dgv_test_data.Columns["Comp"].HeaderText = Properties.Resources.DgvHeadComp;
            Dgv_test_data.Columns["Bdd"].HeaderText = Properties.Resources.DgvHeadBdd;
            Dgv_test_data.Columns["ContChk"].HeaderText = Properties.Resources.DgvHeadContchk;
            foreach (DataGridViewColumn column in Dgv_test_data.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        #endregion --- 測定記録 ---

        #region 別ウインドウにBDD情報表示
        /// <summary>
        /// Does nothing when NoDatagridDraw is set. Otherwise it binds the BDD list, switches to
        /// the second tab and colors each row by its Type cell: rows marked "CVI" get LavenderBlush
        /// and every other type gets LightCyan.
        /// </summary>
        private void AddDataGrid_bdd()
        {
            if (Properties.Settings.Default.NoDatagridDraw)
            {
                return;
            }
            Dgv_meas_bdd.DataSource = _list_bdd_data;
            Tab_set.SelectedIndex = 1;
            for (int i = 0; i < _list_bdd_data.Count; i++)
            {
                if ((string)Dgv_meas_bdd["Type", i].Value == "CVI")
                {
                    Dgv_meas_bdd.Rows[i].DefaultCellStyle.BackColor = Color.LavenderBlush;
                }
                else
                {
                    Dgv_meas_bdd.Rows[i].DefaultCellStyle.BackColor = Color.LightCyan;
                }
            }
        }
        /// <summary>
        /// Does nothing when NoDatagridDraw is set. Otherwise it binds the monitor list and forces
        /// a layout pass.
        /// </summary>
        private void AddDataGrid_moni()
        {
            if (Properties.Settings.Default.NoDatagridDraw)
            {
                return;
            }
            Dgv_meas_moni.DataSource = _list_moni_data;
            Dgv_meas_moni.PerformLayout(); // Range列を非表示にしたが再描画
        }

        /// <summary>
        /// Rebuilds the test-data table first so headers and unsortable columns are applied again,
        /// then binds the test-data list in its place.
        /// </summary>
        private void AddDataGrid_testdata()
        {
            if (Properties.Settings.Default.NoDatagridDraw)
            {
                return;
            }

            InitDataGridTestData();
            Dgv_test_data.DataSource = _list_test_data;
        }

        /// <summary>
        /// Adds one row per call only when id is below 9 and above the current row count, so
        /// repeated or lower ids and ids of 9 or more are ignored. For example, with 2 rows, id 3
        /// adds a row and fills index 2. Time is formatted with three decimals.
        /// </summary>
        private void AddDataGrid_cvi_bdd(int id, int bdd_id, double time, double value)
        {
            if (9 > id && id > Dgv_bdd_cvi.RowCount) // limit in range 1 to 8
            {
                Dgv_bdd_cvi.Rows.Add();
                Dgv_bdd_cvi[0, id - 1].Value = id.ValueToString("G");
                Dgv_bdd_cvi[1, id - 1].Value = bdd_id.ValueToString("G");
                Dgv_bdd_cvi[2, id - 1].Value = time.ValueToString("F3");
                Dgv_bdd_cvi[3, id - 1].Value = value.ValueToString("G");
            }
        }
        #endregion

        #region 測定データ保存

        /// <summary>
        /// Exports the BDD grid. The monitor button below does the same for the monitor grid.
        /// </summary>
        private void Btn_bdd_save_Click(object sender, EventArgs e)
        {
            OpenSaveDialog("BDD", Dgv_meas_bdd);
        }

        private void Btn_moni_save_Click(object sender, EventArgs e)
        {
            OpenSaveDialog("MONITOR", Dgv_meas_moni);
        }

        /// <summary>
        /// Suggests a file name made of a yyyy-MM-dd_HH-mm-ss timestamp, "_" and the data name, for
        /// example ..._BDD. It creates a new dialog on each call and writes the file only when the
        /// user confirms with OK.
        /// </summary>
        private void OpenSaveDialog(string name, object obj)
        {
            var NowDate = DateTime.Now;
            string FName = NowDate.ValueToString("yyyy-MM-dd_HH-mm-ss") + "_" + name;
            saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "CSV (*.csv)|*.csv";
            saveFileDialog.Title = Properties.Resources.Saveas;
            saveFileDialog.FileName = FName;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                FName = saveFileDialog.FileName;
                DataSave(FName, obj);
            }
        }

        /// <summary>
        /// 手動データ保存
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="obj"></param>
        private void DataSave(string filename, object obj)
        {
            // The file is overwritten, not appended. The separator is "," only when the setting
            // reads "comma" and ";" for any other value.
            StreamWriter sw = new(filename, false, System.Text.Encoding.GetEncoding("UTF-8"));
            DataGridView dgv = (DataGridView)obj;
            // Exports all but the last column. With Time, Vmoni, Imoni and Range, only the first
            // three are written.
            var Colcnt = dgv.Columns.Count - 1;
            string separator = Properties.Settings.Default.SetGeneralListSeparator == "comma" ? "," : ";";

            for (var no = 1; no <= Colcnt; no++)
            {
                if (no != 1)
                {
                    sw.Write(separator);
                }
                sw.Write(dgv.Columns[no - 1].HeaderCell.Value);
            }
            sw.Write("\r\n");
            // Each row is written cell by cell in the order of the header loop, and every line
            // ends with CRLF.
            for (var idx = 1; idx <= dgv.Rows.Count; idx++)
            {
                for (var no = 1; no <= Colcnt; no++)
                {
                    if (no != 1)
                    {
                        sw.Write(separator);
                    }
                    sw.Write(dgv[no - 1, idx - 1].Value);
                }
                sw.Write("\r\n");
            }
            sw.Close();
        }

        /// <summary>
        /// Writes up to four sections in a fixed order: instrument information, settings, one test
        /// record and the grid data. Each section after the first depends on its own auto-save
        /// setting. The information block is always written.
        /// </summary>
        private void AutoDataSave(string filename, object obj, DateTime dtNow, int data_num)
        {
            StreamWriter sw = new(filename, false, System.Text.Encoding.GetEncoding("UTF-8"));
            string separator = Properties.Settings.Default.SetGeneralListSeparator == "comma" ? "," : ";";

            // 基本情報はクリア前に取得した情報を記載
            sw.WriteLine("#INFORMAITON");
            // The separator sits inside the format string, so the line has three fields: DATE, the
            // date and the time.
            sw.WriteLine("DATE" + separator + dtNow.ValueToString("yyyy/MM/dd" + separator + "HH:mm:ss"));
            for (int i = 0; i < _list_info.Count; i++)
            {
                sw.WriteLine(_list_info[i]);
            }
            sw.WriteLine();

            // 測定条件
            if (Properties.Settings.Default.AutoSaveSetting)
            {
                // Thirteen parameter arrays, each written as its first three elements on one line.
                // Indexes 1 and 2 are filled by the Set_ and Get_ methods above, so every array
                // needs at least three entries.
                List<string[]> SettingList = new(){
                    _paramSetting.Volt,
                    _paramSetting.Range,
                    _paramSetting.Speed,
                    _paramSetting.Timer,
                    _paramSetting.Ccheck,
                    _paramSetting.BddCcv,
                    _paramSetting.BddCvv,
                    _paramSetting.BddCvi,
                    _paramSetting.BddStop,
                    _paramSetting.CurLim,
                    _paramSetting.Chrtime,
                    _paramSetting.Dutcap,
                    _paramSetting.Graph
                };

                sw.WriteLine("#SETTING");
                for (var idx = 0; idx < SettingList.Count; idx++)
                {
                    for (var no = 0; no < 3; no++)
                    {
                        if (no != 0)
                        {
                            sw.Write(separator);
                        }
                        sw.Write(SettingList[idx][no]);
                    }
                    sw.Write("\r\n");
                }
                sw.WriteLine();
            }

            if (Properties.Settings.Default.AutoSaveTESTdata)
            {
                sw.WriteLine("#TEST DATA");
                sw.WriteLine(Properties.Resources.DgvHeadID + separator +
                    Properties.Resources.DgvHeadDate + separator +
                    Properties.Resources.DgvHeadTime + separator +
                    Properties.Resources.DgvHeadStat + separator +
                    Properties.Resources.DgvHeadMeas + separator +
                    Properties.Resources.DgvHeadComp + separator +
                    Properties.Resources.DgvHeadBdd + separator +
                    Properties.Resources.DgvHeadContchk);
                // Exactly one test record is written, the current _testData, in the same column
                // order as the header line above.
                sw.WriteLine(_testData.No.ToString() + separator +
                    _testData.Date + separator +
                    _testData.Time + separator +
                    _testData.Status + separator +
                    _testData.Rmeas + separator +
                    _testData.Comp + separator +
                    _testData.Bdd + separator +
                    _testData.ContChk);
                sw.WriteLine();
            }

            // The grid data is written when either BDD or monitor saving is on. The "#Number of
            // data" line carries the count from the caller, and the columns use the same Count-1
            // export as DataSave.
            if (Properties.Settings.Default.AutoSaveBdd || Properties.Settings.Default.AutoSaveMoni)
            {
                sw.WriteLine("#Number of data" + separator + data_num.ValueToString("G"));
                DataGridView dgv = (DataGridView)obj;
                var Colcnt = dgv.Columns.Count - 1;

                for (var no = 1; no <= Colcnt; no++)
                {
                    if (no != 1)
                    {
                        sw.Write(separator);
                    }
                    sw.Write(dgv.Columns[no - 1].HeaderCell.Value);
                }
                sw.Write("\r\n");
                for (var idx = 1; idx <= dgv.Rows.Count; idx++)
                {
                    for (var no = 1; no <= Colcnt; no++)
                    {
                        if (no != 1)
                        {
                            sw.Write(separator);
                        }
                        sw.Write(dgv[no - 1, idx - 1].Value);
                    }
                    sw.Write("\r\n");
                }
            }

            sw.Close();
        }

        /// <summary>
        /// Chooses what to auto-save and names the file from a timestamp plus "_auto_". When all
        /// four auto-save settings are off, it clears the status label and writes nothing.
        /// </summary>
        private void AutoSaveAsCsv()
        {
            if (!Properties.Settings.Default.AutoSaveSetting
                && !Properties.Settings.Default.AutoSaveTESTdata
                && !Properties.Settings.Default.AutoSaveBdd
                && !Properties.Settings.Default.AutoSaveMoni)
            {
                tSslabel_autosaved.Text = "";
                return;
            }
            DateTime dtNow = DateTime.Now;

            // Path.Combine with one argument returns the configured path unchanged.
            string directoryPath = Path.Combine(Properties.Settings.Default.AutoSavePath);
            string fileName = dtNow.ValueToString("yyyy-MM-dd_HH-mm-ss") + "_auto_";
            object obj;
            int data_num;

            // With both kinds enabled, the combined list is sorted, bound to Dgv_both_data and
            // saved as "<timestamp>_auto_<count>.csv". With BDD only and 12 records, the name is
            // "<timestamp>_auto_BDD_12.csv".
            if (Properties.Settings.Default.AutoSaveBdd && Properties.Settings.Default.AutoSaveMoni)
            {
                _list_both_data.Sort();
                Dgv_both_data.DataSource = _list_both_data;
                obj = Dgv_both_data;
                data_num = _list_both_data.Count;
                fileName += data_num.ValueToString("G") + ".csv";
            }
            else if (Properties.Settings.Default.AutoSaveBdd)
            {
                obj = Dgv_meas_bdd;
                data_num = _list_bdd_data.Count;
                fileName += "BDD_" + data_num.ValueToString("G") + ".csv";
            }
            else if (Properties.Settings.Default.AutoSaveMoni)
            {
                obj = Dgv_meas_moni;
                data_num = _list_moni_data.Count;
                fileName += "MONI_" + data_num.ValueToString("G") + ".csv";
            }
            else
            {
                // Reached only when settings or test data are saved without BDD or monitor data.
                // AutoDataSave casts obj only when one of those two is enabled, so this integer is
                // never used as a grid.
                obj = 0;
                data_num = 0;
                fileName += "save.csv";
            }
            AutoDataSave(Path.Combine(directoryPath, fileName), obj, dtNow, data_num);
            tSslabel_autosaved.Text = "Auto Saved : " + fileName;
        }

        #endregion --- 測定データ保存 ---

        #region 情報取得終端処理
        /// <summary>
        /// Checking the box reads every setting and starts timer1 for status polling. Unchecking it
        /// while no measurement runs stops timer1.
        /// </summary>
        private void Cbx_monitor_test_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                GetAllSetting();
                timer1.Start();
            }
            else
            {
                // While a measurement runs, unchecking asks first. Cancel re-checks the box without
                // running this handler again. OK stops the measurement but leaves the status timer
                // running.
                if (flag_app_status > 0)
                {
                    DialogResult result = MessageBox.Show("Stop TEST and stop BT5525 status monitoring?\r\n",
                        Properties.Resources.StrCheck,
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button2);
                    if(result == DialogResult.Cancel)
                    {
                        Cbx_monitor_test.CheckedChanged -= Cbx_monitor_test_CheckedChanged;
                        ((CheckBox)sender).Checked = true;
                        Cbx_monitor_test.CheckedChanged += Cbx_monitor_test_CheckedChanged;
                        return;
                    }
                    Command_BT5525.CmdMeasureStop();
                    return;
                }
                timer1.Stop();
            }
        }

        /// <summary>
        /// When StartCheck is on, a warning must be confirmed first, and Cancel is the default
        /// button. If monitoring is off, all settings are read and timer1 is started before the
        /// measurement begins.
        /// </summary>
        private void EBt_start_Click(object sender, EventArgs e)
        {
            bool flag_meas_strat = false;
            if (Properties.Settings.Default.StartCheck)
            {
                DialogResult result = MessageBox.Show(Properties.Resources.InfoStartCheck +
                    "\r\n" + Properties.Resources.InfoHighVoltCheck,
                Properties.Resources.StrCheck,
                    MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button2);

                if (result == DialogResult.OK)
                {
                    flag_meas_strat = true;
                }
            }
            else
            {
                flag_meas_strat = true;
            }

            if (flag_meas_strat == true)
            {
                if (!Cbx_monitor_test.Checked)
                {
                    GetAllSetting();
                    timer1.Start();
                }
                // Measurement_init runs between the clear and start commands, so the local lists,
                // plots and grids are emptied before the instrument starts.
                Command_BT5525.CmdMeasureClear();
                Measurement_init();
                Command_BT5525.CmdMeasureStart();
                // *ESR? returns the IEEE 488.2 standard event status. Only an exact "0" reply
                // marks the measurement as running.
                Command_BT5525.GetCommand(out string rd, "*ESR?"); // Getting standered status

                if (rd == "0")
                {
                    flag_app_status = 1;
                    flag_sampling = true;
                }
                else
                {
                    // On failure, the analysis buttons disabled in Measurement_init are enabled
                    // again, and flag_app_status keeps its previous value.
                    MessageBox.Show(Properties.Resources.ErrMeasstart);
                    BtnAnalysisStatus(true);
                    EBt_start.Focus();
                }
            }


        }

        /// <summary>
        /// Sends the stop command only when a measurement is marked as running. This handler
        /// changes no flags itself.
        /// </summary>
        private void EBt_stop_Click(object sender, EventArgs e)
        {
            if (flag_app_status == 1)
            {
                Command_BT5525.CmdMeasureStop();
            }
        }

        /// <summary>
        /// Resets the form for a new run. It closes the BDD event window, removes the CVI waveform
        /// tab, disables the analysis and BDD-event buttons, and shows "0" for each enabled BDD
        /// counter and "-" for disabled ones. It also rebuilds the time and data arrays from
        /// g_sampling_time, empties the three data lists, clears and redraws the three plots, and
        /// resets the grids.
        /// </summary>
        private void Measurement_init()
        {
            Form_BddEvt_close();
            Tab_set.TabPages.Remove(tabPage_CVI_wave);
            BtnAnalysisStatus(false);
            BtnBddEvtStatus(false, 8);
            Lbl_meas_status.Text = "";
            Lbl_bdd_count_ccv.Text = Cbx_bdd_ccv.Text == "ON" ? "0" : "-";
            Lbl_bdd_count_cvv.Text = Cbx_bdd_cvv.Text == "ON" ? "0" : "-";
            Lbl_bdd_count_cvi.Text = Cbx_bdd_cvi.Text == "ON" ? "0" : "-";
            InitArrayTime(g_sampling_time);
            InitArrayData();
            _list_moni_data.Clear();
            _list_bdd_data.Clear();
            _list_both_data.Clear();
            formsPlot1.Plot.Clear();
            formsPlot2.Plot.Clear();
            formsPlot3.Plot.Clear();
            formsPlot1.Render();
            formsPlot2.Render();
            formsPlot3.Render();
            InitDataGrid();
        }
        #endregion
    }
}
