/*
 * Shows the DRAM timing data for one memory slot on a page of the main window. InitXMP takes the
 * table reference from the main window, fills the slot combo box on its first successful call and
 * then draws the selected slot. Later slot changes arrive through the SelectionChanged handler.
 * UpdateUI blanks every text box, then fills the module-wide fields from the first table entry and
 * up to three profile columns from the chosen slot. The close button only collapses the hosting
 * grid, so the filled list and the table reference stay in place for the next InitXMP.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace DalriLio
{
    /// <summary>
    /// Interaction logic for UC_XMP_Page.xaml
    /// </summary>
    public partial class UC_XMP_Page : UserControl
    {
        /// <summary>
        /// Copied from the main window only while the combo box is still empty. It stays null until
        /// then, and UpdateUI leaves the page blank while it is null.
        /// </summary>
        public DRAMJsonRoot _DRAMTimingTableObj;
        public UC_XMP_Page()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Collapses the main window's grid that hosts this page. No state is reset here, so
        /// reopening the page reuses the existing slot list.
        /// </summary>
        private void Button_Clos_XMP_Click(object sender, RoutedEventArgs e)
        {
            DataCenter._MainWindow.gr_XMP_Page.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Fills the slot list from the main window's table on first use and then shows the selected
        /// slot.
        /// </summary>
        public void InitXMP()
        {


            // The empty-list guard means the list and the table reference are built once. A table
            // the main window replaces later is not picked up. If the table is null or empty on
            // the first call, the list stays empty and the next call tries again.
            if (cb_Choose_Slot.Items.Count == 0)
            {
                _DRAMTimingTableObj = DataCenter._MainWindow._DRAMTimingTableObj;
                if (_DRAMTimingTableObj != null)
                {
                    if (_DRAMTimingTableObj.root.dram_timings.Count > 0)
                    {
                        // ElementAt(i) walks dram_timings in enumeration order. Tag stores that
                        // position, not the entry's index field, and UpdateUI looks slots up by
                        // position. For example, entries whose index values are 2 and 0 give items
                        // "Slot_2" and "Slot_0" with Tags 0 and 1.
                        for (int i = 0; i < _DRAMTimingTableObj.root.dram_timings.Count; i++)
                        {
                            ComboBoxItem _Slot = new ComboBoxItem();
                            string _str ="Slot_" + _DRAMTimingTableObj.root.dram_timings.ElementAt(i).Value.index;
                            _Slot.Content = _str;
                            _Slot.Tag = i;

                            cb_Choose_Slot.Items.Add(_Slot);
                            // The first item is selected before the handler is attached, so
                            // filling the list raises no redraw. The code below InitXMP draws that
                            // slot instead.
                            if (i == 0)
                            {
                                cb_Choose_Slot.SelectedItem = _Slot;
                            }
                        }

                        // Attached inside the one-time guard, so repeated InitXMP calls never add
                        // the handler twice.
                        cb_Choose_Slot.SelectionChanged += Cb_Choose_Slot_SelectionChanged;  
                    }
                }
            }
            // Every call redraws the slot the combo box currently shows, falling back to position 0
            // when nothing is selected.
            int index = 0;
            // A missing selection or a non-int Tag leaves index at 0, so the first slot is drawn.
            var _Selected = cb_Choose_Slot.SelectedItem as ComboBoxItem;
            if (_Selected != null && _Selected.Tag is int)
            {
                index = (int)_Selected.Tag;
            }
            UpdateUI(index);      
        }



        /// <summary>
        /// Redraws the page whenever the user picks another slot. It casts the item's Tag back to
        /// the position stored by InitXMP.
        /// </summary>
        private void Cb_Choose_Slot_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var comboBox = sender as ComboBox;
            // 當選擇的 ComboBoxItem 改變時
            if (comboBox.Items.Count != 0 )
            {
                // 獲取被點擊的 ComboBoxItem
                var selectedItem = comboBox.SelectedItem as ComboBoxItem;

                // 獲取 ComboBoxItem 的 Tag 屬性值
                object _Slot = selectedItem.Tag;

                UpdateUI((int)_Slot);
            }
        }

        /// <summary>
        /// Every field is cleared first. A disabled profile or a missing table then shows blanks,
        /// not values left over from the slot drawn before.
        /// </summary>
        private void UpdateUI(int tempIndex)
        {
            tb_Frequency_0_value.Text = "";
            tb_VDD_0_value.Text = "";
            tb_VDDQ_0_value.Text = "";
            tb_VPP_0_value.Text = "";
            tb_tCL_0_value.Text = "";
            tb_tRCD_0_value.Text = "";
            tb_tRP_0_value.Text = "";
            tb_tRAS_0_value.Text = "";
            tb_tRC_0_value.Text = "";

            tb_Frequency_1_value.Text = "";
            tb_VDD_1_value.Text = "";
            tb_VDDQ_1_value.Text = "";
            tb_VPP_1_value.Text = "";
            tb_tCL_1_value.Text = "";
            tb_tRCD_1_value.Text = "";
            tb_tRP_1_value.Text = "";
            tb_tRAS_1_value.Text = "";
            tb_tRC_1_value.Text = "";

            tb_Frequency_2_value.Text = "";
            tb_VDD_2_value.Text = "";
            tb_VDDQ_2_value.Text = "";
            tb_VPP_2_value.Text = "";
            tb_tCL_2_value.Text = "";
            tb_tRCD_2_value.Text = "";
            tb_tRP_2_value.Text = "";
            tb_tRAS_2_value.Text = "";
            tb_tRC_2_value.Text = "";

            tb_Temperature_value.Text = "";
            tb_VDD_value.Text = "";
            tb_VDDQ_value.Text = "";
            tb_XMP_0_value.Text = "";
            tb_XMP_1_value.Text = "";
            tb_XMP_2_value.Text = "";

            // With no table, the call returns after clearing, so the page stays empty and no entry
            // is read.
            if (_DRAMTimingTableObj == null || _DRAMTimingTableObj.root.dram_timings.Count == 0)
            {
                return;
            }

            // Temperature, the voltages, the part number and the version always come from the
            // first entry, whichever slot is selected. For example, a temperature of 45 gives 45 *
            // 9 / 5 + 32 = 113, shown as "45 °C / 113 °F".
            double _f = (_DRAMTimingTableObj.root.dram_timings.ElementAt(0).Value.temperature) * 9 / 5 + 32;

            tb_Temperature_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(0).Value.temperature.ToString()+ " °C / " +  Math.Round(_f, 1) + " °F";
            tb_VDD_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(0).Value.vdd.ToString() + "V";
            tb_VDDQ_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(0).Value.vddq.ToString() + "V";
            // The vendor line is a fixed string and is not read from the table.
            tb_XMP_0_value.Text = "Module Vendor / Fennetro";
            tb_XMP_1_value.Text = "Part Number / " + _DRAMTimingTableObj.root.dram_timings.ElementAt(0).Value.part_number.ToString();
            tb_XMP_2_value.Text = "XMP Version / " + _DRAMTimingTableObj.root.dram_timings.ElementAt(0).Value.version.ToString();

            // Each column shows one timing_table entry at positions 0, 1 and 2, and only when that
            // entry's enable flag is true. Dividing by 1000.0 turns the stored vdd, vddq and vpp
            // values into volts, so 1350 is shown as "1.35". The decimal separator follows the
            // current culture.
            if (_DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(0).enable == true)
            {
                tb_Frequency_0_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(0).frequency.ToString();
                tb_VDD_0_value.Text = (_DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(0).vdd / 1000.0).ToString();
                tb_VDDQ_0_value.Text = (_DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(0).vddq / 1000.0).ToString();
                tb_VPP_0_value.Text = (_DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(0).vpp / 1000.0).ToString();
                tb_tCL_0_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(0).t_cl.ToString();
                tb_tRCD_0_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(0).t_rcd.ToString();
                tb_tRP_0_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(0).t_rp.ToString();
                tb_tRAS_0_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(0).t_ras.ToString();
                tb_tRC_0_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(0).t_rc.ToString();
            }
            // The second column has the same layout as the first and reads timing_table entry 1.
            if (_DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(1).enable == true)
            {
                tb_Frequency_1_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(1).frequency.ToString();
                tb_VDD_1_value.Text = (_DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(1).vdd / 1000.0).ToString();
                tb_VDDQ_1_value.Text = (_DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(1).vddq / 1000.0).ToString();
                tb_VPP_1_value.Text = (_DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(1).vpp / 1000.0).ToString();
                tb_tCL_1_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(1).t_cl.ToString();
                tb_tRCD_1_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(1).t_rcd.ToString();
                tb_tRP_1_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(1).t_rp.ToString();
                tb_tRAS_1_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(1).t_ras.ToString();
                tb_tRC_1_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(1).t_rc.ToString();
            }
            // The third column reads timing_table entry 2. The page has no column for entries past
            // this one.
            if (_DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(2).enable == true)
            {
                tb_Frequency_2_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(2).frequency.ToString();
                tb_VDD_2_value.Text = (_DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(2).vdd / 1000.0).ToString();
                tb_VDDQ_2_value.Text = (_DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(2).vddq / 1000.0).ToString();
                tb_VPP_2_value.Text = (_DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(2).vpp / 1000.0).ToString();
                tb_tCL_2_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(2).t_cl.ToString();
                tb_tRCD_2_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(2).t_rcd.ToString();
                tb_tRP_2_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(2).t_rp.ToString();
                tb_tRAS_2_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(2).t_ras.ToString();
                tb_tRC_2_value.Text = _DRAMTimingTableObj.root.dram_timings.ElementAt(tempIndex).Value.timing_table.ElementAt(2).t_rc.ToString();
            }
        }




    }
}
