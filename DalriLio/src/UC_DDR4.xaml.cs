/*
 * Drives memory-module LED lighting from a WPF control. Mode, colour and slider handlers update
 * shared fields: sMode, sOption, the slider values and the per-module table _DRAM_colors. After
 * that, UpdateDeviceInfoUI rebuilds the toggles and previews, Send_Setting sends an encrypted JSON
 * request over the main window's WebSocket, and Profile_Was_Changed clears the current-profile
 * mark. Up to ten profiles are .cfg files listed in ProfileIndex.cfg, together with their count
 * and the one-based current index. Profile methods read rowIndex, tempFileName and
 * CurrentProfileIndex from fields, so callers set them first. Adjacent module keys with descending
 * slot numbers are exchanged so that colours follow ascending slot order.
 */
namespace DalriLio
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using WebSocketSharp;
    using System.Windows.Shapes;
    using System.Windows.Controls.Primitives;
    using DalriLio.Animation;

    public partial class UC_DDR4 : UserControl
    {
        /// <summary>
        /// Per-module colour table that is sent to the service and drawn as swatches; each value
        /// holds five RGB triples. Five-colour code keys it "slot_N" in ascending slot order, while
        /// one-colour and random code key it by the module's own dictionary key. Several readers
        /// use ElementAt(position), so insertion order, not the key, decides which module an entry
        /// belongs to.
        /// </summary>
        public Dictionary<string, DRAMCtrlColorObj> _DRAM_colors;
        /// <summary>
        /// bPalette mirrors whether the palette is enabled, and bRandom is set by the random button
        /// and cleared by Send_Setting. bAMD becomes true once UpdateDeviceInfoUI sees two adjacent
        /// module keys whose numbers descend, and then stays set. flag_FirstSetting stays true
        /// until the first Send_Setting that actually sends; while it is true, the palette is
        /// seeded from _DRAM_colors and one-colour sends use the whole table.
        /// </summary>
        private bool bPalette = true, bRandom = false, bAMD = false, flag_FirstSetting = false;
        /// <summary>
        /// Product string of the last module visited by a redraw loop; SaveProfile_Device writes it
        /// into the profile.
        /// </summary>
        private string sProductName = "";
        /// <summary>
        /// Profile name before a rename, or the name of the row being deleted; Delete_Profile
        /// removes the file with this name.
        /// </summary>
        private string oldFileName = string.Empty;
        /// <summary>
        /// Acts as a hidden argument: the profile name without ".cfg" that SaveProfile_Device
        /// writes, LoadProfile_Device reads and UpdateUI_Modify_Filename shows. Callers set it
        /// before those calls, and SaveProfile_Device empties it after writing a profile.
        /// </summary>
        private string tempFileName = string.Empty;

        /// <summary>
        /// One-based row of the applied profile, or 0 when none applies. It is mirrored in the
        /// "Index" value of ProfileIndex.cfg, but the two are written at different moments, so code
        /// that needs the stored value reads the file.
        /// </summary>
        private int CurrentProfileIndex = 0;
        /// <summary>
        /// Number of profiles recorded under "All" in ProfileIndex.cfg; the add button refuses a
        /// new profile once it reaches 10.
        /// </summary>
        private int total_profiles = 0;
        /// <summary>
        /// Rows built by AddProfileInRow; the next row built takes the number createdCount_profiles
        /// + 1.
        /// </summary>
        private int createdCount_profiles = 0;
        /// <summary>
        /// Grid row of the add-profile button. It starts at 2, moves down one row per built row and
        /// jumps to 12 once ten rows exist, so with k rows (k below 10) it sits at row k + 2.
        /// </summary>
        private int index_AddRow = 2;
        /// <summary>
        /// One-based profile row that the next save, redraw or rename works on; like tempFileName,
        /// it acts as a hidden argument.
        /// </summary>
        private int rowIndex = 0;
        public bool bStartupEnable = false;


        /// <summary>
        /// Created anew on each random-colour click.
        /// </summary>
        private Random rand;
        /// <summary>
        /// Random one-colour channels, each 0..254 because the upper bound of rand.Next is
        /// exclusive.
        /// </summary>
        private int iRandom_R, iRandom_G, iRandom_B;
        /// <summary>
        /// Module count from the last UpdateDeviceInfoUI, capped at 4 outside 8-DIMM mode;
        /// UpdateAnimationPanel reuses it.
        /// </summary>
        private int deviceCount = 0;
        /// <summary>
        /// Swatch rows added by CheckDeviceSlot since the last redraw reset. It sets each row's
        /// vertical offset and decides which _DRAM_colors entry the row shows.
        /// </summary>
        private int createdCount = 0;
        /// <summary>
        /// Slot of the module being drawn. Some methods declare a local with the same name, which
        /// hides this field inside them.
        /// </summary>
        private int slotIndex = -1;
        /// <summary>
        /// Current LED effect and colour option. The modes handled are running, breath,
        /// color_cycle, rainbow, blink, double_blink, meteor, static_color and all_off; the options
        /// are DefaultColor, OneColor and FiveColor.
        /// </summary>
        public string sMode = "rainbow_1", sOption = "DefaultColor";
        private string sSetDRAMLEDStyle = "";
        /// <summary>
        /// darknessValue follows the darkness slider and is sent and saved together with speed and
        /// brightness.
        /// </summary>
        public int darknessValue = 0, direction = 0, ir_delay = 0, led_number = 0;
        public int number_colors = 0;
        /// <summary>
        /// Raw slider values that are sent to the service and saved in profiles; each mode button
        /// resets them to that mode's presets.
        /// </summary>
        public int speedValue = 98, brightnessValue = 100;
        /// <summary>
        /// speed_Ani is the preview animation multiplier set by Count_Animation_Speed, and
        /// brightnessAnima is the preview brightness set by UpdateAnimationBrightness. Every
        /// preview panel receives both through SetStyleEffect.
        /// </summary>
        private double speed_Ani = 1; public double brightnessAnima;
        /// <summary>
        /// Selects the two-column preview, which places panels by slot through
        /// CheckDevicePannel_8DIMM, instead of the single column placed by position. In
        /// CheckLEDStyle it also keeps five colours disabled for every mode.
        /// </summary>
        public bool bIs8Dimm = false;

        /// <summary>
        /// Number of swatches in the colour grid, starting at 10. bt_Add_Circle_Color_Click stops
        /// at 20, and deleting a swatch lowers the count again.
        /// </summary>
        private int total_colors = 10;
        /// <summary>
        /// Grid cell for the next custom swatch and the add button; columns step through 1, 3, 5, 7
        /// and rows step by 2.
        /// </summary>
        private int index_Column = 5, index_Row = 5;
        /// <summary>
        /// Colours of user-added swatches in the order they were added; the swatch whose Tag is t
        /// sits at index t - 11.
        /// </summary>
        List<System.Windows.Media.Color> Circle_Color_list = new List<System.Windows.Media.Color>();
        /// <summary>
        /// Child index in canOneColor of the swatch last right-clicked, which the delete button
        /// removes.
        /// </summary>
        private int target_index_customize_color = -1;
        private delegate void UpdateDeviceInfoUIDispatcherDelegate();
        /// <summary>
        /// True until the profile panel is opened for the first time; that first open rebuilds the
        /// index file from the files on disk.
        /// </summary>
        private bool flag_First_Load_Profile = true;

        /// <summary>
        /// Starts with the palette off and the default-colour option, hooks the palette's change
        /// callback and makes sure an index file exists. flag_FirstSetting is set so that the first
        /// redraw pushes the stored slider values and the first palette enable is seeded from
        /// _DRAM_colors.
        /// </summary>
        public UC_DDR4()
        {
            InitializeComponent();

            flag_FirstSetting = true;
            // Clears the children defined in the markup so the first redraw starts from empty
            // grids.
            gr_DevicePanel_Childs.Children.Clear();
            gr_MultiColors_Childs.Children.Clear();

            bPalette = false;
            this.ColorPaletteEnable(bPalette);

            try
            {
                // Any exception while subscribing is swallowed, which leaves the palette without
                // this callback.
                ColorPalette.SetColorCallback += this.ColorChangeCallBack;
            }
            catch { }

            // On first run SaveProfile_Device creates ProfileIndex.cfg. With tempFileName empty
            // and total_profiles 0, only "All" and "Index" are written, both as "0", once the
            // queued action runs.
            if (!Check_File_Exists("ProfileIndex"))
            {
                SaveProfile_Device();
            }
        }
        /// <summary>
        /// Hides the profile panel and its drag strip; the built rows stay and are reused on the
        /// next open.
        /// </summary>
        private void Button_Close_Profile_Click(object sender, RoutedEventArgs e)
        {
            gr_Profile_mask.Visibility = Visibility.Collapsed;
            ThumbTop_ForMask.Visibility = Visibility.Collapsed;
        }
        private void Button_Profile_Click(object sender, RoutedEventArgs e)
        {
            gr_Profile_mask.Visibility = Visibility.Visible;
            ThumbTop_ForMask.Visibility = Visibility.Visible;
            // Dispatcher.Invoke on the control's own thread runs UpdateUI_Profile immediately, so
            // the rows are current before the handler returns.
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateUI_Profile));
        }
        private void Button_AddProfile_Click(object sender, RoutedEventArgs e)
        {
            // The list holds at most ten profiles, one per row grid.
            if (total_profiles == 10)
            {
                return;
            }
            Log.RecordLogWriter("[Profile] >> Add new profile");

            total_profiles += 1;
            // The default name is "Profile" followed by the 12-hour clock with tenths of a second;
            // for example, 3:07:09.4 gives "Profile03-07-09-4".
            tempFileName = "Profile" + DateTime.Now.ToString("hh-mm-ss-f");

            // AddProfileInRow shows tempFileName. rowIndex then points at the new row, so
            // SaveProfile_Device stores the name under Profile_<row> and writes the current
            // settings into that file. total_profiles was raised first, so the saved "All"
            // includes the new profile.
            AddProfileInRow();
            rowIndex = createdCount_profiles;

            SaveProfile_Device();
        }
        /// <summary>
        /// Builds one profile row in the grid for row createdCount_profiles + 1: the name text,
        /// then edit, save, delete and apply buttons, showing tempFileName. Each button name ends
        /// in the row number, and the handlers split the name on '_' and read element 3; for
        /// example, "bt_Profile_apply_4" gives 4. Callers set tempFileName before calling, and also
        /// the stored Index and CurrentProfileIndex if the row should be highlighted.
        /// </summary>
        private void AddProfileInRow()
        {
            createdCount_profiles += 1;

            INI ini = new INI("ProfileIndex.cfg");
            TextBlock tb_displayName = new TextBlock();

            tb_displayName.Name = "tb_Profile_displayName_" + createdCount_profiles.ToString();
            // The text style is chosen by comparing with the Index stored in the file, while the
            // row background below is chosen by comparing with CurrentProfileIndex.
            // UpdateUI_Profile writes both before calling so they agree.
            if (createdCount_profiles == Convert.ToInt32(ini.IniReadValue("CurrentProfileIndex", "Index")))
            {
                tb_displayName.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
            }
            else
            {
                tb_displayName.Style = (Style)this.FindResource("style_tb_choose_Profile");
            }

            tb_displayName.Text = tempFileName;

            Button bt_Edit = new Button();
            bt_Edit.Name = "bt_Profile_edit_" + createdCount_profiles.ToString();
            bt_Edit.Style = (Style)this.FindResource("style_bt_choose_Profile_edit");
            bt_Edit.Click += new RoutedEventHandler(Button_Profile_Modify_Click);

            Button bt_save = new Button();
            bt_save.Name = "bt_Profile_save_" + createdCount_profiles.ToString();
            bt_save.Style = (Style)this.FindResource("style_bt_choose_Profile_save");
            bt_save.Click += new RoutedEventHandler(Button_Profile_Save_Click);

            Button bt_dele = new Button();
            bt_dele.Name = "bt_Profile_delete_" + createdCount_profiles.ToString();
            bt_dele.Style = (Style)this.FindResource("style_bt_choose_Profile_delete");
            bt_dele.Click += new RoutedEventHandler(Button_Profile_Dele_Click);

            Button bt_apply = new Button();
            bt_apply.Name = "bt_Profile_apply_" + createdCount_profiles.ToString();
            bt_apply.Style = (Style)this.FindResource("style_bt_choose_Profile_apply");
            bt_apply.Click += new RoutedEventHandler(Button_Profile_Apply_Click);

            // The ten branches differ only in their target grid; a row number outside 1..10 builds
            // the controls but attaches none of them.
            if (createdCount_profiles == 1)
            {
                // Clearing the grid first lets a row number be rebuilt without its controls being
                // doubled.
                gr_profile_position1.Children.Clear();
                if (createdCount_profiles == CurrentProfileIndex)
                {
                    gr_profile_position1.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position1.Background = Brushes.Transparent;
                }
                gr_profile_position1.Children.Add(tb_displayName);
                gr_profile_position1.Children.Add(bt_Edit);
                gr_profile_position1.Children.Add(bt_save);
                gr_profile_position1.Children.Add(bt_dele);
                gr_profile_position1.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 2)
            {
                gr_profile_position2.Children.Clear();
                if (createdCount_profiles == CurrentProfileIndex)
                {
                    gr_profile_position2.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position2.Background = Brushes.Transparent;
                }
                gr_profile_position2.Children.Add(tb_displayName);
                gr_profile_position2.Children.Add(bt_Edit);
                gr_profile_position2.Children.Add(bt_save);
                gr_profile_position2.Children.Add(bt_dele);
                gr_profile_position2.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 3)
            {
                gr_profile_position3.Children.Clear();
                if (createdCount_profiles == CurrentProfileIndex)
                {
                    gr_profile_position3.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position3.Background = Brushes.Transparent;
                }
                gr_profile_position3.Children.Add(tb_displayName);
                gr_profile_position3.Children.Add(bt_Edit);
                gr_profile_position3.Children.Add(bt_save);
                gr_profile_position3.Children.Add(bt_dele);
                gr_profile_position3.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 4)
            {
                gr_profile_position4.Children.Clear();
                if (createdCount_profiles == CurrentProfileIndex)
                {
                    gr_profile_position4.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position4.Background = Brushes.Transparent;
                }
                gr_profile_position4.Children.Add(tb_displayName);
                gr_profile_position4.Children.Add(bt_Edit);
                gr_profile_position4.Children.Add(bt_save);
                gr_profile_position4.Children.Add(bt_dele);
                gr_profile_position4.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 5)
            {
                gr_profile_position5.Children.Clear();
                if (createdCount_profiles == CurrentProfileIndex)
                {
                    gr_profile_position5.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position5.Background = Brushes.Transparent;
                }
                gr_profile_position5.Children.Add(tb_displayName);
                gr_profile_position5.Children.Add(bt_Edit);
                gr_profile_position5.Children.Add(bt_save);
                gr_profile_position5.Children.Add(bt_dele);
                gr_profile_position5.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 6)
            {
                gr_profile_position6.Children.Clear();
                if (createdCount_profiles == CurrentProfileIndex)
                {
                    gr_profile_position6.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position6.Background = Brushes.Transparent;
                }
                gr_profile_position6.Children.Add(tb_displayName);
                gr_profile_position6.Children.Add(bt_Edit);
                gr_profile_position6.Children.Add(bt_save);
                gr_profile_position6.Children.Add(bt_dele);
                gr_profile_position6.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 7)
            {
                gr_profile_position7.Children.Clear();
                if (createdCount_profiles == CurrentProfileIndex)
                {
                    gr_profile_position7.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position7.Background = Brushes.Transparent;
                }
                gr_profile_position7.Children.Add(tb_displayName);
                gr_profile_position7.Children.Add(bt_Edit);
                gr_profile_position7.Children.Add(bt_save);
                gr_profile_position7.Children.Add(bt_dele);
                gr_profile_position7.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 8)
            {
                gr_profile_position8.Children.Clear();
                if (createdCount_profiles == CurrentProfileIndex)
                {
                    gr_profile_position8.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position8.Background = Brushes.Transparent;
                }
                gr_profile_position8.Children.Add(tb_displayName);
                gr_profile_position8.Children.Add(bt_Edit);
                gr_profile_position8.Children.Add(bt_save);
                gr_profile_position8.Children.Add(bt_dele);
                gr_profile_position8.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 9)
            {
                gr_profile_position9.Children.Clear();
                if (createdCount_profiles == CurrentProfileIndex)
                {
                    gr_profile_position9.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position9.Background = Brushes.Transparent;
                }
                gr_profile_position9.Children.Add(tb_displayName);
                gr_profile_position9.Children.Add(bt_Edit);
                gr_profile_position9.Children.Add(bt_save);
                gr_profile_position9.Children.Add(bt_dele);
                gr_profile_position9.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 10)
            {
                gr_profile_position10.Children.Clear();
                if (createdCount_profiles == CurrentProfileIndex)
                {
                    gr_profile_position10.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position10.Background = Brushes.Transparent;
                }
                gr_profile_position10.Children.Add(tb_displayName);
                gr_profile_position10.Children.Add(bt_Edit);
                gr_profile_position10.Children.Add(bt_save);
                gr_profile_position10.Children.Add(bt_dele);
                gr_profile_position10.Children.Add(bt_apply);
            }

            // With ten rows the add button is hidden and parked at grid row 12; otherwise it moves
            // one grid row further down.
            if (createdCount_profiles == 10)
            {
                gr_AddProfile.Visibility = Visibility.Collapsed;
                index_AddRow = 12;
            }
            else
            {
                gr_AddProfile.Visibility = Visibility.Visible;
                index_AddRow += 1;
            }

            Grid.SetRow(gr_AddProfile, index_AddRow);
        }
        /// <summary>
        /// Makes the clicked row the current profile. It stores the row number as Index, loads that
        /// profile's file, then redraws every row so only this one is highlighted. rowIndex
        /// advances together with i, so each pass redraws row i with the name stored under
        /// Profile_i. Example: with three profiles, applying row 2 stores Index 2, loads
        /// Profile_2's file on the second pass and redraws rows 1, 2 and 3.
        /// </summary>
        private void Button_Profile_Apply_Click(object sender, RoutedEventArgs e)
        {
            // Button names end in "_<row>"; a name that splits into fewer than four parts is
            // ignored.
            string[] sArray = ((Button)sender).Name.Split('_');

            if (sArray.Length >= 4)
            {
                var apply_value = Convert.ToInt32(sArray[3]);
                CurrentProfileIndex = apply_value;
                rowIndex = 1;

                INI ini = new INI("ProfileIndex.cfg");
                ini.IniWriteValue("CurrentProfileIndex", "Index", CurrentProfileIndex.ToString());

                if (ini.IniReadValue("FileName", "Profile_" + CurrentProfileIndex) != null)
                {
                    for (int i = rowIndex; i <= total_profiles; i++)
                    {
                        tempFileName = ini.IniReadValue("FileName", "Profile_" + i);

                        if (i == CurrentProfileIndex)
                        {
                            // At this point tempFileName holds row i's name, which is the file
                            // LoadProfile_Device reads.
                            LoadProfile_Device();
                        }

                        this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateUI_Modify_Filename));

                        // rowIndex stops at total_profiles instead of going one past it, so it
                        // ends on the last row.
                        if (i < total_profiles)
                        {
                            rowIndex += 1;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Overwrites the clicked row's profile file with the current settings and keeps its name.
        /// SaveProfile_Device runs later on the dispatcher and reads rowIndex and tempFileName at
        /// that time.
        /// </summary>
        private void Button_Profile_Save_Click(object sender, RoutedEventArgs e)
        {
            string[] sArray = ((Button)sender).Name.Split('_');

            if (sArray.Length >= 4)
            {
                rowIndex = Convert.ToInt32(sArray[3]);
                INI ini = new INI("ProfileIndex.cfg");
                tempFileName = ini.IniReadValue("FileName", "Profile_" + rowIndex);

                SaveProfile_Device();
            }
        }
        /// <summary>
        /// Removes a profile row. It shifts every later name up one key in the index file, redraws
        /// the shifted rows, clears the last row, adjusts the current index, lowers the counters
        /// and deletes the profile file. Example: with three profiles and row 3 current, deleting
        /// row 2 gives Profile_2 row 3's name and gives Profile_3 the value of the absent
        /// Profile_4. Row 3's grid is then cleared, the current index becomes 2 and "All" becomes
        /// 2.
        /// </summary>
        private void Button_Profile_Dele_Click(object sender, RoutedEventArgs e)
        {
            string[] sArray = ((Button)sender).Name.Split('_');

            if (sArray.Length >= 4)
            {
                rowIndex = Convert.ToInt32(sArray[3]);

                INI ini = new INI("ProfileIndex.cfg");
                // The field is refreshed from the file because Profile_Was_Changed and other
                // writers may have changed the stored index.
                CurrentProfileIndex = Convert.ToInt32(ini.IniReadValue("CurrentProfileIndex", "Index"));
                // Saved before the shift overwrites this key; Delete_Profile uses it at the end.
                oldFileName = ini.IniReadValue("FileName", "Profile_" + rowIndex);

                if (rowIndex == Convert.ToInt32(ini.IniReadValue("CurrentProfileIndex", "Index")))
                {
                    // Deleting the current profile leaves no profile current; the field is then
                    // read back from the file as 0.
                    ini.IniWriteValue("CurrentProfileIndex", "Index", "0");

                    // Only the backgrounds of the first five rows are cleared here.
                    gr_profile_position1.Background = Brushes.Transparent;
                    gr_profile_position2.Background = Brushes.Transparent;
                    gr_profile_position3.Background = Brushes.Transparent;
                    gr_profile_position4.Background = Brushes.Transparent;
                    gr_profile_position5.Background = Brushes.Transparent;

                    CurrentProfileIndex = Convert.ToInt32(ini.IniReadValue("CurrentProfileIndex", "Index"));
                }
                else if (rowIndex < CurrentProfileIndex)
                {
                    // A row above the current one is removed, so the current profile moves up one
                    // row; for example, current 4 with row 2 deleted becomes 3. The file is
                    // updated to match.
                    CurrentProfileIndex -= 1;
                    ini.IniWriteValue("CurrentProfileIndex", "Index", CurrentProfileIndex.ToString());
                }

                // Each pass copies key i+1 into key i. The last pass copies from key
                // total_profiles + 1, which no code here writes, and redraws that row before it is
                // cleared below.
                for (int i = rowIndex; i <= total_profiles; i++)
                {
                    tempFileName = ini.IniReadValue("FileName", "Profile_" + (i + 1));
                    ini.IniWriteValue("FileName", "Profile_" + i, tempFileName);

                    // UpdateUI_Modify_Filename redraws row rowIndex with the shifted name in
                    // tempFileName and the adjusted highlight.
                    this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateUI_Modify_Filename));

                    // On every pass but the last, rowIndex moves on. On the last pass i equals
                    // total_profiles, and the chain below clears that row's grid, leaving one
                    // fewer visible row.
                    if (i < total_profiles)
                    {
                        rowIndex += 1;
                    }
                    else if (i == 1)
                    {
                        gr_profile_position1.Children.Clear();
                    }
                    else if (i == 2)
                    {
                        gr_profile_position2.Children.Clear();
                    }
                    else if (i == 3)
                    {
                        gr_profile_position3.Children.Clear();
                    }
                    else if (i == 4)
                    {
                        gr_profile_position4.Children.Clear();
                    }
                    else if (i == 5)
                    {
                        gr_profile_position5.Children.Clear();
                    }
                    else if (i == 6)
                    {
                        gr_profile_position6.Children.Clear();
                    }
                    else if (i == 7)
                    {
                        gr_profile_position7.Children.Clear();
                    }
                    else if (i == 8)
                    {
                        gr_profile_position8.Children.Clear();
                    }
                    else if (i == 9)
                    {
                        gr_profile_position9.Children.Clear();
                    }
                    else if (i == 10)
                    {
                        gr_profile_position10.Children.Clear();
                    }
                }

                // The counters follow the single removed row, and index_AddRow moves the add
                // button up one grid row.
                total_profiles -= 1;
                createdCount_profiles -= 1;
                index_AddRow -= 1;

                Delete_Profile();

                // With fewer than ten rows the add button shows again; for example, after a delete
                // from a full list index_AddRow drops from 12 to 11.
                if (index_AddRow < 12)
                {
                    gr_AddProfile.Visibility = Visibility.Visible;
                }
                Grid.SetRow(gr_AddProfile, index_AddRow);

                // "All" is rewritten with the lowered count so the next walk over the keys visits
                // one fewer.
                ini.IniWriteValue("CurrentProfileIndex", "All", total_profiles.ToString());
            }
        }
        /// <summary>
        /// Deletes oldFileName.cfg from the profile folder if it exists; an exception from the
        /// delete is swallowed and the file stays.
        /// </summary>
        private void Delete_Profile()
        {
            // Profiles live in a fixed folder under the machine-wide application data directory.
            // Several methods build the same path, so all copies must match.
            string dirPath = string.Format("{0}\\Fennetro Fury\\DalriLio\\Profile\\", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));

            if (Check_File_Exists(oldFileName))
            {
                try
                {
                    System.IO.File.Delete(dirPath + oldFileName + ".cfg");
                }
                catch { }
            }
        }
        /// <summary>
        /// Opens the rename box over the clicked row, filled with the row's stored name and fully
        /// selected so typing replaces it. The row number goes into rowIndex, which
        /// Change_Profile_FileName reads when Enter commits.
        /// </summary>
        private void Button_Profile_Modify_Click(object sender, RoutedEventArgs e)
        {
            string[] sArray = ((Button)sender).Name.Split('_');

            INI ini = new INI("ProfileIndex.cfg");
            if (sArray.Length >= 4)
            {
                rowIndex = Convert.ToInt32(sArray[3]);
                TextBox_Modify_Profile_FileName.Visibility = Visibility.Visible;

                // The box style matches the row's highlight, judged by the Index stored in the
                // file.
                CurrentProfileIndex = Convert.ToInt32(ini.IniReadValue("CurrentProfileIndex", "Index"));
                if (rowIndex == CurrentProfileIndex)
                {
                    TextBox_Modify_Profile_FileName.Style = (Style)this.FindResource("style_tbx_current_choose_Profile");
                }
                else
                {
                    TextBox_Modify_Profile_FileName.Style = (Style)this.FindResource("style_tbx_choose_Profile");
                }

                TextBox_Modify_Profile_FileName.Text = ini.IniReadValue("FileName", "Profile_" + sArray[3]);

                TextBox_Modify_Profile_FileName.Select(0, TextBox_Modify_Profile_FileName.Text.Length);
                TextBox_Modify_Profile_FileName.Focus();

                // Moves the box to grid row rowIndex + 1.
                Grid.SetRow(TextBox_Modify_Profile_FileName, rowIndex + 1);
            }
        }
        /// <summary>
        /// Filters typing in the rename box and commits on Enter. A character is rejected when its
        /// code is below 48 ('0') or between 58 and 64 (':' through '@'). So '-' (45) and '.' (46)
        /// are refused, while digits, letters and characters such as '_' (95) pass. Text of more
        /// than one character arriving at once is refused.
        /// </summary>
        private void tb_Modify_Profile_FileName_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Empty text and Enter skip the filter. Because the length test runs first and
            // short-circuits, char.Parse only ever receives a single character.
            if (e.Text != "" && e.Text != "\r")
            {
                if (e.Text.Length > 1 || (char.Parse(e.Text) < 48 || (char.Parse(e.Text) < 65 && char.Parse(e.Text) > 57)))
                {
                    e.Handled = true;
                    return;
                }
            }
            if (e.Text == "\r")
            {
                (sender as TextBox).MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                // Hides the box, renames the file and index entry, then redraws row rowIndex with
                // whatever Change_Profile_FileName left in tempFileName: the new name, the
                // suffixed name or the old name.
                TextBox_Modify_Profile_FileName.Visibility = Visibility.Collapsed;

                Change_Profile_FileName();

                e.Handled = false;
                this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateUI_Modify_Filename));
            }
        }
        /// <summary>
        /// Blocks paste so text cannot get past the character filter above.
        /// </summary>
        private void tb_Modify_Profile_FileName_PreviewExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Command == ApplicationCommands.Paste)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Renames the profile file of row rowIndex to the text in the box and stores the new name
        /// in the index. An empty box keeps the old name. If a file with the new name already
        /// exists, "_" plus minutes, seconds and tenths is appended; for example, "Work" at 12:34.5
        /// becomes "Work_12-34-5". A failed move logs and falls back to the old name, and a missing
        /// old file only logs.
        /// </summary>
        private void Change_Profile_FileName()
        {
            string dirPath = string.Format("{0}\\Fennetro Fury\\DalriLio\\Profile\\", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));

            INI ini = new INI("ProfileIndex.cfg");
            oldFileName = ini.IniReadValue("FileName", "Profile_" + rowIndex);
            tempFileName = TextBox_Modify_Profile_FileName.Text;

            // tempFileName is set back to the old name so the redraw that follows shows it
            // unchanged.
            if (tempFileName == "")
            {
                tempFileName = oldFileName;
                return;
            }

            if (Check_File_Exists(oldFileName))
            {
                if (Check_File_Exists(tempFileName))
                {
                    Log.RecordLogWriter("The file name: " + tempFileName + " has exists.", true);

                    tempFileName = tempFileName + "_" + DateTime.Now.ToString("mm-ss-f");

                    try
                    {
                        System.IO.File.Move(dirPath + oldFileName + ".cfg", dirPath + tempFileName + ".cfg");
                    }
                    catch
                    {
                        Log.RecordLogWriter("Change file name of profile fail", true);
                        tempFileName = oldFileName;
                    }
                }
                else
                {
                    try
                    {
                        System.IO.File.Move(dirPath + oldFileName + ".cfg", dirPath + tempFileName + ".cfg");
                    }
                    catch
                    {
                        Log.RecordLogWriter("Change file name of profile fail", true);
                        tempFileName = oldFileName;
                    }
                }
                // The index entry is written as long as the old file existed; after a failed move
                // it keeps the old name.
                ini.IniWriteValue("FileName", "Profile_" + rowIndex, tempFileName);
            }
            else
            {
                Log.RecordLogWriter("Change file name of profile fail, because the old file is not exists.", true);
            }
        }
        /// <summary>
        /// Resets the visible list to empty. It clears the first five rows and their highlight,
        /// then moves the add button to index_AddRow, which the caller has reset to 2.
        /// </summary>
        private void UpdateUI_Profile_DefaultRow()
        {
            gr_profile_position1.Children.Clear();
            gr_profile_position2.Children.Clear();
            gr_profile_position3.Children.Clear();
            gr_profile_position4.Children.Clear();
            gr_profile_position5.Children.Clear();

            gr_profile_position1.Background = Brushes.Transparent;
            gr_profile_position2.Background = Brushes.Transparent;
            gr_profile_position3.Background = Brushes.Transparent;
            gr_profile_position4.Background = Brushes.Transparent;
            gr_profile_position5.Background = Brushes.Transparent;

            Grid.SetRow(gr_AddProfile, index_AddRow);
        }
        /// <summary>
        /// Redraws one profile row, number rowIndex, with tempFileName as its text and fresh
        /// buttons, highlighted when it equals CurrentProfileIndex. Callers set both fields first,
        /// and loops that redraw every row advance rowIndex between calls. When no profile is
        /// current, every row background is cleared, including rows this call did not touch.
        /// </summary>
        private void UpdateUI_Modify_Filename()
        {
            TextBlock tb_displayName = new TextBlock();

            // The names carry the row number so the click handlers can recover it.
            tb_displayName.Name = "tb_Profile_displayName_" + rowIndex.ToString();
            if (CurrentProfileIndex == rowIndex)
            {
                tb_displayName.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
            }
            else
            {
                tb_displayName.Style = (Style)this.FindResource("style_tb_choose_Profile");
            }
            tb_displayName.Text = tempFileName;

            Button bt_Edit = new Button();
            bt_Edit.Name = "bt_Profile_edit_" + rowIndex.ToString();
            bt_Edit.Style = (Style)this.FindResource("style_bt_choose_Profile_edit");
            bt_Edit.Click += new RoutedEventHandler(Button_Profile_Modify_Click);

            Button bt_save = new Button();
            bt_save.Name = "bt_Profile_save_" + rowIndex.ToString();
            bt_save.Style = (Style)this.FindResource("style_bt_choose_Profile_save");
            bt_save.Click += new RoutedEventHandler(Button_Profile_Save_Click);

            Button bt_dele = new Button();
            bt_dele.Name = "bt_Profile_delete_" + rowIndex.ToString();
            bt_dele.Style = (Style)this.FindResource("style_bt_choose_Profile_delete");
            bt_dele.Click += new RoutedEventHandler(Button_Profile_Dele_Click);

            Button bt_apply = new Button();
            bt_apply.Name = "bt_Profile_apply_" + rowIndex.ToString();
            bt_apply.Style = (Style)this.FindResource("style_bt_choose_Profile_apply");
            bt_apply.Click += new RoutedEventHandler(Button_Profile_Apply_Click);

            // Each branch first clears its row's grid, so the old controls are replaced rather
            // than stacked.
            if (rowIndex == 1)
            {
                gr_profile_position1.Children.Clear();
                if (CurrentProfileIndex == rowIndex)
                {
                    gr_profile_position1.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position1.Background = Brushes.Transparent;
                }
                gr_profile_position1.Children.Add(tb_displayName);
                gr_profile_position1.Children.Add(bt_Edit);
                gr_profile_position1.Children.Add(bt_save);
                gr_profile_position1.Children.Add(bt_dele);
                gr_profile_position1.Children.Add(bt_apply);
            }
            else if (rowIndex == 2)
            {
                gr_profile_position2.Children.Clear();
                if (CurrentProfileIndex == rowIndex)
                {
                    gr_profile_position2.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position2.Background = Brushes.Transparent;
                }
                gr_profile_position2.Children.Add(tb_displayName);
                gr_profile_position2.Children.Add(bt_Edit);
                gr_profile_position2.Children.Add(bt_save);
                gr_profile_position2.Children.Add(bt_dele);
                gr_profile_position2.Children.Add(bt_apply);
            }
            else if (rowIndex == 3)
            {
                gr_profile_position3.Children.Clear();
                if (CurrentProfileIndex == rowIndex)
                {
                    gr_profile_position3.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position3.Background = Brushes.Transparent;
                }
                gr_profile_position3.Children.Add(tb_displayName);
                gr_profile_position3.Children.Add(bt_Edit);
                gr_profile_position3.Children.Add(bt_save);
                gr_profile_position3.Children.Add(bt_dele);
                gr_profile_position3.Children.Add(bt_apply);
            }
            else if (rowIndex == 4)
            {
                gr_profile_position4.Children.Clear();
                if (CurrentProfileIndex == rowIndex)
                {
                    gr_profile_position4.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position4.Background = Brushes.Transparent;
                }
                gr_profile_position4.Children.Add(tb_displayName);
                gr_profile_position4.Children.Add(bt_Edit);
                gr_profile_position4.Children.Add(bt_save);
                gr_profile_position4.Children.Add(bt_dele);
                gr_profile_position4.Children.Add(bt_apply);
            }
            else if (rowIndex == 5)
            {
                gr_profile_position5.Children.Clear();
                if (CurrentProfileIndex == rowIndex)
                {
                    gr_profile_position5.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position5.Background = Brushes.Transparent;
                }
                gr_profile_position5.Children.Add(tb_displayName);
                gr_profile_position5.Children.Add(bt_Edit);
                gr_profile_position5.Children.Add(bt_save);
                gr_profile_position5.Children.Add(bt_dele);
                gr_profile_position5.Children.Add(bt_apply);
            }
            else if (rowIndex == 6)
            {
                gr_profile_position6.Children.Clear();
                if (CurrentProfileIndex == rowIndex)
                {
                    gr_profile_position6.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position6.Background = Brushes.Transparent;
                }
                gr_profile_position6.Children.Add(tb_displayName);
                gr_profile_position6.Children.Add(bt_Edit);
                gr_profile_position6.Children.Add(bt_save);
                gr_profile_position6.Children.Add(bt_dele);
                gr_profile_position6.Children.Add(bt_apply);
            }
            else if (rowIndex == 7)
            {
                gr_profile_position7.Children.Clear();
                if (CurrentProfileIndex == rowIndex)
                {
                    gr_profile_position7.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position7.Background = Brushes.Transparent;
                }
                gr_profile_position7.Children.Add(tb_displayName);
                gr_profile_position7.Children.Add(bt_Edit);
                gr_profile_position7.Children.Add(bt_save);
                gr_profile_position7.Children.Add(bt_dele);
                gr_profile_position7.Children.Add(bt_apply);
            }
            else if (rowIndex == 8)
            {
                gr_profile_position8.Children.Clear();
                if (CurrentProfileIndex == rowIndex)
                {
                    gr_profile_position8.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position8.Background = Brushes.Transparent;
                }
                gr_profile_position8.Children.Add(tb_displayName);
                gr_profile_position8.Children.Add(bt_Edit);
                gr_profile_position8.Children.Add(bt_save);
                gr_profile_position8.Children.Add(bt_dele);
                gr_profile_position8.Children.Add(bt_apply);
            }
            else if (rowIndex == 9)
            {
                gr_profile_position9.Children.Clear();
                if (CurrentProfileIndex == rowIndex)
                {
                    gr_profile_position9.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position9.Background = Brushes.Transparent;
                }
                gr_profile_position9.Children.Add(tb_displayName);
                gr_profile_position9.Children.Add(bt_Edit);
                gr_profile_position9.Children.Add(bt_save);
                gr_profile_position9.Children.Add(bt_dele);
                gr_profile_position9.Children.Add(bt_apply);
            }
            else if (rowIndex == 10)
            {
                gr_profile_position10.Children.Clear();
                if (CurrentProfileIndex == rowIndex)
                {
                    gr_profile_position10.Background = new SolidColorBrush(System.Windows.Media.Color.FromRgb(80, 138, 255));
                }
                else
                {
                    gr_profile_position10.Background = Brushes.Transparent;
                }
                gr_profile_position10.Children.Add(tb_displayName);
                gr_profile_position10.Children.Add(bt_Edit);
                gr_profile_position10.Children.Add(bt_save);
                gr_profile_position10.Children.Add(bt_dele);
                gr_profile_position10.Children.Add(bt_apply);
            }

            if (CurrentProfileIndex == 0)
            {
                gr_profile_position1.Background = Brushes.Transparent;
                gr_profile_position2.Background = Brushes.Transparent;
                gr_profile_position3.Background = Brushes.Transparent;
                gr_profile_position4.Background = Brushes.Transparent;
                gr_profile_position5.Background = Brushes.Transparent;
                gr_profile_position6.Background = Brushes.Transparent;
                gr_profile_position7.Background = Brushes.Transparent;
                gr_profile_position8.Background = Brushes.Transparent;
                gr_profile_position9.Background = Brushes.Transparent;
                gr_profile_position10.Background = Brushes.Transparent;
            }
        }
        /// <summary>
        /// Builds or refreshes the profile list when the panel opens. The first open compacts
        /// ProfileIndex.cfg: it walks Profile_1..Profile_All, drops entries whose file is gone,
        /// moves the rest to consecutive keys and builds one row for each. It then remaps the
        /// current index and sets "All" to the number of rows built. Later opens only redraw the
        /// rows when the highlight may be stale, or start a new empty index if the file has
        /// disappeared.
        /// </summary>
        private void UpdateUI_Profile()
        {
            if (flag_First_Load_Profile)
            {
                string dirPath = string.Format("{0}\\Fennetro Fury\\DalriLio\\Profile\\", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));

                try
                {
                    if (System.IO.File.Exists(dirPath + "ProfileIndex.cfg") == true)
                    {
                        INI ini = new INI("ProfileIndex.cfg");
                        // A missing or empty "All" leaves the list unbuilt on this first open, yet
                        // the flag below is still cleared.
                        if (ini.IniReadValue("CurrentProfileIndex", "All") != "" && ini.IniReadValue("CurrentProfileIndex", "All") != null)
                        {
                            total_profiles = Convert.ToInt32(ini.IniReadValue("CurrentProfileIndex", "All"));
                            CurrentProfileIndex = Convert.ToInt32(ini.IniReadValue("CurrentProfileIndex", "Index"));
                            int storedIndex = CurrentProfileIndex;
                            // The stored index is set aside and zeroed in the file. It is restored
                            // only if its profile survives, and then with its new row number.
                            CurrentProfileIndex = 0;
                            ini.IniWriteValue("CurrentProfileIndex", "Index", CurrentProfileIndex.ToString());

                            for (int i = 0; i < total_profiles; i++)
                            {
                                // Entries whose file is gone are blanked, so they are skipped on
                                // later loads. The remaining entries move up so their keys match
                                // the consecutive row numbers.
                                if (ini.IniReadValue("FileName", "Profile_" + (i + 1)) != "")
                                {
                                    tempFileName = ini.IniReadValue("FileName", "Profile_" + (i + 1));
                                    if (Check_File_Exists(tempFileName) == true)
                                    {
                                        // The old key is blanked before the name is written to the
                                        // new key. While nothing has been dropped the two keys are
                                        // the same, so the second write restores the entry.
                                        // Example: entries A, B (file missing) and C, with C
                                        // current. A stays at 1, B's key is blanked, C moves from
                                        // 3 to 2 and the current index becomes 2.
                                        ini.IniWriteValue("FileName", "Profile_" + (i + 1), null);
                                        ini.IniWriteValue("FileName", "Profile_" + (createdCount_profiles + 1), tempFileName);
                                        if ((i + 1) == storedIndex)
                                        {
                                            CurrentProfileIndex = createdCount_profiles + 1;
                                            // Written before AddProfileInRow because that method
                                            // styles the row from the stored Index.
                                            ini.IniWriteValue("CurrentProfileIndex", "Index", CurrentProfileIndex.ToString());
                                        }
                                        AddProfileInRow();

                                        if ((i + 1) == storedIndex)
                                        {
                                            // A current profile saved for a different number of
                                            // modules loses its current mark in the field and the
                                            // file; its row stays in the list.
                                            int profile_LED_DeviceCount = Convert.ToInt32(new INI(tempFileName + ".cfg").IniReadValue("LEDInfo", "DeviceCount"));
                                            if (profile_LED_DeviceCount != DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count)
                                            {
                                                ini.IniWriteValue("CurrentProfileIndex", "Index", "0");
                                                CurrentProfileIndex = Convert.ToInt32(ini.IniReadValue("CurrentProfileIndex", "Index"));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        ini.IniWriteValue("FileName", "Profile_" + (i + 1), null);
                                    }
                                }
                            }
                            // After compaction the count equals the number of rows built, so later
                            // deletes and applies walk only valid keys.
                            total_profiles = createdCount_profiles;
                            ini.IniWriteValue("CurrentProfileIndex", "All", total_profiles.ToString());
                        }
                    }
                    else
                    {
                        Log.RecordLogWriter("[Profile] >> the ProfileIndex.cfg is not exist. Create a new one.");
                        SaveProfile_Device();
                    }
                }
                catch { }

                // Cleared even after an exception, so compaction runs at most once per control
                // instance.
                flag_First_Load_Profile = false;
            }
            else
            {
                INI ini = new INI("ProfileIndex.cfg");

                if (Check_File_Exists("ProfileIndex"))
                {
                    int value = Convert.ToInt32(ini.IniReadValue("CurrentProfileIndex", "Index"));
                    // Rows are redrawn when the field disagrees with the file or no profile is
                    // current, for example after a settings change reset both to 0. Otherwise the
                    // built rows stay as they are.
                    if (CurrentProfileIndex != value || CurrentProfileIndex == 0)
                    {
                        rowIndex = 1;
                        for (int i = rowIndex; i <= total_profiles; i++)
                        {
                            tempFileName = ini.IniReadValue("FileName", "Profile_" + i);
                            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateUI_Modify_Filename));

                            if (i < total_profiles)
                            {
                                rowIndex += 1;
                            }
                        }
                    }
                }
                else
                {
                    // The index file was removed since the last open. All counters return to their
                    // empty-list values before a new index file is written.
                    total_profiles = 0;
                    CurrentProfileIndex = 0;
                    tempFileName = "";
                    createdCount_profiles = 0;
                    rowIndex = 0;
                    index_AddRow = 2;
                    oldFileName = "";

                    this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateUI_Profile_DefaultRow));

                    SaveProfile_Device();
                }
            }
        }
        /// <summary>
        /// Checks for &lt;fileName&gt;.cfg in the profile folder; callers pass names without the
        /// extension.
        /// </summary>
        private bool Check_File_Exists(string fileName)
        {
            string dirPath = string.Format("{0}\\Fennetro Fury\\DalriLio\\Profile\\", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));

            if (System.IO.File.Exists(dirPath + fileName + ".cfg") == false)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes ProfileIndex.cfg and, when there is a name or at least one profile, the profile
        /// file tempFileName.cfg. That file gets the toggle states, module count, mode, option,
        /// speed, brightness, darkness and colours. The work is queued with BeginInvoke, so the
        /// fields are read when the dispatcher runs it, not at the call.
        /// </summary>
        public void SaveProfile_Device()
        {
            Log.RecordLogWriter("[Profile] >> Creat the current profile info.");

            try
            {
                System.Windows.Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    try
                    {
                    INI ini = new INI("ProfileIndex.cfg");

                    // The count and current index are written on every run, even when no profile
                    // file is written.
                    ini.IniWriteValue("CurrentProfileIndex", "All", total_profiles.ToString());
                    ini.IniWriteValue("CurrentProfileIndex", "Index", CurrentProfileIndex.ToString());

                    if (tempFileName != "" || total_profiles != 0)
                    {
                        // Registers the name under the row's key, then switches to the profile's
                        // own file for the settings.
                        ini.IniWriteValue("FileName", "Profile_" + rowIndex, tempFileName);
                        ini = new INI(tempFileName + ".cfg");

                        // Both toggles are stored inverted: a checked LED toggle is saved as
                        // "Off", and so is a checked keep box. LoadProfile_Device reverses the
                        // same mapping, so the two must change together.
                        ini.IniWriteValue("UISetting", "LEDEffect", Button_LEDlightOnOff.IsChecked.Value ? "Off" : "On");
                        ini.IniWriteValue("UISetting", "KeepStartup", DataCenter._MainWindow.cb_keep_status.IsChecked.Value ? "Off" : "On");

                        ini.IniWriteValue("LEDInfo", "ProductName", sProductName);
                        // LoadProfile_Device applies a profile only when this count equals the
                        // number of modules detected at load time.
                        ini.IniWriteValue("LEDInfo", "DeviceCount", DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count.ToString());

                        ini.IniWriteValue("LEDSetting", "Mode", sMode);
                        ini.IniWriteValue("LEDSetting", "Option", sOption);
                        ini.IniWriteValue("LEDSetting", "Speed", speedValue.ToString());
                        // LoadProfile_Device reads "Birghtness" with exactly this spelling;
                        // changing one side without the other loses brightness.
                        ini.IniWriteValue("LEDSetting", "Birghtness", brightnessValue.ToString());
                        ini.IniWriteValue("LEDSetting", "Darkness", darknessValue.ToString());

                        if (sOption == "DefaultColor")
                        {
                            // Default colours store empty strings in section 0.
                            ini.IniWriteValue("ColorSetting_0", "ColorR_0", "");
                            ini.IniWriteValue("ColorSetting_0", "ColorG_0", "");
                            ini.IniWriteValue("ColorSetting_0", "ColorB_0", "");
                        }
                        else if (sOption == "OneColor")
                        {
                            // One colour stores only section ColorSetting_0, keys ColorR_0,
                            // ColorG_0 and ColorB_0, taken from the palette rather than from
                            // _DRAM_colors.
                            string ColorR_0 = ColorPalette.GetCurrentRGB[0].ToString();
                            string ColorG_0 = ColorPalette.GetCurrentRGB[1].ToString();
                            string ColorB_0 = ColorPalette.GetCurrentRGB[2].ToString();

                            ini.IniWriteValue("ColorSetting_0", "ColorR_0", ColorR_0);
                            ini.IniWriteValue("ColorSetting_0", "ColorG_0", ColorG_0);
                            ini.IniWriteValue("ColorSetting_0", "ColorB_0", ColorB_0);
                        }
                        else if (sOption == "FiveColor")
                        {
                            int valueAMD = 0; int valueAMD_next = 0, vTemp = 0;
                            int Check_AMD_value = 0;

                            bool bCheckAMD = false; int Check_AMD_index = 0;

                            // Up to four modules: each pass writes one section ColorSetting_<n>
                            // with five colours, where n is a slot number read from the module key
                            // after '_'. When two adjacent keys descend, their numbers are
                            // exchanged so sections are written in ascending slot order. This
                            // matches _DRAM_colors entries built in ascending order. Example: for
                            // keys numbered 1 then 0, pass 0 writes ColorSetting_0 from entry 0
                            // and pass 1 writes ColorSetting_1 from entry 1.
                            if (DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count <= 4)
                            {
                                for (int i = 0; i < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i++)
                                {
                                    // The pass after an exchange takes the larger number kept in
                                    // vTemp.
                                    if (bCheckAMD == true)
                                    {
                                        valueAMD = vTemp;
                                        bCheckAMD = false;
                                    }
                                    else
                                    {
                                        string[] sArray_DRAM_key0 = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Key.Split('_');
                                        if (sArray_DRAM_key0.Length >= 2)
                                        {
                                            valueAMD = Convert.ToInt32(sArray_DRAM_key0[1]);
                                        }
                                        else
                                        {
                                            // A key without '_' falls back to its position in the
                                            // list.
                                            valueAMD = i;
                                        }
                                    }

                                    if (i + 1 < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count)
                                    {
                                        string[] sArray_DRAM_key1 = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i + 1).Key.Split('_');
                                        if (sArray_DRAM_key1.Length >= 2)
                                        {
                                            valueAMD_next = Convert.ToInt32(sArray_DRAM_key1[1]);
                                        }
                                    }

                                    // Check_AMD_value is the key number at Check_AMD_index. That
                                    // index is a cursor that advances whenever a pass's number
                                    // reaches it, and it picks the entry to use after an exchange.
                                    if (DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(Check_AMD_index).Key != null)
                                    {
                                        string[] sArray_DRAM_key_AMD = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(Check_AMD_index).Key.Split('_');
                                        if (sArray_DRAM_key_AMD.Length >= 2)
                                        {
                                            Check_AMD_value = Convert.ToInt32(sArray_DRAM_key_AMD[1]);
                                        }
                                    }


                                    if (valueAMD > valueAMD_next)
                                    {
                                        bCheckAMD = true;
                                        vTemp = valueAMD;
                                        valueAMD = valueAMD_next;
                                        valueAMD_next = vTemp;
                                    }

                                    // colorIndex normally equals the pass number; it takes the
                                    // cursor position only when an exchange happened and the
                                    // number matches the cursor.
                                    int colorIndex = i;
                                    if (valueAMD == Check_AMD_value)
                                    {
                                        if (bCheckAMD == true)
                                        {
                                            colorIndex = Check_AMD_index;
                                        }
                                        if (Check_AMD_index + 1 < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count)
                                        {
                                            Check_AMD_index++;
                                        }
                                    }

                                    for (int k = 0; k < 5; k++)
                                    {
                                        string ColorR_0 = "ColorR_" + k;
                                        string ColorG_0 = "ColorG_" + k;
                                        string ColorB_0 = "ColorB_" + k;

                                        // Each stored channel goes through Convert.ToInt32; an
                                        // entry with fewer than five triples throws, and the catch
                                        // below logs it.
                                        int valueR = Convert.ToInt32(_DRAM_colors.ElementAt(colorIndex).Value.colors.ElementAt(k).ElementAt(0));
                                        int valueG = Convert.ToInt32(_DRAM_colors.ElementAt(colorIndex).Value.colors.ElementAt(k).ElementAt(1));
                                        int valueB = Convert.ToInt32(_DRAM_colors.ElementAt(colorIndex).Value.colors.ElementAt(k).ElementAt(2));

                                        ini.IniWriteValue("ColorSetting_" + valueAMD, ColorR_0, valueR.ToString());
                                        ini.IniWriteValue("ColorSetting_" + valueAMD, ColorG_0, valueG.ToString());
                                        ini.IniWriteValue("ColorSetting_" + valueAMD, ColorB_0, valueB.ToString());
                                    }
                                }
                            }
                            else
                            {
                                // With more than four modules only sections 0..3 are written, from
                                // the first four entries by position.
                                for (int j = 0; j < 4; j++)
                                {
                                    for (int k = 0; k < 5; k++)
                                    {
                                        string ColorR_0 = "ColorR_" + k;
                                        string ColorG_0 = "ColorG_" + k;
                                        string ColorB_0 = "ColorB_" + k;

                                        int valueR = Convert.ToInt32(_DRAM_colors.ElementAt(j).Value.colors.ElementAt(k).ElementAt(0));
                                        int valueG = Convert.ToInt32(_DRAM_colors.ElementAt(j).Value.colors.ElementAt(k).ElementAt(1));
                                        int valueB = Convert.ToInt32(_DRAM_colors.ElementAt(j).Value.colors.ElementAt(k).ElementAt(2));

                                        ini.IniWriteValue("ColorSetting_" + j, ColorR_0, valueR.ToString());
                                        ini.IniWriteValue("ColorSetting_" + j, ColorG_0, valueG.ToString());
                                        ini.IniWriteValue("ColorSetting_" + j, ColorB_0, valueB.ToString());
                                    }
                                }
                            }

                        }
                        // Cleared after writing, so each save needs the name set again.
                        tempFileName = "";
                    }
                    }
                    catch (Exception ex)
                    {
                        // Errors inside the queued work are logged here; the outer catch covers
                        // only the queuing itself.
                        Log.RecordLogWriter(ex.ToString(), true);
                    }
                }));

            }
            catch (Exception ex)
            {
                Log.RecordLogWriter(ex.ToString(), true);
            }
        }
        /// <summary>
        /// Applies the profile file tempFileName.cfg. It restores the two toggles, then, if the
        /// saved module count matches the detected one, restores mode, option, speed, brightness,
        /// darkness and the colour table, redraws and sends. Any exception, such as an unparsable
        /// number, is logged and stops the load at that point.
        /// </summary>
        public void LoadProfile_Device()
        {
            string Profile_Path = string.Format("{0}\\Fennetro Fury\\DalriLio\\Profile\\", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));

            try
            {
                // A missing file only logs; the current settings stay as they are.
                if (System.IO.File.Exists(Profile_Path + tempFileName + ".cfg") == false)
                {
                    Log.RecordLogWriter("[Profile] Not found the profile: Setting_" + CurrentProfileIndex.ToString() + "=" + tempFileName, true);
                    return;
                }
                else
                {
                    Log.RecordLogWriter("[Profile] Found the profile: Setting_" + CurrentProfileIndex.ToString() + "=" + tempFileName);
                }

                INI ini = new INI(tempFileName + ".cfg");
                if (ini.IniReadValue("UISetting", "LEDEffect") != null)
                {
                    // "On" unchecks and "Off" checks, the reverse of the mapping
                    // SaveProfile_Device writes.
                    if (ini.IniReadValue("UISetting", "LEDEffect") == "On")
                    {
                        Button_LEDlightOnOff.IsChecked = false;
                    }
                    else if (ini.IniReadValue("UISetting", "LEDEffect") == "Off")
                    {
                        Button_LEDlightOnOff.IsChecked = true;
                    }
                    else
                    {
                        Log.RecordLogWriter("The setting of LEDlightOnOff format is wrong", true);
                    }
                }
                else
                {
                    Log.RecordLogWriter("The setting of LEDlightOnOff is null.", true);
                }

                if (ini.IniReadValue("UISetting", "KeepStartup") != null)
                {
                    if (ini.IniReadValue("UISetting", "KeepStartup") == "On")
                    {
                        DataCenter._MainWindow.cb_keep_status.IsChecked = false;
                    }
                    else if (ini.IniReadValue("UISetting", "KeepStartup") == "Off")
                    {
                        DataCenter._MainWindow.cb_keep_status.IsChecked = true;
                    }
                    else
                    {
                        Log.RecordLogWriter("The setting of KeepStartup format is wrong", true);
                    }
                }
                else
                {
                    Log.RecordLogWriter("The setting of KeepStartup is null.", true);
                }

                if (ini.IniReadValue("LEDInfo", "DeviceCount") != null)
                {
                    // The profile's effect and colours apply only for the same module count;
                    // otherwise only the toggles above have changed.
                    if (Convert.ToInt32(ini.IniReadValue("LEDInfo", "DeviceCount")) == DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count)
                    {
                        sMode = ini.IniReadValue("LEDSetting", "Mode");
                        sOption = ini.IniReadValue("LEDSetting", "Option");

                        // Convert.ToInt16 results widen into the int fields; a value outside the
                        // Int16 range throws.
                        speedValue = Convert.ToInt16(ini.IniReadValue("LEDSetting", "Speed"));
                        brightnessValue = Convert.ToInt16(ini.IniReadValue("LEDSetting", "Birghtness"));
                        darknessValue = Convert.ToInt16(ini.IniReadValue("LEDSetting", "Darkness"));

                        string ColorR_0, ColorG_0, ColorB_0;
                        int valueR = 0, valueG = 0, valueB = 0;
                        // For DefaultColor no table is rebuilt, and the previous _DRAM_colors
                        // stays.
                        if (sOption == "OneColor")
                        {
                            _DRAM_colors = new Dictionary<string, DRAMCtrlColorObj>();
                            for (int i = 0; i < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i++)
                            {
                                ColorR_0 = "ColorR_" + i;
                                ColorG_0 = "ColorG_" + i;
                                ColorB_0 = "ColorB_" + i;

                                // Every module reads the single ColorSetting_0 section that
                                // SaveProfile_Device writes for one colour.
                                valueR = Convert.ToInt32(ini.IniReadValue("ColorSetting_0", "ColorR_0"));
                                valueG = Convert.ToInt32(ini.IniReadValue("ColorSetting_0", "ColorG_0"));
                                valueB = Convert.ToInt32(ini.IniReadValue("ColorSetting_0", "ColorB_0"));

                                // Five identical triples keep the table in the shape the
                                // five-colour code expects.
                                List<List<int>> device_colors = new List<List<int>> {
                                    new List<int>{ valueR, valueG, valueB },
                                    new List<int>{ valueR, valueG, valueB },
                                    new List<int>{ valueR, valueG, valueB },
                                    new List<int>{ valueR, valueG, valueB },
                                    new List<int>{ valueR, valueG, valueB }
                                };

                                string slotIndex = "slot_";
                                int _index = 0;
                                // The key is "slot_j" for the j equal to this module's index
                                // field, so a module whose index lies outside 0..Count-1 gets no
                                // entry.
                                for (int j = 0; j < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; j++)
                                {
                                    if (j == DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index)
                                    {
                                        slotIndex = "slot_" + j;
                                        _index = j;
                                        _DRAM_colors.Add(slotIndex, new DRAMCtrlColorObj(_index, device_colors));
                                    }
                                }
                            }

                            // The palette's text boxes show the restored colour.
                            ColorPalette.Text_ColorR.Text = valueR.ToString();
                            ColorPalette.Text_ColorG.Text = valueG.ToString();
                            ColorPalette.Text_ColorB.Text = valueB.ToString();
                        }
                        else if (sOption == "FiveColor")
                        {
                            _DRAM_colors = new Dictionary<string, DRAMCtrlColorObj>();

                            int valueAMD = 0, valueAMD_next = 0, vTemp = 0;

                            bool bCheckAMD = false; int Check_AMD_index = 0, Check_AMD_value = 0;

                            // Rebuilds the five-colour table with the same exchange walk as
                            // SaveProfile_Device, so section ColorSetting_<n> goes to key
                            // "slot_<n>" in ascending order.
                            for (int i = 0; i < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i++)
                            {
                                if (bCheckAMD == true)
                                {
                                    valueAMD = vTemp;
                                    bCheckAMD = false;
                                }
                                else
                                {
                                    string[] sArray_DRAM_key0 = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Key.Split('_');
                                    if (sArray_DRAM_key0.Length >= 2)
                                    {
                                        valueAMD = Convert.ToInt32(sArray_DRAM_key0[1]);
                                    }
                                    else
                                    {
                                        valueAMD = i;
                                    }
                                }

                                if (i + 1 < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count)
                                {
                                    string[] sArray_DRAM_key1 = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i + 1).Key.Split('_');
                                    if (sArray_DRAM_key1.Length >= 2)
                                    {
                                        valueAMD_next = Convert.ToInt32(sArray_DRAM_key1[1]);
                                    }
                                }

                                if (DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(Check_AMD_index).Key != null)
                                {
                                    string[] sArray_DRAM_key_AMD = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(Check_AMD_index).Key.Split('_');
                                    if (sArray_DRAM_key_AMD.Length >= 2)
                                    {
                                        Check_AMD_value = Convert.ToInt32(sArray_DRAM_key_AMD[1]);
                                    }
                                }

                                if (valueAMD > valueAMD_next)
                                {
                                    bCheckAMD = true;
                                    vTemp = valueAMD;
                                    valueAMD = valueAMD_next;
                                    valueAMD_next = vTemp;
                                }

                                if (valueAMD == Check_AMD_value)
                                {
                                    if (Check_AMD_index + 1 < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count)
                                        Check_AMD_index++;
                                }

                                string compareSlotIndex_Node1 = "slot_" + valueAMD;
                                string compareSlotIndex_Node2 = "ColorSetting_" + valueAMD;

                                List<List<int>> cmp_device_colors = new List<List<int>>();
                                for (int k = 0; k < 5; k++)
                                {
                                    ColorR_0 = "ColorR_" + k;
                                    ColorG_0 = "ColorG_" + k;
                                    ColorB_0 = "ColorB_" + k;

                                    // If the R value of a colour is missing or empty, that colour
                                    // becomes black (0, 0, 0) instead of failing; G and B are not
                                    // checked.
                                    if (ini.IniReadValue(compareSlotIndex_Node2, ColorR_0) != null && ini.IniReadValue(compareSlotIndex_Node2, ColorR_0) != "")
                                    {
                                        valueR = Convert.ToInt32(ini.IniReadValue(compareSlotIndex_Node2, ColorR_0));
                                        valueG = Convert.ToInt32(ini.IniReadValue(compareSlotIndex_Node2, ColorG_0));
                                        valueB = Convert.ToInt32(ini.IniReadValue(compareSlotIndex_Node2, ColorB_0));

                                        cmp_device_colors.Add(new List<int> { valueR, valueG, valueB });
                                    }
                                    else
                                    {
                                        cmp_device_colors.Add(new List<int> { 0, 0, 0 });
                                    }
                                }
                                // Adding a key that is already present throws, which ends the load
                                // through the catch.
                                _DRAM_colors.Add(compareSlotIndex_Node1, new DRAMCtrlColorObj(valueAMD, cmp_device_colors));
                            }
                        }

                        // The redraw comes first so the toggles and previews match the loaded
                        // state, then that state is sent.
                        this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
                        this.Send_Setting();
                    }
                    else
                    {
                        Log.RecordLogWriter("The device count is different.", true);
                    }
                }
            }
            catch (Exception e)
            {
                Log.RecordLogWriter("[Profile] LoadProfile_Device() catch. " + e, true);
            }
        }
        /// <summary>
        /// Leaving the rename box hides it without renaming; only Enter commits a rename.
        /// </summary>
        private void TextBox_Modify_Profile_FileName_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox_Modify_Profile_FileName.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Called after any manual setting change, because the settings no longer match a saved
        /// profile. The current index becomes 0 in both the field and the file, and the next panel
        /// open redraws the rows without a highlight.
        /// </summary>
        private void Profile_Was_Changed()
        {
            INI ini = new INI("ProfileIndex.cfg");
            CurrentProfileIndex = 0;
            ini.IniWriteValue("CurrentProfileIndex", "Index", CurrentProfileIndex.ToString());
        }
        /// <summary>
        /// Sets the option and mode toggles, palette, swatch area and slider groups to match
        /// sOption and sMode, for example after a profile load. It checks only the matching mode
        /// toggle, and rainbow is the only toggle explicitly unchecked first. Darkness is hidden
        /// first and shown again only for breath.
        /// </summary>
        public void CheckLEDStyle()
        {
            if (sOption == "DefaultColor")
            {
                Button_DefaultColor.IsChecked = true;
                Button_OneColor.IsChecked = false;
                Button_FiveColor.IsChecked = false;

                bPalette = false;
                this.ColorPaletteEnable(bPalette);

                Button_RandomColor.Visibility = Visibility.Collapsed;
                canMultiColors.Visibility = Visibility.Collapsed;
            }
            else if (sOption == "OneColor")
            {
                Button_DefaultColor.IsChecked = false;
                Button_OneColor.IsChecked = true;
                Button_FiveColor.IsChecked = false;

                bPalette = true;
                this.ColorPaletteEnable(bPalette);

                Button_RandomColor.Visibility = Visibility.Visible;
                canMultiColors.Visibility = Visibility.Collapsed;
            }
            else if (sOption == "FiveColor")
            {
                Button_DefaultColor.IsChecked = false;
                Button_OneColor.IsChecked = false;
                Button_FiveColor.IsChecked = true;

                bPalette = true;
                this.ColorPaletteEnable(bPalette);

                Button_RandomColor.Visibility = Visibility.Visible;
                canMultiColors.Visibility = Visibility.Visible;
            }

            Button_Rainbow.IsChecked = false;

            DarknessSettingOff();

            // Five colours are enabled for running, blink, double_blink and static_color outside
            // 8-DIMM mode, and disabled for breath, color_cycle, rainbow and meteor.
            if (sMode == "running")
            {
                Button_Running.IsChecked = true;
                Button_OneColor.IsEnabled = true;
                if (bIs8Dimm)
                {
                    Button_FiveColor.IsEnabled = false;
                }
                else
                {
                    Button_FiveColor.IsEnabled = true;
                }

                SpeedSettingOn();
                BrightnessSettingOn();
            }
            else if (sMode == "breath")
            {
                Button_Breath.IsChecked = true;
                Button_OneColor.IsEnabled = true;
                Button_FiveColor.IsEnabled = false;

                SpeedSettingOn();
                BrightnessSettingOn();
                DarknessSettingOn();
            }
            else if (sMode == "color_cycle")
            {
                Button_ColorCycle.IsChecked = true;
                Button_OneColor.IsEnabled = false;
                Button_FiveColor.IsEnabled = false;

                SpeedSettingOn();
                BrightnessSettingOn();
            }
            else if (sMode == "rainbow")
            {
                Button_Rainbow.IsChecked = true;
                Button_OneColor.IsEnabled = false;
                Button_FiveColor.IsEnabled = false;

                Button_Rainbow.IsChecked = true;
                SpeedSettingOn();
                BrightnessSettingOn();
            }
            else if (sMode == "blink")
            {
                Button_Blink.IsChecked = true;
                Button_OneColor.IsEnabled = true;
                if (bIs8Dimm)
                {
                    Button_FiveColor.IsEnabled = false;
                }
                else
                {
                    Button_FiveColor.IsEnabled = true;
                }

                SpeedSettingOn();
                BrightnessSettingOn();
            }
            else if (sMode == "double_blink")
            {
                Button_DoubleBlink.IsChecked = true;
                Button_OneColor.IsEnabled = true;
                if (bIs8Dimm)
                {
                    Button_FiveColor.IsEnabled = false;
                }
                else
                {
                    Button_FiveColor.IsEnabled = true;
                }
                SpeedSettingOn();
                BrightnessSettingOn();
            }
            else if (sMode == "meteor")
            {
                Button_Meteor.IsChecked = true;
                Button_OneColor.IsEnabled = true;
                Button_FiveColor.IsEnabled = false;

                SpeedSettingOn();
                BrightnessSettingOff();
            }
            else if (sMode == "static_color")
            {
                Button_Static.IsChecked = true;
                Button_OneColor.IsEnabled = true;
                // The 8-DIMM check that follows decides the final state.
                Button_FiveColor.IsEnabled = false;
                if (bIs8Dimm)
                {
                    Button_FiveColor.IsEnabled = false;
                }
                else
                {
                    Button_FiveColor.IsEnabled = true;
                }

                SpeedSettingOff();
                BrightnessSettingOff();
            }
            else if (sMode == "all_off")
            {
                // all_off disables every mode and option toggle; they stay disabled until
                // SupportType_AllOn enables them again.
                Button_Running.IsEnabled = false;
                Button_Running.IsChecked = false;
                Button_Breath.IsEnabled = false;
                Button_Breath.IsChecked = false;
                Button_Rainbow.IsEnabled = false;
                Button_Rainbow.IsChecked = false;
                Button_Meteor.IsEnabled = false;
                Button_Meteor.IsChecked = false;
                Button_Blink.IsChecked = false;
                Button_Blink.IsEnabled = false;
                Button_Static.IsChecked = false;
                Button_Static.IsEnabled = false;
                Button_DoubleBlink.IsChecked = false;
                Button_DoubleBlink.IsEnabled = false;
                Button_ColorCycle.IsEnabled = false;
                Button_ColorCycle.IsChecked = false;
                Button_DefaultColor.IsEnabled = false;
                Button_DefaultColor.IsChecked = false;
                Button_OneColor.IsEnabled = false;
                Button_OneColor.IsChecked = false;
                Button_FiveColor.IsEnabled = false;
                Button_FiveColor.IsChecked = false;

                Button_RandomColor.Visibility = Visibility.Collapsed;

                bPalette = false;
                this.ColorPaletteEnable(bPalette);

                canMultiColors.Visibility = Visibility.Collapsed;

                SpeedSettingOff();
                BrightnessSettingOff();
                DarknessSettingOff();
            }
        }
        /// <summary>
        /// Adds one preview panel to the two-column 8-DIMM layout, where index is the module's
        /// slot. Slots 0..3 go to the first column at top offset 103 × slot, and higher slots go to
        /// the second column at 103 × (slot - 4); for example, slot 5 sits 103 down in column 2.
        /// Each recognised product string gets its matching panel type, and any other string falls
        /// to the last type. Colours are passed only for all_off, DefaultColor and OneColor.
        /// </summary>
        public void CheckDevicePannel_8DIMM(string sProduct, int index)
        {
            if (sProduct == "Fury")
            {
                UC_Pannel_DRAM_Fury Panel_DRAM_Fury = new UC_Pannel_DRAM_Fury();

                Panel_DRAM_Fury.HorizontalAlignment = HorizontalAlignment.Left;
                Panel_DRAM_Fury.VerticalAlignment = VerticalAlignment.Top;

                if (index <= 3)
                {
                    Thickness Margin_temp = new Thickness();
                    Margin_temp.Top = 103 * (index);
                    Panel_DRAM_Fury.Margin = Margin_temp;
                    gr_DevicePanel_8DIMM_1_Childs.Children.Add(Panel_DRAM_Fury);
                    Log.RecordLogWriter("8DIMM_1 >> Add slot" + index);
                }
                else
                {
                    Thickness Margin_temp = new Thickness();
                    Margin_temp.Top = 103 * (index - 4);
                    Panel_DRAM_Fury.Margin = Margin_temp;
                    gr_DevicePanel_8DIMM_2_Childs.Children.Add(Panel_DRAM_Fury);
                    Log.RecordLogWriter("8DIMM_2 >> Add slot" + index);
                }

                if (sMode == "all_off")
                {
                    // all_off passes the same one-byte array for all five colours.
                    byte[] bAllOff = new byte[] { 125 };
                    Panel_DRAM_Fury.SetStyleEffect(sMode, sOption, bAllOff, bAllOff, bAllOff, bAllOff, bAllOff, speed_Ani, brightnessAnima);
                }
                else
                {
                    if (sOption == "DefaultColor")
                    {
                        if (Panel_DRAM_Fury != null)
                        {
                            // Default colours pass five zeroed three-byte arrays.
                            byte[] bDefault_0 = new byte[3]; byte[] bDefault_1 = new byte[3];
                            byte[] bDefault_2 = new byte[3]; byte[] bDefault_3 = new byte[3]; byte[] bDefault_4 = new byte[3];
                            Panel_DRAM_Fury.SetStyleEffect(sMode, sOption, bDefault_0, bDefault_1, bDefault_2, bDefault_3, bDefault_4, speed_Ani, brightnessAnima);
                        }
                    }
                    else if (sOption == "OneColor")
                    {
                        byte[] bColor_0 = new byte[3]; byte[] bColor_1 = new byte[3];
                        byte[] bColor_2 = new byte[3]; byte[] bColor_3 = new byte[3]; byte[] bColor_4 = new byte[3];

                        // One colour fills only the first array from the palette; the other four
                        // stay zero.
                        bColor_0[0] = ColorPalette.GetCurrentRGB[0];
                        bColor_0[1] = ColorPalette.GetCurrentRGB[1];
                        bColor_0[2] = ColorPalette.GetCurrentRGB[2];

                        Panel_DRAM_Fury.SetStyleEffect(sMode, sOption, bColor_0, bColor_1, bColor_2, bColor_3, bColor_4, speed_Ani, brightnessAnima);
                    }
                }
            }
            else if (sProduct == "Beast")
            {
                // Same placement and colour handling as the first branch, using this branch's
                // panel type.
                UC_Pannel_DRAM_Beast Panel_DRAM_Beast = new UC_Pannel_DRAM_Beast();

                Panel_DRAM_Beast.HorizontalAlignment = HorizontalAlignment.Left;
                Panel_DRAM_Beast.VerticalAlignment = VerticalAlignment.Top;

                if (index <= 3)
                {
                    Thickness Margin_temp = new Thickness();
                    Margin_temp.Top = 103 * (index);
                    Panel_DRAM_Beast.Margin = Margin_temp;
                    gr_DevicePanel_8DIMM_1_Childs.Children.Add(Panel_DRAM_Beast);
                    Log.RecordLogWriter("8DIMM_1 >> Add slot" + index);
                }
                else
                {
                    Thickness Margin_temp = new Thickness();
                    Margin_temp.Top = 103 * (index - 4);
                    Panel_DRAM_Beast.Margin = Margin_temp;
                    gr_DevicePanel_8DIMM_2_Childs.Children.Add(Panel_DRAM_Beast);
                    Log.RecordLogWriter("8DIMM_2 >> Add slot" + index);
                }

                if (sMode == "all_off")
                {
                    byte[] bAllOff = new byte[] { 125 };
                    Panel_DRAM_Beast.SetStyleEffect(sMode, sOption, bAllOff, bAllOff, bAllOff, bAllOff, bAllOff, speed_Ani, brightnessAnima);
                }
                else
                {
                    if (sOption == "DefaultColor")
                    {
                        if (Panel_DRAM_Beast != null)
                        {
                            byte[] bDefault_0 = new byte[3]; byte[] bDefault_1 = new byte[3];
                            byte[] bDefault_2 = new byte[3]; byte[] bDefault_3 = new byte[3]; byte[] bDefault_4 = new byte[3];
                            Panel_DRAM_Beast.SetStyleEffect(sMode, sOption, bDefault_0, bDefault_1, bDefault_2, bDefault_3, bDefault_4, speed_Ani, brightnessAnima);
                        }
                    }
                    else if (sOption == "OneColor")
                    {
                        byte[] bColor_0 = new byte[3]; byte[] bColor_1 = new byte[3];
                        byte[] bColor_2 = new byte[3]; byte[] bColor_3 = new byte[3]; byte[] bColor_4 = new byte[3];

                        bColor_0[0] = ColorPalette.GetCurrentRGB[0];
                        bColor_0[1] = ColorPalette.GetCurrentRGB[1];
                        bColor_0[2] = ColorPalette.GetCurrentRGB[2];

                        Panel_DRAM_Beast.SetStyleEffect(sMode, sOption, bColor_0, bColor_1, bColor_2, bColor_3, bColor_4, speed_Ani, brightnessAnima);
                    }
                }
            }
            else if (sProduct == "Predator")
            {
                // Same placement and colour handling as the first branch, using this branch's
                // panel type.
                UC_Pannel_DRAM_Predator Panel_DRAM_Predator = new UC_Pannel_DRAM_Predator();

                Panel_DRAM_Predator.HorizontalAlignment = HorizontalAlignment.Left;
                Panel_DRAM_Predator.VerticalAlignment = VerticalAlignment.Top;

                if (index <= 3)
                {
                    Thickness Margin_temp = new Thickness();
                    Margin_temp.Top = 103 * (index);
                    Panel_DRAM_Predator.Margin = Margin_temp;
                    gr_DevicePanel_8DIMM_1_Childs.Children.Add(Panel_DRAM_Predator);
                    Log.RecordLogWriter("8DIMM_1 >> Add slot" + index);
                }
                else
                {
                    Thickness Margin_temp = new Thickness();
                    Margin_temp.Top = 103 * (index - 4);
                    Panel_DRAM_Predator.Margin = Margin_temp;
                    gr_DevicePanel_8DIMM_2_Childs.Children.Add(Panel_DRAM_Predator);
                    Log.RecordLogWriter("8DIMM_2 >> Add slot" + index);
                }

                if (sMode == "all_off")
                {
                    byte[] bAllOff = new byte[] { 125 };
                    Panel_DRAM_Predator.SetStyleEffect(sMode, sOption, bAllOff, bAllOff, bAllOff, bAllOff, bAllOff, speed_Ani, brightnessAnima);
                }
                else
                {
                    if (sOption == "DefaultColor")
                    {
                        if (Panel_DRAM_Predator != null)
                        {
                            byte[] bDefault_0 = new byte[3]; byte[] bDefault_1 = new byte[3];
                            byte[] bDefault_2 = new byte[3]; byte[] bDefault_3 = new byte[3]; byte[] bDefault_4 = new byte[3];
                            Panel_DRAM_Predator.SetStyleEffect(sMode, sOption, bDefault_0, bDefault_1, bDefault_2, bDefault_3, bDefault_4, speed_Ani, brightnessAnima);
                        }
                    }
                    else if (sOption == "OneColor")
                    {
                        byte[] bColor_0 = new byte[3]; byte[] bColor_1 = new byte[3];
                        byte[] bColor_2 = new byte[3]; byte[] bColor_3 = new byte[3]; byte[] bColor_4 = new byte[3];

                        bColor_0[0] = ColorPalette.GetCurrentRGB[0];
                        bColor_0[1] = ColorPalette.GetCurrentRGB[1];
                        bColor_0[2] = ColorPalette.GetCurrentRGB[2];

                        Panel_DRAM_Predator.SetStyleEffect(sMode, sOption, bColor_0, bColor_1, bColor_2, bColor_3, bColor_4, speed_Ani, brightnessAnima);
                    }
                }
            }
            else
            {
                // Every product string not matched above ends here, so it gets this panel type.
                UC_Pannel_DRAM_Renegade Panel_DRAM_Renegade = new UC_Pannel_DRAM_Renegade();

                Panel_DRAM_Renegade.HorizontalAlignment = HorizontalAlignment.Left;
                Panel_DRAM_Renegade.VerticalAlignment = VerticalAlignment.Top;

                if (index <= 3)
                {
                    Thickness Margin_temp = new Thickness();
                    Margin_temp.Top = 103 * (index);
                    Panel_DRAM_Renegade.Margin = Margin_temp;
                    gr_DevicePanel_8DIMM_1_Childs.Children.Add(Panel_DRAM_Renegade);
                    Log.RecordLogWriter("8DIMM_1 >> Add slot" + index);
                }
                else
                {
                    Thickness Margin_temp = new Thickness();
                    Margin_temp.Top = 103 * (index - 4);
                    Panel_DRAM_Renegade.Margin = Margin_temp;
                    gr_DevicePanel_8DIMM_2_Childs.Children.Add(Panel_DRAM_Renegade);
                    Log.RecordLogWriter("8DIMM_2 >> Add slot" + index);
                }

                if (sMode == "all_off")
                {
                    byte[] bAllOff = new byte[] { 125 };
                    Panel_DRAM_Renegade.SetStyleEffect(sMode, sOption, bAllOff, bAllOff, bAllOff, bAllOff, bAllOff, speed_Ani, brightnessAnima);
                }
                else
                {
                    if (sOption == "DefaultColor")
                    {
                        if (Panel_DRAM_Renegade != null)
                        {
                            byte[] bDefault_0 = new byte[3]; byte[] bDefault_1 = new byte[3];
                            byte[] bDefault_2 = new byte[3]; byte[] bDefault_3 = new byte[3]; byte[] bDefault_4 = new byte[3];
                            Panel_DRAM_Renegade.SetStyleEffect(sMode, sOption, bDefault_0, bDefault_1, bDefault_2, bDefault_3, bDefault_4, speed_Ani, brightnessAnima);
                        }
                    }
                    else if (sOption == "OneColor")
                    {
                        byte[] bColor_0 = new byte[3]; byte[] bColor_1 = new byte[3];
                        byte[] bColor_2 = new byte[3]; byte[] bColor_3 = new byte[3]; byte[] bColor_4 = new byte[3];

                        bColor_0[0] = ColorPalette.GetCurrentRGB[0];
                        bColor_0[1] = ColorPalette.GetCurrentRGB[1];
                        bColor_0[2] = ColorPalette.GetCurrentRGB[2];

                        Panel_DRAM_Renegade.SetStyleEffect(sMode, sOption, bColor_0, bColor_1, bColor_2, bColor_3, bColor_4, speed_Ani, brightnessAnima);
                    }
                }
            }
        }
        /// <summary>
        /// Adds one preview panel to the single-column layout, where index is the module's position
        /// in the detected list and picks its five-colour entry. The bottom margin depends on the
        /// module count: 0 for one, -22 for two, -60.5 for three and -60 for four, with the default
        /// 0 otherwise. An unrecognised product string adds no panel here.
        /// </summary>
        public void CheckDevicePanel(string sProduct, int index)
        {
            Thickness leftBottom_margin = new Thickness();
            if (DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count == 1)
            {
                leftBottom_margin.Bottom = 0;
            }
            else if (DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count == 2)
            {
                leftBottom_margin.Bottom = -22;
            }
            else if (DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count == 3)
            {
                leftBottom_margin.Bottom = -60.5;
            }
            else if (DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count == 4)
            {
                leftBottom_margin.Bottom = -60;
            }

            // Five three-byte colours, one per LED group, filled according to the option below.
            byte[] bColor_0 = new byte[3]; byte[] bColor_1 = new byte[3];
            byte[] bColor_2 = new byte[3]; byte[] bColor_3 = new byte[3]; byte[] bColor_4 = new byte[3];

            if (sMode == "all_off")
            {
                // For all_off only bytes 0 and 1 of each array are set to 125; byte 2 keeps the 0
                // it got at allocation.
                for (int j = 0; j < 2; j++)
                {
                    bColor_0[j] = 125;
                    bColor_1[j] = 125;
                    bColor_2[j] = 125;
                    bColor_3[j] = 125;
                    bColor_4[j] = 125;
                }
            }
            else if (sOption == "DefaultColor")
            {
                // Default colours leave the arrays at zero.
                for (int j = 0; j < 2; j++)
                {
                    bColor_0[j] = 0;
                    bColor_1[j] = 0;
                    bColor_2[j] = 0;
                    bColor_3[j] = 0;
                    bColor_4[j] = 0;
                }
            }
            else if (sOption == "OneColor")
            {
                // One colour copies the palette into all five arrays.
                for (int j = 0; j < 3; j++)
                {
                    bColor_0[j] = ColorPalette.GetCurrentRGB[j];
                    bColor_1[j] = ColorPalette.GetCurrentRGB[j];
                    bColor_2[j] = ColorPalette.GetCurrentRGB[j];
                    bColor_3[j] = ColorPalette.GetCurrentRGB[j];
                    bColor_4[j] = ColorPalette.GetCurrentRGB[j];
                }
            }
            else if (sOption == "FiveColor")
            {
                // Five colours read the entry at this position. Convert.ToByte throws for a
                // channel outside 0..255, and the exception reaches UpdateDeviceInfoUI's catch.
                List<List<int>> bTemp = _DRAM_colors.ElementAt(index).Value.colors;

                for (int i = 0; i < 5; i++)
                {
                    if (i == 0)
                    {
                        bColor_0[0] = Convert.ToByte(bTemp.ElementAt(i)[0]);
                        bColor_0[1] = Convert.ToByte(bTemp.ElementAt(i)[1]);
                        bColor_0[2] = Convert.ToByte(bTemp.ElementAt(i)[2]);
                    }
                    else if (i == 1)
                    {
                        bColor_1[0] = Convert.ToByte(bTemp.ElementAt(i)[0]);
                        bColor_1[1] = Convert.ToByte(bTemp.ElementAt(i)[1]);
                        bColor_1[2] = Convert.ToByte(bTemp.ElementAt(i)[2]);
                    }
                    else if (i == 2)
                    {
                        bColor_2[0] = Convert.ToByte(bTemp.ElementAt(i)[0]);
                        bColor_2[1] = Convert.ToByte(bTemp.ElementAt(i)[1]);
                        bColor_2[2] = Convert.ToByte(bTemp.ElementAt(i)[2]);
                    }
                    else if (i == 3)
                    {
                        bColor_3[0] = Convert.ToByte(bTemp.ElementAt(i)[0]);
                        bColor_3[1] = Convert.ToByte(bTemp.ElementAt(i)[1]);
                        bColor_3[2] = Convert.ToByte(bTemp.ElementAt(i)[2]);
                    }
                    else if (i == 4)
                    {
                        bColor_4[0] = Convert.ToByte(bTemp.ElementAt(i)[0]);
                        bColor_4[1] = Convert.ToByte(bTemp.ElementAt(i)[1]);
                        bColor_4[2] = Convert.ToByte(bTemp.ElementAt(i)[2]);
                    }
                }
            }

            if (sProduct == "Fury")
            {
                UC_Pannel_DRAM_Fury Panel_DRAM_Fury = new UC_Pannel_DRAM_Fury();

                Panel_DRAM_Fury.HorizontalAlignment = HorizontalAlignment.Left;
                Panel_DRAM_Fury.VerticalAlignment = VerticalAlignment.Top;
                Panel_DRAM_Fury.Margin = leftBottom_margin;
                gr_DevicePanel_Childs.Children.Add(Panel_DRAM_Fury);

                Panel_DRAM_Fury.SetStyleEffect(sMode, sOption, bColor_0, bColor_1, bColor_2, bColor_3, bColor_4, speed_Ani, brightnessAnima);
            }
            else if (sProduct == "Beast")
            {
                UC_Pannel_DRAM_Beast Panel_DRAM_Beast = new UC_Pannel_DRAM_Beast();

                Panel_DRAM_Beast.HorizontalAlignment = HorizontalAlignment.Left;
                Panel_DRAM_Beast.VerticalAlignment = VerticalAlignment.Top;
                Panel_DRAM_Beast.Margin = leftBottom_margin;
                gr_DevicePanel_Childs.Children.Add(Panel_DRAM_Beast);

                Panel_DRAM_Beast.SetStyleEffect(sMode, sOption, bColor_0, bColor_1, bColor_2, bColor_3, bColor_4, speed_Ani, brightnessAnima);
            }
            else if (sProduct == "Predator")
            {
                UC_Pannel_DRAM_Predator Panel_DRAM_Predator = new UC_Pannel_DRAM_Predator();

                Panel_DRAM_Predator.HorizontalAlignment = HorizontalAlignment.Left;
                Panel_DRAM_Predator.VerticalAlignment = VerticalAlignment.Top;
                Panel_DRAM_Predator.Margin = leftBottom_margin;
                gr_DevicePanel_Childs.Children.Add(Panel_DRAM_Predator);

                Panel_DRAM_Predator.SetStyleEffect(sMode, sOption, bColor_0, bColor_1, bColor_2, bColor_3, bColor_4, speed_Ani, brightnessAnima);
            }
            else if (sProduct == "Renegade")
            {
                UC_Pannel_DRAM_Renegade Panel_DRAM_Renegade = new UC_Pannel_DRAM_Renegade();

                Panel_DRAM_Renegade.HorizontalAlignment = HorizontalAlignment.Left;
                Panel_DRAM_Renegade.VerticalAlignment = VerticalAlignment.Top;
                Panel_DRAM_Renegade.Margin = leftBottom_margin;
                // In this branch the panel gets its effect before being added to the grid; the
                // other branches add it first.
                Panel_DRAM_Renegade.SetStyleEffect(sMode, sOption, bColor_0, bColor_1, bColor_2, bColor_3, bColor_4, speed_Ani, brightnessAnima);
                gr_DevicePanel_Childs.Children.Add(Panel_DRAM_Renegade);
            }
        }
        /// <summary>
        /// Adds one five-colour editing row: a label made of the "StringSlot" resource plus the
        /// slot number, and five 52 × 52 squares drawn right to left at left offsets 430, 366, 302,
        /// 238 and 174. The row's top is 62 × createdCount, with the label 10 lower, so the second
        /// row starts at 62. Colours come from the _DRAM_colors entry at position createdCount, not
        /// from the slot key, so rows must be added in table order.
        /// </summary>
        public void CheckDeviceSlot(int index)
        {
            TextBlock tb_Value = new TextBlock();
            string slot_name = (string)this.FindResource("StringSlot") + index.ToString();
            tb_Value.Text = slot_name;
            tb_Value.Style = (Style)this.FindResource("style_tb_slot");
            Thickness tb_tk = new Thickness();
            tb_tk.Top = 62 * createdCount + 10;
            tb_Value.Margin = tb_tk;
            gr_MultiColors_Childs.Children.Add(tb_Value);

            for (int i = 0; i < 5; i++)
            {
                Path pa_Node = new Path();
                // The name "MultiColor_<slot>_<i>" lets the click handler find entry "slot_<slot>"
                // and colour i.
                pa_Node.Name = "MultiColor_" + index + "_" + i;
                List<List<int>> temp = _DRAM_colors.ElementAt(createdCount).Value.colors;

                byte R_temp = Convert.ToByte((Convert.ToByte(temp.ElementAt(i)[0])));
                byte G_temp = Convert.ToByte((Convert.ToByte(temp.ElementAt(i)[1])));
                byte B_temp = Convert.ToByte((Convert.ToByte(temp.ElementAt(i)[2])));

                pa_Node.Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(R_temp, G_temp, B_temp));
                Geometry ge = Geometry.Parse("M0, 0 L52, 0 L52, 52 L0, 52");
                pa_Node.Data = ge;
                Thickness Margin_temp = new Thickness();
                Margin_temp.Left = 430 - (64 * i);
                Margin_temp.Top = 62 * createdCount;
                pa_Node.Margin = Margin_temp;
                // Clicking a square paints it with the palette colour.
                pa_Node.MouseLeftButtonUp += MultiColors_MouseLeftButtonUp;

                gr_MultiColors_Childs.Children.Add(pa_Node);
            }
            // Counting the row places the next one 62 lower and makes it read the next entry.
            createdCount += 1;
        }
        /// <summary>
        /// Called by the palette when its colour changes. It acts only while the palette is enabled
        /// and the palette's text-change flag is set, and then clears the flag. With one colour it
        /// redraws and sends, unless a random colour is pending. With five colours it only redraws,
        /// since a colour reaches a module only when a square is clicked. Returns null.
        /// </summary>
        public Func<object> ColorChangeCallBack()
        {
            if (bPalette)
            {
                if (ColorPalette.bColor_TextChanged == true && sOption == "OneColor")
                {
                    // The random button writes the palette text, which leads here, and it sends
                    // once itself at the end; so nothing is sent here while bRandom is set.
                    if (bRandom == false)
                    {
                        this.Send_Setting();
                    }
                    this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
                    ColorPalette.bColor_TextChanged = false;
                }
                else if (ColorPalette.bColor_TextChanged == true && sOption == "FiveColor")
                {
                    this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
                    ColorPalette.bColor_TextChanged = false;
                }
            }
            return null;
        }
        /// <summary>
        /// Applies the palette colour to one five-colour square. The name "MultiColor_3_2" splits
        /// into slot 3 and colour 2, so colour 2 of entry "slot_3" is replaced. A missing key or an
        /// out-of-range colour number leaves the table unchanged, but the settings are still sent.
        /// </summary>
        private void MultiColors_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            ((Path)sender).Fill = new SolidColorBrush(System.Windows.Media.Color.FromRgb(
                ColorPalette.GetCurrentRGB[0],
                ColorPalette.GetCurrentRGB[1],
                ColorPalette.GetCurrentRGB[2]));

            string[] sArray = ((Path)sender).Name.Split('_');
            if (sArray.Length >= 3)
            {
                int _index = Convert.ToInt32(sArray[2]);
                if (_DRAM_colors.ContainsKey("slot_" + sArray[1]) == true)
                {
                    if (_DRAM_colors["slot_" + sArray[1]].colors.Count > _index)
                    {
                        _DRAM_colors["slot_" + sArray[1]].colors[_index] = new List<int> {
                            Convert.ToInt32(ColorPalette.GetCurrentRGB[0]),
                            Convert.ToInt32(ColorPalette.GetCurrentRGB[1]),
                            Convert.ToInt32(ColorPalette.GetCurrentRGB[2])
                        };
                    }
                    // The redraw rebuilds every square from the table, replacing the square
                    // painted above.
                    this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
                }
            }
            this.Send_Setting();
        }
        /// <summary>
        /// Enables or disables the colour palette and its main canvas. Disabling also hides the
        /// swatch canvas and the delete button. Enabling shows the swatch canvas and sets the
        /// current-colour ellipse. During the first setting with a table, the colour comes from the
        /// first colour of the first entry and is also copied into the palette's stored value;
        /// otherwise it comes from the palette's current colour.
        /// </summary>
        public void ColorPaletteEnable(bool state)
        {
            ColorPalette.IsEnabled = state;

            if (state == false)
            {
                ColorPalette.SetSelectionEnable(4, false);
                ColorPalette.Canvas_Main.IsEnabled = false;

                canOneColor.Visibility = Visibility.Collapsed;
                bt_Delete_Circle_Color.Visibility = Visibility.Collapsed;
            }
            else if (state == true)
            {
                ColorPalette.Canvas_Main.IsEnabled = true;
                canOneColor.Visibility = Visibility.Visible;

                if (_DRAM_colors != null && flag_FirstSetting == true)
                {
                    // Values pass through strings and Convert.ToByte, so a channel outside 0..255
                    // throws here.
                    string r_temp = _DRAM_colors.ElementAt(0).Value.colors.ElementAt(0).ElementAt(0).ToString();
                    string g_temp = _DRAM_colors.ElementAt(0).Value.colors.ElementAt(0).ElementAt(1).ToString();
                    string b_temp = _DRAM_colors.ElementAt(0).Value.colors.ElementAt(0).ElementAt(2).ToString();

                    ColorPalette.Array_CurrentColorValue[0] = Convert.ToByte(r_temp);
                    ColorPalette.Array_CurrentColorValue[1] = Convert.ToByte(g_temp);
                    ColorPalette.Array_CurrentColorValue[2] = Convert.ToByte(b_temp);
                    ColorPalette.Ellipse_CurrentColor.Fill =
                        new SolidColorBrush(System.Windows.Media.Color.FromRgb(Convert.ToByte(r_temp), Convert.ToByte(g_temp), Convert.ToByte(b_temp)));
                    ColorPalette.SyncTextColor();
                }
                else
                {
                    ColorPalette.Ellipse_CurrentColor.Fill =
                        new SolidColorBrush(System.Windows.Media.Color.FromRgb(
                            ColorPalette.GetCurrentRGB[0],
                            ColorPalette.GetCurrentRGB[1],
                            ColorPalette.GetCurrentRGB[2]));
                }
            }
        }
        /// <summary>
        /// Rebuilds the preview from the fields: mode and option toggles, animation speed and
        /// brightness, one panel per module and, for five colours, one editing row per module. In
        /// 8-DIMM mode panels are placed by slot. Otherwise at most four modules are drawn, and
        /// each row's slot number comes from the module keys, with adjacent descending pairs
        /// exchanged so rows appear in ascending slot order. Errors are logged and end the redraw.
        /// </summary>
        public void UpdateDeviceInfoUI()
        {
            // During the first setting the sliders take the stored values before the panels are
            // built.
            if (flag_FirstSetting)
            {
                Slider_Speed.Value = speedValue;
                Slider_Brightness.Value = brightnessValue;
            }

            try
            {
                deviceCount = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count;
                // With no modules detected nothing is redrawn.
                if (deviceCount != 0)
                {
                    if (bIs8Dimm)
                    {
                        this.CheckLEDStyle();
                        // Speed and brightness are computed first because every new panel receives
                        // speed_Ani and brightnessAnima.
                        this.Count_Animation_Speed();
                        this.UpdateAnimationBrightness();

                        gr_DevicePanel_8DIMM_1_Childs.Children.Clear();
                        gr_DevicePanel_8DIMM_2_Childs.Children.Clear();
                        for (int i = 0; i < deviceCount; i++)
                        {
                            sProductName = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.product;
                            int slotIndex = Convert.ToInt32(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index);
                            this.CheckDevicePannel_8DIMM(sProductName, slotIndex);
                        }
                    }
                    else
                    {
                        this.CheckLEDStyle();
                        this.Count_Animation_Speed();
                        this.UpdateAnimationBrightness();

                        gr_MultiColors_Childs.Children.Clear();
                        gr_DevicePanel_Childs.Children.Clear();
                        createdCount = 0;

                        bool bCheckAMD = false;
                        string[] sArray_DRAM_key0, sArray_DRAM_key1; int valueAMD = 0, valueAMD_next = 0, vTemp = 0;

                        // The single-column layout has room for four modules; further modules are
                        // not drawn here.
                        if (deviceCount >= 4)
                        {
                            deviceCount = 4;
                        }

                        for (int i = 0; i < deviceCount; i++)
                        {
                            sProductName = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.product;
                            slotIndex = Convert.ToInt32(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index);

                            this.CheckDevicePanel(sProductName, i);

                            // Example with keys numbered 1, 0, 2: row 0 gets slot 0 and keeps 1
                            // aside, row 1 gets the kept 1, and row 2 uses its own 2. bAMD records
                            // that such a pair was seen.
                            if (bCheckAMD == true)
                            {
                                slotIndex = vTemp;
                                bCheckAMD = false;
                            }
                            else
                            {
                                sArray_DRAM_key0 = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Key.Split('_');
                                if ((i + 1) < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count)
                                {
                                    sArray_DRAM_key1 = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i + 1).Key.Split('_');
                                    // If either key lacks '_', slotIndex keeps the module's index
                                    // field read above.
                                    if (sArray_DRAM_key0.Length >= 2 && sArray_DRAM_key1.Length >= 2)
                                    {
                                        valueAMD = Convert.ToInt32(sArray_DRAM_key0[1]);
                                        valueAMD_next = Convert.ToInt32(sArray_DRAM_key1[1]);

                                        if (valueAMD < valueAMD_next)
                                        {
                                            slotIndex = valueAMD;
                                            bCheckAMD = false;
                                        }
                                        else
                                        {
                                            slotIndex = valueAMD_next;
                                            bCheckAMD = true;
                                            vTemp = valueAMD;
                                            bAMD = true;
                                        }
                                    }
                                }
                                else
                                {
                                    // The last module uses its key's own number; a key without '_'
                                    // throws here, and the catch logs it.
                                    valueAMD = Convert.ToInt32(sArray_DRAM_key0[1]);
                                    slotIndex = valueAMD;
                                }
                            }

                            // Swatch rows exist only for five colours; other options leave the
                            // editing area empty.
                            if (sOption == "FiveColor")
                            {
                                this.CheckDeviceSlot(slotIndex);
                            }
                        }

                        // all_off forces the LED toggle to checked so the UI shows the lights as
                        // off.
                        if (sMode == "all_off")
                        {
                            Button_LEDlightOnOff.IsChecked = true;
                        }

                        // The sliders end on the field values so they agree with what gets sent.
                        Slider_Speed.Value = speedValue;
                        Slider_Brightness.Value = brightnessValue;
                        Slider_Darkness.Value = darknessValue;
                    }
                }
            }
            catch (Exception e)
            {
                Log.RecordLogWriter("UpdateDeviceInfoUI catch. " + e, true);
            }
        }
        /// <summary>
        /// Maps brightness for the preview: above 50 gives 100, otherwise value / 50, so 25 gives
        /// 0.5 and 50 gives 1.
        /// </summary>
        private void UpdateAnimationBrightness()
        {
            if (brightnessValue > 50)
            {
                brightnessAnima = 100;
            }
            else
            {
                brightnessAnima = brightnessValue / 50d;
            }
        }
        /// <summary>
        /// Rebuilds only the preview panels with the current speed and brightness, without toggles
        /// or swatch rows. It reuses deviceCount from the last UpdateDeviceInfoUI, so the
        /// single-column layout shows at most four panels.
        /// </summary>
        private void UpdateAnimationPanel()
        {
            if (!bIs8Dimm)
            {
                gr_DevicePanel_Childs.Children.Clear();
                for (int i = 0; i < deviceCount; i++)
                {
                    sProductName = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.product;
                    slotIndex = Convert.ToInt32(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index);
                    this.CheckDevicePanel(sProductName, i);
                }
            }
            else
            {
                gr_DevicePanel_8DIMM_1_Childs.Children.Clear();
                gr_DevicePanel_8DIMM_2_Childs.Children.Clear();
                for (int i = 0; i < deviceCount; i++)
                {
                    sProductName = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.product;
                    slotIndex = Convert.ToInt32(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index);
                    this.CheckDevicePannel_8DIMM(sProductName, slotIndex);
                }
            }
        }
        /// <summary>
        /// Resets the colour option to DefaultColor and hides the palette, random button, swatch
        /// area and darkness. Every mode button calls it first, so switching mode discards custom
        /// colours.
        /// </summary>
        private void SupportType_default()
        {
            sOption = "DefaultColor";
            Button_DefaultColor.IsEnabled = true;
            Button_DefaultColor.IsChecked = true;
            Button_OneColor.IsChecked = false;
            Button_FiveColor.IsChecked = false;

            Button_RandomColor.Visibility = Visibility.Collapsed;

            bPalette = false;
            this.ColorPaletteEnable(bPalette);

            canMultiColors.Visibility = Visibility.Collapsed;

            DarknessSettingOff();
        }
        /// <summary>
        /// Shows the lights as off: disables and unchecks every mode and option toggle, hides the
        /// colour and slider controls, sets sMode to all_off and redraws. The caller does the
        /// sending.
        /// </summary>
        private void SupportType_AllOff()
        {
            Button_Running.IsEnabled = false;
            Button_Running.IsChecked = false;
            Button_Breath.IsEnabled = false;
            Button_Breath.IsChecked = false;
            Button_Rainbow.IsEnabled = false;
            Button_Rainbow.IsChecked = false;
            Button_Meteor.IsEnabled = false;
            Button_Meteor.IsChecked = false;
            Button_Blink.IsChecked = false;
            Button_Blink.IsEnabled = false;
            Button_Static.IsChecked = false;
            Button_Static.IsEnabled = false;
            Button_DoubleBlink.IsChecked = false;
            Button_DoubleBlink.IsEnabled = false;
            Button_ColorCycle.IsEnabled = false;
            Button_ColorCycle.IsChecked = false;
            Button_DefaultColor.IsEnabled = false;
            Button_DefaultColor.IsChecked = false;
            Button_OneColor.IsEnabled = false;
            Button_OneColor.IsChecked = false;
            Button_FiveColor.IsEnabled = false;
            Button_FiveColor.IsChecked = false;

            Button_RandomColor.Visibility = Visibility.Collapsed;

            bPalette = false;
            this.ColorPaletteEnable(bPalette);

            canMultiColors.Visibility = Visibility.Collapsed;

            SpeedSettingOff();
            BrightnessSettingOff();
            DarknessSettingOff();

            sMode = "all_off";
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
        }
        /// <summary>
        /// Restores the enabled state with rainbow and default colour, speed 97 and brightness 100,
        /// then redraws. One and five colours stay disabled because rainbow allows neither.
        /// </summary>
        private void SupportType_AllOn()
        {
            Button_Running.IsEnabled = true;
            Button_Running.IsChecked = false;
            Button_Breath.IsEnabled = true;
            Button_Breath.IsChecked = false;
            Button_Rainbow.IsEnabled = true;
            Button_Rainbow.IsChecked = true;
            Button_Meteor.IsEnabled = true;
            Button_Meteor.IsChecked = false;
            Button_Blink.IsChecked = false;
            Button_Blink.IsEnabled = true;
            Button_Static.IsChecked = false;
            Button_Static.IsEnabled = true;
            Button_DoubleBlink.IsChecked = false;
            Button_DoubleBlink.IsEnabled = true;
            Button_ColorCycle.IsEnabled = true;
            Button_ColorCycle.IsChecked = false;
            Button_DefaultColor.IsEnabled = true;
            Button_DefaultColor.IsChecked = true;
            Button_OneColor.IsEnabled = false;
            Button_OneColor.IsChecked = false;
            Button_FiveColor.IsEnabled = false;
            Button_FiveColor.IsChecked = false;

            Button_RandomColor.Visibility = Visibility.Collapsed;

            bPalette = false;
            this.ColorPaletteEnable(bPalette);

            canMultiColors.Visibility = Visibility.Collapsed;

            SpeedSettingOn();
            BrightnessSettingOn();
            DarknessSettingOff();

            Slider_Speed.Value = 97;
            // Read back from the slider so the field holds the value after the slider applies its
            // own range.
            speedValue = Convert.ToInt32(Slider_Speed.Value);
            Slider_Brightness.Value = 100;
            brightnessValue = Convert.ToInt32(Slider_Brightness.Value);
            sMode = "rainbow";
            sOption = "DefaultColor";
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
        }
        private void SpeedSettingOn()
        {
            TextBlock_Speed.Visibility = Visibility.Visible;
            Slider_Speed.Visibility = Visibility.Visible;
            TextBlock_Low.Visibility = Visibility.Visible;
            TextBlock_Fast.Visibility = Visibility.Visible;
        }
        private void SpeedSettingOff()
        {
            TextBlock_Speed.Visibility = Visibility.Collapsed;
            Slider_Speed.Visibility = Visibility.Collapsed;
            TextBlock_Low.Visibility = Visibility.Collapsed;
            TextBlock_Fast.Visibility = Visibility.Collapsed;
        }
        private void BrightnessSettingOn()
        {
            TextBlock_Brightness.Visibility = Visibility.Visible;
            Slider_Brightness.Visibility = Visibility.Visible;
            TextBlock_Dark.Visibility = Visibility.Visible;
            TextBlock_Bright.Visibility = Visibility.Visible;
        }
        private void BrightnessSettingOff()
        {
            TextBlock_Brightness.Visibility = Visibility.Collapsed;
            Slider_Brightness.Visibility = Visibility.Collapsed;
            TextBlock_Dark.Visibility = Visibility.Collapsed;
            TextBlock_Bright.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Darkness applies only to breath; the other modes hide it.
        /// </summary>
        private void DarknessSettingOn()
        {
            TextBlock_Darknesss.Visibility = Visibility.Visible;
            Slider_Darkness.Visibility = Visibility.Visible;
            TextBlock_Darkness_Dark.Visibility = Visibility.Visible;
            TextBlock_Darkness_Bright.Visibility = Visibility.Visible;
        }
        private void DarknessSettingOff()
        {
            TextBlock_Darknesss.Visibility = Visibility.Collapsed;
            Slider_Darkness.Visibility = Visibility.Collapsed;
            TextBlock_Darkness_Dark.Visibility = Visibility.Collapsed;
            TextBlock_Darkness_Bright.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Sends the current settings as a "set_dram_led" request when the WebSocket is open;
        /// otherwise nothing is sent and bRandom and flag_FirstSetting stay unchanged. ctrl_mode is
        /// "def" for all_off and for default colour with static_color, and "ctrl" for default
        /// colour otherwise. One colour uses "ctrl_color" and five colours use "independence". The
        /// JSON is logged unencrypted after sending.
        /// </summary>
        public void Send_Setting()
        {
            if (DataCenter._MainWindow.ws.ReadyState == WebSocketState.Open)
            {
                DRAMJsonRoot dram_CMD = new DRAMJsonRoot();
                dram_CMD.root = new DRAMCmdObj();
                dram_CMD.root.ctrl_settings = new DRAMCtrlObj();

                dram_CMD.root.api = "set_dram_led";
                dram_CMD.root.ctrl_settings.mode = sMode;//current LED mode
                dram_CMD.root.ctrl_settings.speed = speedValue;
                dram_CMD.root.ctrl_settings.brightness = brightnessValue;
                dram_CMD.root.ctrl_settings.darkness = darknessValue;

                if (sMode == "all_off")
                {
                    dram_CMD.root.ctrl_settings.ctrl_mode = "def";
                }
                else
                {
                    if (sOption == "DefaultColor")
                    {
                        dram_CMD.root.ctrl_settings.ctrl_mode = "ctrl";
                        if (sMode == "static_color")
                        {
                            dram_CMD.root.ctrl_settings.ctrl_mode = "def";
                        }
                    }
                    else if (sOption == "OneColor")
                    {
                        dram_CMD.root.ctrl_settings.ctrl_mode = "ctrl_color";
                        dram_CMD.root.ctrl_settings.ctrl_color = new Dictionary<string, DRAMCtrlColorObj>();
                        // One colour builds one entry per module, keyed by its dictionary key,
                        // holding a single triple from the random values or the palette. During
                        // the first setting the whole _DRAM_colors table is sent instead, so a
                        // loaded profile's colours go out unchanged.
                        for (int i = 0; i < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i++)
                        {
                            if (flag_FirstSetting == true)
                            {
                                dram_CMD.root.ctrl_settings.ctrl_color = _DRAM_colors;
                            }
                            else
                            {
                                List<int> temp = new List<int>();
                                if (bRandom == true)
                                {
                                    temp.Add(iRandom_R);
                                    temp.Add(iRandom_G);
                                    temp.Add(iRandom_B);
                                }
                                else
                                {
                                    temp.Add(ColorPalette.GetCurrentRGB[0]);
                                    temp.Add(ColorPalette.GetCurrentRGB[1]);
                                    temp.Add(ColorPalette.GetCurrentRGB[2]);
                                }
                                List<List<int>> list_temp = new List<List<int>>();
                                list_temp.Add(temp);

                                DRAMCtrlColorObj tmp = new DRAMCtrlColorObj(
                                    DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index,
                                    list_temp
                                );
                                dram_CMD.root.ctrl_settings.ctrl_color.Add(
                                    DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Key,
                                    tmp
                                );
                            }
                        }
                    }
                    else if (sOption == "FiveColor")
                    {
                        dram_CMD.root.ctrl_settings.ctrl_mode = "independence";
                        // Five colours send the table itself, keyed "slot_N" or by module key
                        // depending on which code built it.
                        dram_CMD.root.ctrl_settings.ctrl_color = _DRAM_colors;
                    }
                }

                // Both flags reset after any send, so the random colour and the first-setting
                // table are each used once.
                bRandom = false;
                flag_FirstSetting = false;
                sSetDRAMLEDStyle = JsonClass.JavaScriptSerialize<DRAMJsonRoot>(dram_CMD);
                this.SendToWebServer(sSetDRAMLEDStyle);
                Log.RecordLogWriter(sSetDRAMLEDStyle);
            }
        }
        /// <summary>
        /// Encrypts the request with DataCenter.pw and sends it over the main window's socket; null
        /// or empty text is not sent.
        /// </summary>
        private void SendToWebServer(string sRequestContent)
        {
            if (!string.IsNullOrEmpty(sRequestContent))
            {
                DataCenter._MainWindow.ws.Send(StringEncryptDecrypt.Encrypt(sRequestContent, DataCenter.pw));
            }
        }
        /// <summary>
        /// Every mode button follows the same order: reset to default colour, show the mode's
        /// sliders, apply its preset speed and brightness 100, set sMode and clear the swatch rows.
        /// It then redraws, sends and drops the current-profile mark. Running presets speed 98.
        /// </summary>
        private void Button_Running_Click(object sender, RoutedEventArgs e)
        {
            this.SupportType_default();

            SpeedSettingOn();
            BrightnessSettingOn();

            Slider_Speed.Value = 98;
            speedValue = Convert.ToInt32(Slider_Speed.Value);
            Slider_Brightness.Value = 100;
            brightnessValue = Convert.ToInt32(Slider_Brightness.Value);
            sMode = "running";
            gr_MultiColors_Childs.Children.Clear();
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            this.Send_Setting();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Blink presets speed 50.
        /// </summary>
        private void Button_Blink_Click(object sender, RoutedEventArgs e)
        {
            this.SupportType_default();

            SpeedSettingOn();
            BrightnessSettingOn();

            Slider_Speed.Value = 50;
            speedValue = Convert.ToInt32(Slider_Speed.Value);
            Slider_Brightness.Value = 100;
            brightnessValue = Convert.ToInt32(Slider_Brightness.Value);
            sMode = "blink";
            gr_MultiColors_Childs.Children.Clear();
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            this.Send_Setting();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Breath presets speed 37 and darkness 0, shows the darkness slider and does not allow
        /// five colours.
        /// </summary>
        private void Button_Breath_Click(object sender, RoutedEventArgs e)
        {
            this.SupportType_default();

            Button_FiveColor.IsEnabled = false;

            SpeedSettingOn();
            BrightnessSettingOn();
            DarknessSettingOn();

            Slider_Speed.Value = 37;
            speedValue = Convert.ToInt32(Slider_Speed.Value);
            Slider_Brightness.Value = 100;
            brightnessValue = Convert.ToInt32(Slider_Brightness.Value);
            Slider_Darkness.Value = 0;
            darknessValue = Convert.ToInt32(Slider_Darkness.Value);
            sMode = "breath";
            gr_MultiColors_Childs.Children.Clear();
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            this.Send_Setting();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Static hides both sliders; brightness is still reset to 100 and sent.
        /// </summary>
        private void Button_Static_Click(object sender, RoutedEventArgs e)
        {
            this.SupportType_default();

            SpeedSettingOff();
            BrightnessSettingOff();

            Slider_Brightness.Value = 100;
            brightnessValue = Convert.ToInt32(Slider_Brightness.Value);

            Button_RandomColor.Visibility = Visibility.Collapsed;

            bPalette = false;
            this.ColorPaletteEnable(bPalette);

            sMode = "static_color";
            gr_MultiColors_Childs.Children.Clear();
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            this.Send_Setting();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Rainbow presets speed 97 and allows neither one nor five colours.
        /// </summary>
        private void Button_Rainbow_Click(object sender, RoutedEventArgs e)
        {
            this.SupportType_default();

            Button_OneColor.IsEnabled = false;
            Button_FiveColor.IsEnabled = false;

            SpeedSettingOn();
            BrightnessSettingOn();

            Slider_Speed.Value = 97;
            speedValue = Convert.ToInt32(Slider_Speed.Value);
            Slider_Brightness.Value = 100;
            brightnessValue = Convert.ToInt32(Slider_Brightness.Value);

            sMode = "rainbow";
            gr_MultiColors_Childs.Children.Clear();
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            this.Send_Setting();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Double blink presets speed 50.
        /// </summary>
        private void Button_DoubleBlink_Click(object sender, RoutedEventArgs e)
        {
            this.SupportType_default();

            SpeedSettingOn();
            BrightnessSettingOn();

            Slider_Speed.Value = 50;
            speedValue = Convert.ToInt32(Slider_Speed.Value);
            Slider_Brightness.Value = 100;
            brightnessValue = Convert.ToInt32(Slider_Brightness.Value);
            sMode = "double_blink";
            gr_MultiColors_Childs.Children.Clear();
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            this.Send_Setting();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Meteor presets speed 98, hides the brightness slider but still sends 100, and allows
        /// only one colour.
        /// </summary>
        private void Button_Meteor_Click(object sender, RoutedEventArgs e)
        {
            this.SupportType_default();

            Button_FiveColor.IsEnabled = false;

            SpeedSettingOn();
            BrightnessSettingOff();

            Slider_Speed.Value = 98;
            speedValue = Convert.ToInt32(Slider_Speed.Value);
            Slider_Brightness.Value = 100;
            brightnessValue = Convert.ToInt32(Slider_Brightness.Value);
            sMode = "meteor";
            gr_MultiColors_Childs.Children.Clear();
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            this.Send_Setting();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Color cycle presets speed 50 and allows neither one nor five colours.
        /// </summary>
        private void Button_ColorCycle_Click(object sender, RoutedEventArgs e)
        {
            this.SupportType_default();

            Button_OneColor.IsEnabled = false;
            Button_FiveColor.IsEnabled = false;

            SpeedSettingOn();
            BrightnessSettingOn();

            Slider_Speed.Value = 50;
            speedValue = Convert.ToInt32(Slider_Speed.Value);
            Slider_Brightness.Value = 100;
            brightnessValue = Convert.ToInt32(Slider_Brightness.Value);

            sMode = "color_cycle";
            gr_MultiColors_Childs.Children.Clear();
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            this.Send_Setting();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Switches to default colours while keeping the mode and its preset values; the slider
        /// groups follow the checked mode toggle.
        /// </summary>
        private void Button_DefaultColor_Click(object sender, RoutedEventArgs e)
        {
            canMultiColors.Visibility = Visibility.Collapsed;

            if (Button_Running.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOn();
            }
            else if (Button_Breath.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOn();
                DarknessSettingOn();
            }
            else if (Button_Rainbow.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOn();
            }
            else if (Button_Meteor.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOff();
            }
            else if (Button_Blink.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOn();
            }
            else if (Button_Static.IsChecked == true)
            {
                SpeedSettingOff();
                BrightnessSettingOff();
            }
            else if (Button_DoubleBlink.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOn();
            }
            else if (Button_ColorCycle.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOn();
            }

            Button_RandomColor.Visibility = Visibility.Collapsed;

            bPalette = false;
            this.ColorPaletteEnable(bPalette);

            sOption = "DefaultColor";
            gr_MultiColors_Childs.Children.Clear();
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            this.Send_Setting();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Switches to one colour. It shows the palette and random button, builds a table holding
        /// the palette colour five times for every module, keyed by each module's dictionary key,
        /// then redraws and sends. Exceptions while building are swallowed, and the settings are
        /// still sent.
        /// </summary>
        private void Button_OneColor_Click(object sender, RoutedEventArgs e)
        {
            canMultiColors.Visibility = Visibility.Collapsed;

            Button_RandomColor.Visibility = Visibility.Visible;

            if (Button_Running.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOn();
            }
            else if (Button_Breath.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOn();
                DarknessSettingOn();
            }
            else if (Button_Rainbow.IsChecked == true)
            {
                // With one colour the slider groups differ from the default-colour handler: static
                // shows brightness, while rainbow, meteor and color cycle hide it.
                SpeedSettingOn();
                BrightnessSettingOff();
            }
            else if (Button_Meteor.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOff();
            }
            else if (Button_Blink.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOn();
            }
            else if (Button_Static.IsChecked == true)
            {
                SpeedSettingOff();
                BrightnessSettingOn();
            }
            else if (Button_DoubleBlink.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOn();
            }
            else if (Button_ColorCycle.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOff();
            }

            bPalette = true;
            this.ColorPaletteEnable(bPalette);

            sOption = "OneColor";
            gr_MultiColors_Childs.Children.Clear();
            try
            {
                int i;
                _DRAM_colors = new Dictionary<string, DRAMCtrlColorObj>();
                for (i = 0; i < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i++)
                {
                    List<List<int>> bTemp = new List<List<int>> {
                        new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                        new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                        new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                        new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                        new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] }
                    };

                    _DRAM_colors.Add(
                            DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Key,
                            new DRAMCtrlColorObj(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index, bTemp)
                        );
                }
                this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            }
            catch { }
            this.Send_Setting();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Switches to five colours, starting every module with the palette colour in all five
        /// places. Keys are "slot_N", made ascending by exchanging adjacent descending key numbers;
        /// for example, keys numbered 1, 0, 2 give slot_0, slot_1 and slot_2. The swatch area shows
        /// only for modes that allow five colours.
        /// </summary>
        private void Button_FiveColor_Click(object sender, RoutedEventArgs e)
        {
            if (Button_Running.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOn();
                canMultiColors.Visibility = Visibility.Visible;
            }
            else if (Button_Breath.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOn();
                DarknessSettingOn();
                canMultiColors.Visibility = Visibility.Visible;
            }
            else if (Button_Rainbow.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOff();
            }
            else if (Button_Meteor.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOff();
            }
            else if (Button_Blink.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOn();
                canMultiColors.Visibility = Visibility.Visible;
            }
            else if (Button_Static.IsChecked == true)
            {
                SpeedSettingOff();
                BrightnessSettingOn();
                canMultiColors.Visibility = Visibility.Visible;
            }
            else if (Button_DoubleBlink.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOn();
                canMultiColors.Visibility = Visibility.Visible;
            }
            else if (Button_ColorCycle.IsChecked == true)
            {
                SpeedSettingOn();
                BrightnessSettingOff();
            }

            Button_RandomColor.Visibility = Visibility.Visible;

            bPalette = true;
            this.ColorPaletteEnable(bPalette);

            sOption = "FiveColor";
            gr_MultiColors_Childs.Children.Clear();

            try
            {
                int i;
                _DRAM_colors = new Dictionary<string, DRAMCtrlColorObj>();

                bool bCheckAMD = false;
                string[] sArray_DRAM_key0, sArray_DRAM_key1; int valueAMD = 0, valueAMD_next = 0, vTemp = 0;
                for (i = 0; i < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i++)
                {
                    List<List<int>> bTemp = new List<List<int>> {
                        new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                        new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                        new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                        new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                        new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] }
                    };

                    string slotIndex = "slot_";
                    int _index = 0;
                    sArray_DRAM_key0 = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Key.Split('_');
                    if ((i + 1) < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count)
                    {
                        sArray_DRAM_key1 = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i + 1).Key.Split('_');
                        if (sArray_DRAM_key0.Length >= 2 && sArray_DRAM_key1.Length >= 2)
                        {
                            valueAMD = Convert.ToInt32(sArray_DRAM_key0[1]);
                            valueAMD_next = Convert.ToInt32(sArray_DRAM_key1[1]);

                            if (valueAMD < valueAMD_next)
                            {
                                if (bCheckAMD == true)
                                {
                                    slotIndex = "slot_" + vTemp;
                                    _index = vTemp;
                                    bCheckAMD = false;
                                }
                                else
                                {
                                    slotIndex = "slot_" + valueAMD;
                                    _index = valueAMD;
                                    bCheckAMD = false;
                                }
                            }
                            else
                            {
                                slotIndex = "slot_" + valueAMD_next;
                                _index = valueAMD_next;
                                bCheckAMD = true;
                                vTemp = valueAMD;
                            }
                        }
                    }
                    else
                    {
                        // The last module uses its own key number.
                        valueAMD = Convert.ToInt32(sArray_DRAM_key0[1]);
                        slotIndex = "slot_" + valueAMD;
                        _index = valueAMD;
                    }

                    // A repeated key throws, and the empty catch swallows it. The redraw is then
                    // skipped, but the settings are still sent.
                    _DRAM_colors.Add(slotIndex, new DRAMCtrlColorObj(_index, bTemp));
                }
                this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            }
            catch { }
            this.Send_Setting();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Unchecking the LED toggle turns the lights back on with the rainbow defaults.
        /// </summary>
        private void Button_LEDlightOnOff_Unchecked(object sender, RoutedEventArgs e)
        {
            this.SupportType_AllOn();
            this.Send_Setting();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Checking the LED toggle turns every effect off.
        /// </summary>
        private void Button_LEDlightOnOff_Checked(object sender, RoutedEventArgs e)
        {
            this.SupportType_AllOff();
            this.Send_Setting();
            Profile_Was_Changed();
        }
        /// <summary>
        /// A swatch click copies the swatch's background colour into the palette's R, G and B text
        /// boxes.
        /// </summary>
        private void bt_Circle_Color_Click(object sender, RoutedEventArgs e)
        {
            System.Windows.Media.Color sColor = ((SolidColorBrush)((Button)sender).Background).Color;
            ColorPalette.Text_ColorR.Text = sColor.R.ToString();
            ColorPalette.Text_ColorG.Text = sColor.G.ToString();
            ColorPalette.Text_ColorB.Text = sColor.B.ToString();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Adds the palette's colour as a new swatch, up to 20, in the cell held by index_Column
        /// and index_Row. It then moves the add button to the next cell: columns 1, 3, 5, 7, then
        /// column 1 two rows down. byte.Parse throws if a text box does not hold a number in
        /// 0..255.
        /// </summary>
        private void bt_Add_Circle_Color_Click(object sender, RoutedEventArgs e)
        {
            if (total_colors == 20)
            {
                return;
            }
            total_colors += 1;

            Button CustomColor_temp = new Button();
            this.Circle_Color_list.Add(System.Windows.Media.Color.FromRgb(
                byte.Parse(ColorPalette.Text_ColorR.Text),
                byte.Parse(ColorPalette.Text_ColorG.Text),
                byte.Parse(ColorPalette.Text_ColorB.Text)
            ));
            CustomColor_temp.Background = new SolidColorBrush(this.Circle_Color_list.Last());

            CustomColor_temp.Style = (Style)this.FindResource("style_bt_circle_color");
            Grid.SetColumn(CustomColor_temp, index_Column);
            Grid.SetRow(CustomColor_temp, index_Row);
            CustomColor_temp.Click += new RoutedEventHandler(this.bt_Circle_Color_Click);
            CustomColor_temp.MouseRightButtonUp += new MouseButtonEventHandler(this.bt_Circle_Color_MouseRightButtonUp);
            // The Tag is the child index the swatch gets; the delete button uses it later.
            CustomColor_temp.Tag = this.canOneColor.Children.Count;
            this.canOneColor.Children.Add(CustomColor_temp);

            // At 20 swatches the add button hides and keeps its old cell.
            if (total_colors == 20)
            {
                bt_Add_Circle_Color.Visibility = Visibility.Collapsed;
                return;
            }
            bt_Add_Circle_Color.Visibility = Visibility.Visible;

            if (index_Column < 7)
            {
                index_Column += 2;
            }
            else
            {
                index_Column = 1;
                index_Row += 2;
            }

            Grid.SetColumn(bt_Add_Circle_Color, index_Column);
            Grid.SetRow(bt_Add_Circle_Color, index_Row);
        }
        /// <summary>
        /// Remembers the right-clicked swatch and shows the delete button at the click point,
        /// offset by the canvas margin.
        /// </summary>
        private void bt_Circle_Color_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            target_index_customize_color = (int)((Button)sender).Tag;
            Point position = e.GetPosition(canOneColor);
            bt_Delete_Circle_Color.Margin = new Thickness(canOneColor.Margin.Left + position.X, canOneColor.Margin.Top + position.Y, 0, 0);

            bt_Delete_Circle_Color.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Removes the chosen swatch and its colour, then renumbers and re-places the swatches from
        /// child 11 on. Child i goes to column ((i - 1) % 4) × 2 + 1 and row ((i - 1) / 4) × 2 + 1,
        /// so child 11 lands in column 5, row 5, the first custom cell. The add button moves to the
        /// cell after the last child; with 12 children that is column 7, row 5.
        /// </summary>
        private void bt_Delete_Circle_Color_Click(object sender, RoutedEventArgs e)
        {
            this.canOneColor.Children.RemoveAt(target_index_customize_color);
            // Custom swatch tags start at 11, so Tag - 11 is the colour's index in the list.
            this.Circle_Color_list.RemoveAt(target_index_customize_color - 11);

            for (int i = 11; i < canOneColor.Children.Count; i++)
            {
                ((Button)this.canOneColor.Children[i]).Tag = i;
                Grid.SetColumn((Button)canOneColor.Children[i], ((i - 1) % 4) * 2 + 1);
                Grid.SetRow((Button)canOneColor.Children[i], ((i - 1) / 4) * 2 + 1);
            }

            index_Column = ((canOneColor.Children.Count - 1) % 4) * 2 + 1;
            index_Row = ((canOneColor.Children.Count - 1) / 4) * 2 + 1;
            Grid.SetColumn(bt_Add_Circle_Color, index_Column);
            Grid.SetRow(bt_Add_Circle_Color, index_Row);

            bt_Add_Circle_Color.Visibility = Visibility.Visible;
            bt_Delete_Circle_Color.Visibility = Visibility.Collapsed;
            total_colors--;
        }
        /// <summary>
        /// Tracks the slider while it is dragged; the value is sent on mouse up.
        /// </summary>
        private void Slider_Speed_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            speedValue = Convert.ToInt32(Slider_Speed.Value);
        }
        /// <summary>
        /// Maps the speed slider to the preview animation multiplier with a separate curve per
        /// mode; modes not listed, such as static_color and all_off, use 1. Examples: color_cycle
        /// 100 gives (100/50)³ = 8, double_blink 20 gives 0.8, and running 98 gives (98/89)³ ≈
        /// 1.34.
        /// </summary>
        private void Count_Animation_Speed()
        {
            if (sMode == "color_cycle")
            {
                if (speedValue == 50)
                {
                    // Integer division, which is exact here since the value is 50.
                    speed_Ani = speedValue / 50;
                }
                else if (speedValue > 50)
                {
                    speed_Ani = Math.Pow((speedValue / 50d), 3);
                }
                else if (speedValue > 25)
                {
                    // From 26 to 49: value/50 + 0.125, so 40 gives 0.925.
                    speed_Ani = (speedValue / 50d) + 0.125;
                }
                else
                {
                    // At 25 and below the value holds at 0.5.
                    speed_Ani = 0.5;
                }
            }
            else if (sMode == "meteor")
            {
                if (speedValue == 83)
                {
                    speed_Ani = speedValue / 83;
                }
                else if (speedValue > 83)
                {
                    // Above 83 it rises steeply; 100 gives about 2.31.
                    speed_Ani = Math.Pow((speedValue / 83d), 4.5);
                }
                else if (speedValue <= 4)
                {
                    speed_Ani = 0.1;
                }
                else
                {
                    // From 5 to 82: √(value/83) / 2, so 50 gives about 0.39.
                    speed_Ani = Math.Sqrt(speedValue / (double)83) / 2;
                }
            }
            else if (sMode == "double_blink")
            {
                if (speedValue == 40)
                {
                    speed_Ani = 1;
                }
                else if (speedValue > 40)
                {
                    speed_Ani = Math.Pow((speedValue / 40d), 1.001);
                }
                else if (speedValue < 40)
                {
                    // Below 40 it falls by 0.01 per step; 20 gives 0.8 and 0 gives 0.6.
                    speed_Ani = 1 - ((40 - speedValue) * 0.01);
                }
            }
            else if (sMode == "rainbow")
            {
                // Up to 5 it is a fixed small value. From 6 to 73 it is 80 % of value/97, so 50
                // gives about 0.41; above 73 it is 90 %, so 97 gives 0.9.
                if (speedValue <= 5)
                {
                    speed_Ani = 0.032989690721649485;
                }
                else if (speedValue <= 73)
                {
                    speed_Ani = ((speedValue / (double)97)) * 0.8;
                }
                else
                {
                    speed_Ani = ((speedValue / (double)97)) * 0.9;
                }
            }
            else if (sMode == "breath")
            {
                // The squared ratio to 68, or the fourth power at 100 (about 4.68). At 10 or below
                // it is a fixed 0.4. Results under 0.68 are replaced: from 39 upward by value/68,
                // and below 39 by value/(value + 25). Example: 37 gives (37/68)² ≈ 0.30, which is
                // replaced by 37/62 ≈ 0.60.
                if (speedValue == 100)
                {
                    speed_Ani = Math.Pow(Convert.ToDouble(speedValue) / 68, 4);
                }
                else
                {
                    speed_Ani = Math.Pow(Convert.ToDouble(speedValue) / 68, 2);
                }

                if (speedValue <= 10)
                {
                    speed_Ani = 0.4;
                }
                else if (speed_Ani < 0.68)
                {
                    if (speedValue >= 39)
                    {
                        speed_Ani = (double)speedValue / 68;
                    }
                    else
                    {
                        speed_Ani = (double)speedValue / ((double)(64 - (39 - speedValue)));
                    }
                }
            }
            else if (sMode == "blink")
            {
                // From 55 upward: the cube of value/68. From 17 to 54: value/68 - 0.05, so 50
                // gives about 0.685. Below 17: 0.2 - (20 - value) × 0.0052, so 10 gives 0.148.
                if (speedValue >= 55)
                {
                    speed_Ani = Math.Pow(Convert.ToDouble(speedValue) / 68, 3);
                }
                else if (speedValue >= 17)
                {
                    speed_Ani = (double)speedValue / 68 - 0.05;
                }
                else
                {
                    speed_Ani = 0.2 - ((double)(20 - speedValue)) * 0.0052;
                }
            }
            else if (sMode == "running")
            {
                // From 77 upward: the cube of value/89. From 39 to 76: value/150 - (80 - value) ×
                // 0.001, so 50 gives about 0.303. Below 5: 0.049. From 5 to 38: 0.21 - (50 -
                // value) × 0.0025, so 20 gives 0.135.
                if (speedValue >= 77)
                {
                    speed_Ani = Math.Pow(Convert.ToDouble(speedValue) / 89, 3);
                }
                else if (speedValue >= 39)
                {
                    speed_Ani = ((double)speedValue / 150) - ((80 - speedValue) * 0.001);
                }
                else if (speedValue < 5)
                {
                    speed_Ani = 0.049;
                }
                else
                {
                    speed_Ani = 0.21 - ((double)(50 - speedValue)) * 0.0025;
                }
            }
            else
            {
                speed_Ani = 1;
            }
        }
        /// <summary>
        /// On release, redraws the preview with the new speed, waits 200 ms on the UI thread, sends
        /// and drops the current-profile mark.
        /// </summary>
        private void Slider_Speed_MouseUp(object sender, MouseButtonEventArgs e)
        {
            this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
            Thread.Sleep(200);
            this.Send_Setting();
            Profile_Was_Changed();
        }
        private void Slider_Brightness_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            brightnessValue = Convert.ToInt32(Slider_Brightness.Value);
        }
        /// <summary>
        /// Sends first, then recomputes the preview brightness and rebuilds only the panels.
        /// </summary>
        private void Slider_Brightness_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Thread.Sleep(200);
            this.Send_Setting();
            this.UpdateAnimationBrightness();
            this.UpdateAnimationPanel();
            Profile_Was_Changed();
        }
        private void Slider_Darkness_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            darknessValue = Convert.ToInt32(Slider_Darkness.Value);
        }
        /// <summary>
        /// Darkness changes only what is sent; the panels are rebuilt with unchanged speed and
        /// brightness.
        /// </summary>
        private void Slider_Darkness_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Thread.Sleep(200);
            this.Send_Setting();
            this.UpdateAnimationPanel();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Resets to the rainbow defaults with the lights on, sends them and drops the
        /// current-profile mark.
        /// </summary>
        private void Button_Reset_Click(object sender, RoutedEventArgs e)
        {
            Button_LEDlightOnOff.IsChecked = false;
            this.SupportType_AllOn();
            this.Send_Setting();
            Profile_Was_Changed();
        }
        /// <summary>
        /// Dragging the top strip moves the main window.
        /// </summary>
        private void ThumbTop_Move(object sender, MouseButtonEventArgs e)
        {
            DataCenter._MainWindow.DragMove();
        }
        /// <summary>
        /// In one-colour mode, releasing the mouse on the palette rebuilds the table with the new
        /// colour for every module, then redraws and sends; other options ignore the release.
        /// </summary>
        private void cv_ColorPalette_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (sOption == "OneColor")
            {
                gr_MultiColors_Childs.Children.Clear();
                try
                {
                    int i;
                    _DRAM_colors = new Dictionary<string, DRAMCtrlColorObj>();
                    for (i = 0; i < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i++)
                    {
                        List<List<int>> bTemp = new List<List<int>> {
                            new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                            new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                            new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                            new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] },
                            new List<int>{ ColorPalette.GetCurrentRGB[0], ColorPalette.GetCurrentRGB[1], ColorPalette.GetCurrentRGB[2] }
                        };

                        _DRAM_colors.Add(
                                DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Key,
                                 new DRAMCtrlColorObj(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index, bTemp)
                            );
                    }
                    this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
                }
                catch { }
                this.Send_Setting();
                Profile_Was_Changed();
            }
        }
        /// <summary>
        /// Picks random colours. With one colour, a single random RGB with each channel 0..254 goes
        /// to every module, is written into the palette boxes and is sent once at the end. With
        /// five colours, each colour has one channel at 0 and the other two at 128..255. Any other
        /// option sends the unchanged settings. Exceptions while building are swallowed, and the
        /// send still happens.
        /// </summary>
        private void Button_RandomColor_Click(object sender, RoutedEventArgs e)
        {
            bRandom = true;
            rand = new Random();
            gr_MultiColors_Childs.Children.Clear();

            if (sOption == "OneColor")
            {
                if (Button_OneColor.IsChecked == true)
                {
                    try
                    {
                        iRandom_R = rand.Next(0, 255);
                        iRandom_G = rand.Next(0, 255);
                        iRandom_B = rand.Next(0, 255);

                        _DRAM_colors = new Dictionary<string, DRAMCtrlColorObj>();
                        for (int i = 0; i < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i++)
                        {
                            List<List<int>> bTemp = new List<List<int>> {
                            new List<int>{ iRandom_R, iRandom_G, iRandom_B },
                            new List<int>{ iRandom_R, iRandom_G, iRandom_B },
                            new List<int>{ iRandom_R, iRandom_G, iRandom_B },
                            new List<int>{ iRandom_R, iRandom_G, iRandom_B },
                            new List<int>{ iRandom_R, iRandom_G, iRandom_B }
                            };

                            _DRAM_colors.Add(
                                DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Key,
                                new DRAMCtrlColorObj(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index, bTemp)
                            );
                        }

                        ColorPalette.Text_ColorR.Text = iRandom_R.ToString();
                        ColorPalette.Text_ColorG.Text = iRandom_G.ToString();
                        ColorPalette.Text_ColorB.Text = iRandom_B.ToString();
                        this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
                    }
                    catch { }
                }
            }
            else if (sOption == "FiveColor")
            {
                if (Button_FiveColor.IsChecked == true)
                {
                    try
                    {
                        _DRAM_colors = new Dictionary<string, DRAMCtrlColorObj>();
                        bool bCheckAMD = false;
                        for (int i = 0; i < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i++)
                        {
                            List<List<int>> bTemp = new List<List<int>>();
                            for (int j = 0; j < 5; j++)
                            {
                                int bTemp1 = rand.Next(128, 256);
                                int bTemp2 = rand.Next(128, 256);
                                // Picks which channel is zero: 0 for red, 1 for green, otherwise
                                // blue.
                                int bTempx = rand.Next(0, 3);
                                if (bTempx == 0)
                                {
                                    bTemp.Add(new List<int> { 0, bTemp1, bTemp2 });
                                }
                                else if (bTempx == 1)
                                {
                                    bTemp.Add(new List<int> { bTemp1, 0, bTemp2 });
                                }
                                else
                                {
                                    bTemp.Add(new List<int> { bTemp1, bTemp2, 0 });
                                }
                            }

                            // When a slot swap was seen earlier, each adjacent pair whose next key
                            // number is lower is inserted in exchanged order. The dictionary then
                            // follows the same ascending-slot order used elsewhere.
                            if (bAMD == true)
                            {
                                // For the last module sArray_DRAM_key1 is empty, so it never
                                // starts an exchange.
                                string[] sArray_DRAM_key0 = DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Key.Split('_');
                                string[] sArray_DRAM_key1 = (i + 1 < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count) ? DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i + 1).Key.Split('_') : new string[0];
                                if (bCheckAMD == false && sArray_DRAM_key0.Length >= 2 && sArray_DRAM_key1.Length >= 2 && Convert.ToInt32(sArray_DRAM_key1[1]) < Convert.ToInt32(sArray_DRAM_key0[1]))
                                {
                                    bCheckAMD = true;
                                    // The colours generated on this pass go to the next module,
                                    // and the next pass gives its colours to this one.
                                    _DRAM_colors.Add(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i + 1).Key,
                                        new DRAMCtrlColorObj(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i + 1).Value.index, bTemp)
                                    );
                                }
                                else if (bCheckAMD == true)
                                {
                                    bCheckAMD = false;
                                    _DRAM_colors.Add(
                                        DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i - 1).Key,
                                        new DRAMCtrlColorObj(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i - 1).Value.index, bTemp)
                                    );
                                }
                                else
                                {
                                    _DRAM_colors.Add(
                                        DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Key,
                                        new DRAMCtrlColorObj(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index, bTemp)
                                    );
                                }
                            }
                            else
                            {
                                _DRAM_colors.Add(
                                    DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Key,
                                    new DRAMCtrlColorObj(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i).Value.index, bTemp)
                                );
                            }
                        }
                        this.Dispatcher.Invoke(System.Windows.Threading.DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(this.UpdateDeviceInfoUI));
                    }
                    catch { }
                }
            }

            this.Send_Setting();
            Profile_Was_Changed();
        }
    }
}
