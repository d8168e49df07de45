/*
 * Keeps at most ten saved style profiles on a WPF page, each made of a display name and a style
 * string taken from the DDR5 page's sSetDRAMLEDStyle. Names and styles live in two parallel lists
 * where index i belongs to row i+1. They are persisted in ProfileIndex.cfg as '@'-joined values,
 * the styles Base64-encoded, next to the Total count and the 1-based Index of the applied profile.
 * InitProfile reads these on its first call and rebuilds the rows from memory on later calls,
 * clearing all ten row grids and resetting the row counter before AddProfileInRow builds one row
 * per call. Each row's buttons carry the row number, which the handlers use to rename, overwrite,
 * delete or apply a profile, the last passing the stored style to the main window. Writes through
 * Profile_Save are only queued on the dispatcher, so the delete path passes its new index to
 * InitProfile in memory instead of through the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.IO;
using System.Windows.Threading;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace DalriLio
{
    /// <summary>
    /// UC_Profile_Page.xaml 的互動邏輯
    /// </summary>
    public partial class UC_Profile_Page : UserControl
    {
        /// <summary>
        /// Parameterless void signature that lets the apply handler pass the main window's
        /// EnableWaitingMaskAsync and the DDR5 page's FirstSettingUI to Dispatcher.Invoke.
        /// </summary>
        private delegate void UpdateDeviceInfoUIDispatcherDelegate();

        /// <summary>
        /// Timer whose Tick collapses gr_Waiting_mask and then stops the timer, so each Start hides
        /// the mask once, one interval later; the constructor sets that interval to two seconds and
        /// does not start the timer.
        /// </summary>
        private DispatcherTimer _timerMask = new DispatcherTimer();

        /// <summary>
        /// Set by the delete handler just before it calls InitProfile, so that call keeps the index
        /// the handler computed instead of rereading the Index key, whose new value Profile_Save
        /// has only queued at that point; InitProfile clears it again at once.
        /// </summary>
        private bool flag_Del = false;

        /// <summary>
        /// True until the first InitProfile has read Total, names and styles from the file; after
        /// that InitProfile rebuilds the rows from tbNameList and styleList in memory and does not
        /// read those keys again.
        /// </summary>
        private bool flag_First_Load_Profile { get; set; } = true;
        
        /// <summary>
        /// Grid row for gr_AddProfile, the add-profile grid. It starts at 2 and AddProfileInRow
        /// raises it by one per row built, so after three rows it is 5; after the tenth row it is
        /// set to 12 and the add grid is hidden.
        /// </summary>
        private int index_AddRow { get; set; } = 2;

        /// <summary>
        /// 1-based number of the applied profile, 0 when none is applied, for example after the
        /// applied profile was deleted. Each built row whose number equals it gets the blue
        /// background and the current-profile text style; the delete and apply handlers copy it
        /// into the DDR5 page's currentProfileIndex.
        /// </summary>
        public int currentProfileIndex = 0;

        /// <summary>
        /// Profile count stored under the Total key. The add handler stops at 10 and the delete
        /// handler lowers it, but the number of rows InitProfile draws follows the number of
        /// entries in styleList, not this value.
        /// </summary>
        private int total_profiles = 0;
        /// <summary>
        /// Rows built since the last InitProfile. AddProfileInRow increments it before anything
        /// else, so during a call it is the 1-based number of the row being built and picks which
        /// of the ten slots is filled: 1 fills gr_profile_position0 with tb_Profile_0, 10 fills
        /// gr_profile_position9 with tb_Profile_9.
        /// </summary>
        private int createdCount_profiles = 0;

        private string tempFileName = "";

        /// <summary>
        /// Public flag that this page sets to true right before an applied style is handed to the
        /// main window.
        /// </summary>
        public bool bSendCMD = false;

        /// <summary>
        /// 1-based row number shared between handlers: the rename button stores the row being
        /// edited here and the Enter key in the rename box later writes the new name into that row,
        /// so it must not change between those two events. The add, save, delete and apply handlers
        /// also overwrite it.
        /// </summary>
        private int rowIndex = 0;

        /// <summary>
        /// Display names, entry i for row i+1. On the first load it is filled by splitting the
        /// tbName key on '@', so a name must not contain '@' to come back as one entry; the rename
        /// box's input filter rejects that character.
        /// </summary>
        private List<string> tbNameList;
        /// <summary>
        /// Style strings, entry i for row i+1; its length decides how many rows are built. It is
        /// stored '@'-joined and Base64-encoded under the Style key and split on '@' after
        /// decoding, so each entry has to be free of '@' to come back as one entry.
        /// </summary>
        private List<string> styleList;

        /// <summary>
        /// One TextBlock per slot, created once and reused across rebuilds. A WPF element can have
        /// only one parent panel, so its grid has to be cleared before the same TextBlock is added
        /// again; InitProfile does this for all ten grids.
        /// </summary>
        TextBlock tb_Profile_0 = new TextBlock();
        TextBlock tb_Profile_1 = new TextBlock();
        TextBlock tb_Profile_2 = new TextBlock();
        TextBlock tb_Profile_3 = new TextBlock();
        TextBlock tb_Profile_4 = new TextBlock();
        TextBlock tb_Profile_5 = new TextBlock();
        TextBlock tb_Profile_6 = new TextBlock();
        TextBlock tb_Profile_7 = new TextBlock();
        TextBlock tb_Profile_8 = new TextBlock();
        TextBlock tb_Profile_9 = new TextBlock();

        /// <summary>
        /// Reader and writer for ProfileIndex.cfg shared by Profile_Save and Profile_Load; several
        /// click handlers also open their own INI instances on the same file name.
        /// </summary>
        INI ini = new INI("ProfileIndex.cfg");

        /// <summary>
        /// Registers this instance as DataCenter._Profile_Page so other code can reach the page,
        /// and hooks up the mask timer.
        /// </summary>
        public UC_Profile_Page()
        {
            InitializeComponent();
            DataCenter._Profile_Page = this;

            _timerMask.Interval = new TimeSpan(0, 0, 0, 2);
            _timerMask.Tick += _timerMask_Tick;
        }
        private void _timerMask_Tick(object sender, EventArgs e)
        {
            gr_Waiting_mask.Visibility = Visibility.Collapsed;
            _timerMask.Stop();
        }

        /// <summary>
        /// Persists one key/value pair to ProfileIndex.cfg, but only queues the write on the
        /// application's dispatcher and returns before it happens. Queued writes run in the order
        /// they were made, so the later of two writes to the same key wins.
        /// </summary>
        public void Profile_Save(string _section, string _key, string _value)
        {
            
            // The callers here are UI event handlers, so the write cannot run until the current
            // handler returns, and a read of the same key later in that handler still yields the
            // old value.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                ini.IniWriteValue(_section, _key, _value);
            }));

        }

        /// <summary>
        /// Returns the value stored under a section and key, or an empty string when the file is
        /// absent or the read throws; InitProfile treats the empty string as "not set" and falls
        /// back to its defaults.
        /// </summary>
        public string Profile_Load(string _section, string _key)
        {
            // The existence check looks for ProfileIndex.cfg in a fixed folder under the
            // machine-wide common application data folder, while the value itself is read through
            // the ini field.
            string filePath = string.Format("{0}\\Fennetro Fury\\DalriLio\\Profile\\", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));

            string fileName = "ProfileIndex.cfg";

            try
            {
                if (!System.IO.File.Exists(filePath + fileName))     // 如果不存在
                {
                    Log.RecordLogWriter("[Profile] Not found the profile", true);
                    return string.Empty;
                }
                else
                {
                    return ini.IniReadValue(_section, _key);
                }
            }
            catch (Exception err)
            {
                // The exception is logged with its full text and reported to the caller as an
                // empty string, the same result as a missing file.
                Log.RecordLogWriter("[Profile] LoadProfile fail." + err, true);
                return string.Empty;
            }
        }

        /// <summary>
        /// Redraws the profile rows and the add grid: resets the row counter, picks the current
        /// index, clears all ten slot grids and calls AddProfileInRow once per stored style. The
        /// first call also loads Total, names and styles from the file and creates both lists, so
        /// it has to run before any handler that touches tbNameList or styleList.
        /// </summary>
        public void InitProfile()
        {
            // Starting from 0 makes the first AddProfileInRow call build row 1 in slot 0; without
            // this reset the numbering would continue after the previous build.
            createdCount_profiles = 0;

            // Default taken from the DDR5 page; it is kept after a delete and otherwise replaced
            // by the stored Index when that key has text. For example, a stored Index of 3
            // highlights the third row.
            currentProfileIndex = DataCenter._MainWindow._UC_DDR5.currentProfileIndex;

            // After a delete the handler has already pushed its adjusted index to the DDR5 page,
            // which was read just above; clearing the flag here lets the next call read the Index
            // key again.
            if (flag_Del)
            {
                flag_Del = false;
            }
            else
            {
                if (Profile_Load("Profile", "Index") != string.Empty)
                {
                    currentProfileIndex = Convert.ToInt32(Profile_Load("Profile", "Index"));
                }
            }

            // Every slot is emptied because the TextBlocks and row buttons are re-added on each
            // build, and slots past the new row count must end up empty, such as the last one
            // after a delete.
            gr_profile_position0.Children.Clear();
            gr_profile_position1.Children.Clear();
            gr_profile_position2.Children.Clear();
            gr_profile_position3.Children.Clear();
            gr_profile_position4.Children.Clear();
            gr_profile_position5.Children.Clear();
            gr_profile_position6.Children.Clear();
            gr_profile_position7.Children.Clear();
            gr_profile_position8.Children.Clear();
            gr_profile_position9.Children.Clear();

            // Only this branch reads Total; later calls leave total_profiles as the add and delete
            // handlers last set it.
            if (flag_First_Load_Profile)
            {
                if (Profile_Load("Profile", "Total") != string.Empty)
                {
                    total_profiles = Convert.ToInt32(Profile_Load("Profile", "Total"));
                }
                else
                {
                    // A missing or unreadable Total counts as no profiles.
                    total_profiles = 0;
                }

                // The lists are created only when null, and the entries loaded below are appended
                // to them.
                if (tbNameList == null)
                {
                    tbNameList = new List<string>();
                }

                if (styleList == null)
                {
                    styleList = new List<string>();
                }

                // Names are split on '@', so "A@B" gives the entries "A" and "B". All split names
                // are kept even when there are more names than styles, and a row without a name
                // gets a default from AddProfileInRow.
                if (Profile_Load("Profile", "tbName") != string.Empty)
                {
                    string[] s_tb = Profile_Load("Profile", "tbName").Split('@');
                    if (s_tb.Length >= 1)
                    {
                        for (int i = 0; i < s_tb.Length; i++)
                        {
                            tbNameList.Add(s_tb[i]);
                        }
                    }
                }

                // The Style key is Base64-decoded before splitting, and one row is built per
                // resulting entry: if it decodes to three '@'-separated styles, three rows are
                // built and gr_AddProfile ends up in grid row 5.
                if (Profile_Load("Profile", "Style") != string.Empty)
                {
                    string s = Profile_Load("Profile", "Style");
                    string[] sArray = Base64Decode(Profile_Load("Profile", "Style")).Split('@');
                    if (sArray.Length >= 1)
                    {
                        for (int i = 0; i < sArray.Length; i++)
                        {
                            styleList.Add(sArray[i]);
                            // Each style entry's row number is its list position plus one, the
                            // mapping every row handler relies on.
                            AddProfileInRow();
                        }
                    }
                }

                flag_First_Load_Profile = false;
            }
            else
            {
                // The add grid's row is recomputed from 2 because AddProfileInRow advances
                // index_AddRow by one per row built.
                index_AddRow = 2;
                if (styleList.Count == 0)
                {
                    // With no profiles no row is built, so the add grid is placed directly in row
                    // 2 here.
                    Grid.SetRow(gr_AddProfile, index_AddRow);
                }
                else
                {
                    for (int i = 0; i < styleList.Count; i++)
                    {
                        AddProfileInRow();
                    }
                }
            }
        }

        /// <summary>
        /// Hides the main window's gr_Profile_Page; nothing on this page is reset, so the lists and
        /// rows stay as they are for the next time it is shown.
        /// </summary>
        private void Button_Close_Profile_Click(object sender, RoutedEventArgs e)
        {
            DataCenter._MainWindow.gr_Profile_Page.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Adds a profile holding the DDR5 page's current style: the new row is appended after the
        /// existing ones, gets a default name unless tbNameList already holds one for its number,
        /// and its number is stored as the Index key.
        /// </summary>
        private void Button_AddProfile_Click(object sender, RoutedEventArgs e)
        {
            // At ten profiles the click does nothing, matching the ten slots AddProfileInRow can
            // fill.
            if (total_profiles == 10)
            {
                return;
            }

            Log.RecordLogWriter("[Profile] >> Add new profile", false);
            total_profiles++;

            // The new profile is saved as the current Index under the 1-based number that
            // AddProfileInRow gives its row: with 3 existing rows, the new row and Index are 4.
            rowIndex = createdCount_profiles + 1;

            // Both writes are only queued; they reach the file after this handler returns.
            Profile_Save("Profile", "Index", rowIndex.ToString());
            Profile_Save("Profile", "Total", total_profiles.ToString());

            tempFileName = "Profile" + DateTime.Now.ToString("hh-mm-ss-f");

            // When tbNameList has no entry yet for the new row number, the row gets the default
            // name "Profile_n" and that name is appended to tbNameList.
            AddProfileInRow();

            Save_tbNameList();

            // Add style to stylelist
            styleList.Add(DataCenter._MainWindow._UC_DDR5.sSetDRAMLEDStyle);
            // Writing Style again re-encodes the whole list, with the new entry last so it lines
            // up with the new row number.
            Save_StyleList();
        }

        /// <summary>
        /// Builds the next profile row into the slot picked by createdCount_profiles, then moves
        /// the add grid below it and saves the names. It needs tbNameList to exist, so InitProfile
        /// must have run at least once.
        /// </summary>
        private void AddProfileInRow()
        {
            // Any open rename box is hidden, since after a rebuild the rows may sit at different
            // positions from the one the box was placed over.
            TextBox_Modify_Profile_FileName.Visibility = Visibility.Hidden;
            // Incremented first, so the value used below is this row's 1-based number.
            createdCount_profiles++;

            INI ini = new INI("ProfileIndex.cfg");

            // Each button's name ends in "_n" and its Tag holds n: for row 3 the edit button is
            // "bt_Profile_edit_3". The rename, save and apply handlers split the name on '_' and
            // read the fourth part; the delete handler reads the Tag.
            Button bt_edit = new Button();
            bt_edit.Name = "bt_Profile_edit_" + createdCount_profiles;
            bt_edit.Style = (Style)this.FindResource("style_bt_choose_Profile_edit");
            bt_edit.Tag = createdCount_profiles;
            bt_edit.Click += Button_Profile_Modify_Click;

            Button bt_save = new Button();
            bt_save.Name = "bt_Profile_save_" + createdCount_profiles;
            bt_save.Style = (Style)this.FindResource("style_bt_choose_Profile_save");
            bt_save.Tag = createdCount_profiles;
            bt_save.Click += Button_Profile_Save_Click;

            Button bt_delete = new Button();
            bt_delete.Name = "bt_Profile_delete_" + createdCount_profiles;
            bt_delete.Style = (Style)this.FindResource("style_bt_choose_Profile_delete");
            bt_delete.Tag = createdCount_profiles;
            bt_delete.Click += Button_Profile_Dele_Click;



            Button bt_apply = new Button();
            bt_apply.Name = "bt_Profile_apply_" + createdCount_profiles;
            bt_apply.Style = (Style)this.FindResource("style_bt_choose_Profile_apply");
            bt_apply.Tag = createdCount_profiles;
            bt_apply.Click += Button_Profile_Apply_Click;

            // The ten branches below differ only in the slot: row n fills gr_profile_position(n-1)
            // with tb_Profile_(n-1) and this row's four buttons.
            if (createdCount_profiles == 1)
            {
                tb_Profile_0.Name = "tb_Profile_0";
                // A saved name at position n-1 is used when tbNameList has one; otherwise the
                // default "Profile_n" is shown and appended, landing at position n-1 because rows
                // are built in order.
                if (tbNameList != null && tbNameList.Count >= createdCount_profiles)
                {
                    tb_Profile_0.Text = System.Linq.Enumerable.ElementAt(tbNameList, createdCount_profiles - 1);
                }
                else
                {
                    tb_Profile_0.Text = "Profile_1";
                    tbNameList.Add(tb_Profile_0.Text);
                }

                // The row matching currentProfileIndex gets the RGB(80,138,255) background and the
                // current-profile text style; every other row gets a transparent background, so a
                // repaint also clears an earlier highlight.
                if (createdCount_profiles == currentProfileIndex)
                {
                    gr_profile_position0.Background = new System.Windows.Media.SolidColorBrush(Color.FromRgb(80, 138, 255));
                    tb_Profile_0.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else
                {
                    gr_profile_position0.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    tb_Profile_0.Style = (Style)this.FindResource("style_tb_choose_Profile");
                }

                // The TextBlock goes in first and the buttons follow in edit, save, delete, apply
                // order; each build creates new buttons, while the TextBlock is the same object as
                // on the previous build.
                gr_profile_position0.Children.Add(tb_Profile_0);
                gr_profile_position0.Children.Add(bt_edit);
                gr_profile_position0.Children.Add(bt_save);
                gr_profile_position0.Children.Add(bt_delete);
                gr_profile_position0.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 2)
            {
                tb_Profile_1.Name = "tb_Profile_1";
                if (tbNameList != null && tbNameList.Count >= createdCount_profiles)
                {
                    tb_Profile_1.Text = System.Linq.Enumerable.ElementAt(tbNameList, createdCount_profiles - 1);
                }
                else
                {
                    tb_Profile_1.Text = "Profile_2";
                    tbNameList.Add(tb_Profile_1.Text);
                }

                if (createdCount_profiles == currentProfileIndex)
                {
                    gr_profile_position1.Background = new System.Windows.Media.SolidColorBrush(Color.FromRgb(80, 138, 255));
                    tb_Profile_1.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else
                {
                    gr_profile_position1.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    tb_Profile_1.Style = (Style)this.FindResource("style_tb_choose_Profile");
                }

                gr_profile_position1.Children.Add(tb_Profile_1);
                gr_profile_position1.Children.Add(bt_edit);
                gr_profile_position1.Children.Add(bt_save);
                gr_profile_position1.Children.Add(bt_delete);
                gr_profile_position1.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 3)
            {
                tb_Profile_2.Name = "tb_Profile_2";
                if (tbNameList != null && tbNameList.Count >= createdCount_profiles)
                {
                    tb_Profile_2.Text = System.Linq.Enumerable.ElementAt(tbNameList, createdCount_profiles - 1);
                }
                else
                {
                    tb_Profile_2.Text = "Profile_3";
                    tbNameList.Add(tb_Profile_2.Text);
                }

                if (createdCount_profiles == currentProfileIndex)
                {
                    gr_profile_position2.Background = new System.Windows.Media.SolidColorBrush(Color.FromRgb(80, 138, 255));
                    tb_Profile_2.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else
                {
                    gr_profile_position2.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    tb_Profile_2.Style = (Style)this.FindResource("style_tb_choose_Profile");
                }

                gr_profile_position2.Children.Add(tb_Profile_2);
                gr_profile_position2.Children.Add(bt_edit);
                gr_profile_position2.Children.Add(bt_save);
                gr_profile_position2.Children.Add(bt_delete);
                gr_profile_position2.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 4)
            {
                tb_Profile_3.Name = "tb_Profile_3";
                if (tbNameList != null && tbNameList.Count >= createdCount_profiles)
                {
                    tb_Profile_3.Text = System.Linq.Enumerable.ElementAt(tbNameList, createdCount_profiles - 1);
                }
                else
                {
                    tb_Profile_3.Text = "Profile_4";
                    tbNameList.Add(tb_Profile_3.Text);
                }

                if (createdCount_profiles == currentProfileIndex)
                {
                    gr_profile_position3.Background = new System.Windows.Media.SolidColorBrush(Color.FromRgb(80, 138, 255));
                    tb_Profile_3.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else
                {
                    gr_profile_position3.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    tb_Profile_3.Style = (Style)this.FindResource("style_tb_choose_Profile");
                }

                gr_profile_position3.Children.Add(tb_Profile_3);
                gr_profile_position3.Children.Add(bt_edit);
                gr_profile_position3.Children.Add(bt_save);
                gr_profile_position3.Children.Add(bt_delete);
                gr_profile_position3.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 5)
            {
                tb_Profile_4.Name = "tb_Profile_4";
                if (tbNameList != null && tbNameList.Count >= createdCount_profiles)
                {
                    tb_Profile_4.Text = System.Linq.Enumerable.ElementAt(tbNameList, createdCount_profiles - 1);
                }
                else
                {
                    tb_Profile_4.Text = "Profile_5";
                    tbNameList.Add(tb_Profile_4.Text);
                }

                if (createdCount_profiles == currentProfileIndex)
                {
                    gr_profile_position4.Background = new System.Windows.Media.SolidColorBrush(Color.FromRgb(80, 138, 255));
                    tb_Profile_4.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else
                {
                    gr_profile_position4.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    tb_Profile_4.Style = (Style)this.FindResource("style_tb_choose_Profile");
                }

                gr_profile_position4.Children.Add(tb_Profile_4);
                gr_profile_position4.Children.Add(bt_edit);
                gr_profile_position4.Children.Add(bt_save);
                gr_profile_position4.Children.Add(bt_delete);
                gr_profile_position4.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 6)
            {
                tb_Profile_5.Name = "tb_Profile_5";
                if (tbNameList != null && tbNameList.Count >= createdCount_profiles)
                {
                    tb_Profile_5.Text = System.Linq.Enumerable.ElementAt(tbNameList, createdCount_profiles - 1);
                }
                else
                {
                    tb_Profile_5.Text = "Profile_6";
                    tbNameList.Add(tb_Profile_5.Text);
                }

                if (createdCount_profiles == currentProfileIndex)
                {
                    gr_profile_position5.Background = new System.Windows.Media.SolidColorBrush(Color.FromRgb(80, 138, 255));
                    tb_Profile_5.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else
                {
                    gr_profile_position5.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    tb_Profile_5.Style = (Style)this.FindResource("style_tb_choose_Profile");
                }

                gr_profile_position5.Children.Add(tb_Profile_5);
                gr_profile_position5.Children.Add(bt_edit);
                gr_profile_position5.Children.Add(bt_save);
                gr_profile_position5.Children.Add(bt_delete);
                gr_profile_position5.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 7)
            {
                tb_Profile_6.Name = "tb_Profile_6";
                if (tbNameList != null && tbNameList.Count >= createdCount_profiles)
                {
                    tb_Profile_6.Text = System.Linq.Enumerable.ElementAt(tbNameList, createdCount_profiles - 1);
                }
                else
                {
                    tb_Profile_6.Text = "Profile_7";
                    tbNameList.Add(tb_Profile_6.Text);
                }

                if (createdCount_profiles == currentProfileIndex)
                {
                    gr_profile_position6.Background = new System.Windows.Media.SolidColorBrush(Color.FromRgb(80, 138, 255));
                    tb_Profile_6.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else
                {
                    gr_profile_position6.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    tb_Profile_6.Style = (Style)this.FindResource("style_tb_choose_Profile");
                }

                gr_profile_position6.Children.Add(tb_Profile_6);
                gr_profile_position6.Children.Add(bt_edit);
                gr_profile_position6.Children.Add(bt_save);
                gr_profile_position6.Children.Add(bt_delete);
                gr_profile_position6.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 8)
            {
                tb_Profile_7.Name = "tb_Profile_7";
                if (tbNameList != null && tbNameList.Count >= createdCount_profiles)
                {
                    tb_Profile_7.Text = System.Linq.Enumerable.ElementAt(tbNameList, createdCount_profiles - 1);
                }
                else
                {
                    tb_Profile_7.Text = "Profile_8";
                    tbNameList.Add(tb_Profile_7.Text);
                }

                if (createdCount_profiles == currentProfileIndex)
                {
                    gr_profile_position7.Background = new System.Windows.Media.SolidColorBrush(Color.FromRgb(80, 138, 255));
                    tb_Profile_7.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else
                {
                    gr_profile_position7.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    tb_Profile_7.Style = (Style)this.FindResource("style_tb_choose_Profile");
                }

                gr_profile_position7.Children.Add(tb_Profile_7);
                gr_profile_position7.Children.Add(bt_edit);
                gr_profile_position7.Children.Add(bt_save);
                gr_profile_position7.Children.Add(bt_delete);
                gr_profile_position7.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 9)
            {
                tb_Profile_8.Name = "tb_Profile_8";
                if (tbNameList != null && tbNameList.Count >= createdCount_profiles)
                {
                    tb_Profile_8.Text = System.Linq.Enumerable.ElementAt(tbNameList, createdCount_profiles - 1);
                }
                else
                {
                    tb_Profile_8.Text = "Profile_9";
                    tbNameList.Add(tb_Profile_8.Text);
                }

                if (createdCount_profiles == currentProfileIndex)
                {
                    gr_profile_position8.Background = new System.Windows.Media.SolidColorBrush(Color.FromRgb(80, 138, 255));
                    tb_Profile_8.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else
                {
                    gr_profile_position8.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    tb_Profile_8.Style = (Style)this.FindResource("style_tb_choose_Profile");
                }

                gr_profile_position8.Children.Add(tb_Profile_8);
                gr_profile_position8.Children.Add(bt_edit);
                gr_profile_position8.Children.Add(bt_save);
                gr_profile_position8.Children.Add(bt_delete);
                gr_profile_position8.Children.Add(bt_apply);
            }
            else if (createdCount_profiles == 10)
            {
                tb_Profile_9.Name = "tb_Profile_9";
                if (tbNameList != null && tbNameList.Count >= createdCount_profiles)
                {
                    tb_Profile_9.Text = System.Linq.Enumerable.ElementAt(tbNameList, createdCount_profiles - 1);
                }
                else
                {
                    tb_Profile_9.Text = "Profile_10";
                    tbNameList.Add(tb_Profile_9.Text);
                }

                if (createdCount_profiles == currentProfileIndex)
                {
                    gr_profile_position9.Background = new System.Windows.Media.SolidColorBrush(Color.FromRgb(80, 138, 255));
                    tb_Profile_9.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else
                {
                    gr_profile_position9.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                    tb_Profile_9.Style = (Style)this.FindResource("style_tb_choose_Profile");
                }

                gr_profile_position9.Children.Add(tb_Profile_9);
                gr_profile_position9.Children.Add(bt_edit);
                gr_profile_position9.Children.Add(bt_save);
                gr_profile_position9.Children.Add(bt_delete);
                gr_profile_position9.Children.Add(bt_apply);
            }

            // After the tenth row the add grid is hidden and parked at row 12; otherwise it stays
            // visible and moves down by one, ending directly below the row just built.
            if (createdCount_profiles == 10)
            {
                gr_AddProfile.Visibility = Visibility.Hidden;
                index_AddRow = 12;
            }
            else
            {
                gr_AddProfile.Visibility = Visibility.Visible;
                index_AddRow++;
            }
            Grid.SetRow(gr_AddProfile, index_AddRow);

            // Persisting here also stores any default names added above; a list loaded unchanged
            // from the file is written back as the same joined string.
            Save_tbNameList();
        }

        /// <summary>
        /// Opens the rename box for the clicked row: reads the row number from the button name,
        /// styles the box by whether that row is the applied one, fills it with the row's current
        /// name, selects all text and gives it focus. The name is committed only when Enter is
        /// pressed.
        /// </summary>
        private void Button_Profile_Modify_Click(object sender, RoutedEventArgs e)
        {
            string[] sArray = ((Button)sender).Name.Split('_');
            INI ini = new INI("ProfileIndex.cfg");
            if (sArray.Length >= 4)
            {
                rowIndex = Convert.ToInt32(sArray[3]);

                TextBox_Modify_Profile_FileName.Visibility = Visibility.Visible;

                // The applied index is reread from the file's Index key and stored in
                // currentProfileIndex before the box style is chosen.
                currentProfileIndex = Convert.ToInt32(ini.IniReadValue("Profile", "Index"));

                if (rowIndex == currentProfileIndex)
                {
                    TextBox_Modify_Profile_FileName.Style = (Style)this.FindResource("style_tbx_current_choose_Profile");
                }
                else
                {
                    TextBox_Modify_Profile_FileName.Style = (Style)this.FindResource("style_tbx_choose_Profile");
                }

                if (rowIndex == 1)
                {
                    TextBox_Modify_Profile_FileName.Text = tb_Profile_0.Text;
                }
                else if (rowIndex == 2)
                {
                    TextBox_Modify_Profile_FileName.Text = tb_Profile_1.Text;
                }
                else if (rowIndex == 3)
                {
                    TextBox_Modify_Profile_FileName.Text = tb_Profile_2.Text;
                }
                else if (rowIndex == 4)
                {
                    TextBox_Modify_Profile_FileName.Text = tb_Profile_3.Text;
                }
                else if (rowIndex == 5)
                {
                    TextBox_Modify_Profile_FileName.Text = tb_Profile_4.Text;
                }
                else if (rowIndex == 6)
                {
                    TextBox_Modify_Profile_FileName.Text = tb_Profile_5.Text;
                }
                else if (rowIndex == 7)
                {
                    TextBox_Modify_Profile_FileName.Text = tb_Profile_6.Text;
                }
                else if (rowIndex == 8)
                {
                    TextBox_Modify_Profile_FileName.Text = tb_Profile_7.Text;
                }
                else if (rowIndex == 9)
                {
                    TextBox_Modify_Profile_FileName.Text = tb_Profile_8.Text;
                }
                else if (rowIndex == 10)
                {
                    TextBox_Modify_Profile_FileName.Text = tb_Profile_9.Text;
                }

                // Selecting all text means the first typed character replaces the old name.
                TextBox_Modify_Profile_FileName.Select(0, TextBox_Modify_Profile_FileName.Text.Length);
                TextBox_Modify_Profile_FileName.Focus();
                // The box goes to grid row rowIndex + 1: row 1 puts it in grid row 2, row 3 in
                // grid row 4.
                Grid.SetRow(TextBox_Modify_Profile_FileName, rowIndex + 1);
            }
        }

        /// <summary>
        /// Losing focus hides the box without copying its text, so clicking elsewhere abandons the
        /// rename.
        /// </summary>
        private void TextBox_Modify_Profile_FileName_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox_Modify_Profile_FileName.Visibility = Visibility.Hidden;
        }

        private void TextBox_Modify_Profile_FileName_GotFocus(object sender, RoutedEventArgs e)
        {

        }

        /// <summary>
        /// Filters what can be typed into the rename box and commits the name on Enter. A character
        /// passes only when it is a single character that is at least '0' and not between '9' and
        /// 'A': '7', 'K' and 'q' pass, while a space, '-' and '@' are blocked, which keeps the '@'
        /// list separator out of names.
        /// </summary>
        private void tb_Modify_Profile_FileName_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (e.Text != "" && e.Text != "\r")
            {
                if ((e.Text.Length > 1) || (Char.Parse(e.Text) < '0') || (Char.Parse(e.Text) < 'A' && Char.Parse(e.Text) > '9'))
                {
                    e.Handled = true;
                    return;
                }
            }

            // Enter first moves focus away, which also raises LostFocus, then hides the box and
            // writes the text into the TextBlock of the row stored in rowIndex.
            if(e.Text == "\r")
            {
                TraversalRequest request = new TraversalRequest(FocusNavigationDirection.Previous);
                (sender as TextBox).MoveFocus(request);

                TextBox_Modify_Profile_FileName.Visibility = Visibility.Hidden;

                if (rowIndex == 1)
                {
                    tb_Profile_0.Text = TextBox_Modify_Profile_FileName.Text;
                }
                else if (rowIndex == 2)
                {
                    tb_Profile_1.Text = TextBox_Modify_Profile_FileName.Text;
                }
                else if (rowIndex == 3)
                {
                    tb_Profile_2.Text = TextBox_Modify_Profile_FileName.Text;
                }
                else if (rowIndex == 4)
                {
                    tb_Profile_3.Text = TextBox_Modify_Profile_FileName.Text;
                }
                else if (rowIndex == 5)
                {
                    tb_Profile_4.Text = TextBox_Modify_Profile_FileName.Text;
                }
                else if (rowIndex == 6)
                {
                    tb_Profile_5.Text = TextBox_Modify_Profile_FileName.Text;
                }
                else if (rowIndex == 7)
                {
                    tb_Profile_6.Text = TextBox_Modify_Profile_FileName.Text;
                }
                else if (rowIndex == 8)
                {
                    tb_Profile_7.Text = TextBox_Modify_Profile_FileName.Text;
                }
                else if (rowIndex == 9)
                {
                    tb_Profile_8.Text = TextBox_Modify_Profile_FileName.Text;
                }
                else if (rowIndex == 10)
                {
                    tb_Profile_9.Text = TextBox_Modify_Profile_FileName.Text;
                }

                // The entry at the same index is replaced in place, so the list keeps the row
                // order; for row 3, index 2 is replaced.
                tbNameList.RemoveAt(rowIndex - 1);
                tbNameList.Insert(rowIndex - 1, TextBox_Modify_Profile_FileName.Text);

                Save_tbNameList();

                // Leaving Handled false lets the Enter input continue through normal routing.
                e.Handled = false;
            }
        }

        /// <summary>
        /// Paste is cancelled in the rename box, so pasted text cannot skip the per-character
        /// filter in PreviewTextInput.
        /// </summary>
        private void tb_Modify_Profile_FileName_PreviewExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            if (e.Command == System.Windows.Input.ApplicationCommands.Paste)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Overwrites the clicked row's style with the DDR5 page's current style and persists the
        /// whole style list; the row's name is left alone.
        /// </summary>
        private void Button_Profile_Save_Click(object sender, RoutedEventArgs e)
        {
            string[] sArray = ((Button)sender).Name.Split('_');

            if (sArray.Length >= 4)
            {
                rowIndex = Convert.ToInt32(sArray[3]);
                // Removing and inserting at rowIndex - 1 replaces that entry and keeps the other
                // rows' positions; row 2 replaces index 1.
                styleList.RemoveAt(rowIndex - 1);
                styleList.Insert(rowIndex - 1, DataCenter._MainWindow._UC_DDR5.sSetDRAMLEDStyle);

                Save_StyleList();
            }
        }

        /// <summary>
        /// Deletes the clicked profile: adjusts the applied index for rows that shift up, removes
        /// the name and style at the same position, lowers Total and redraws through InitProfile.
        /// </summary>
        private void Button_Profile_Dele_Click(object sender, RoutedEventArgs e)
        {
            Button bt_Profile = sender as Button;
            // The row number is taken from the Tag, which AddProfileInRow set to the same n as in
            // the button name.
            rowIndex = Convert.ToInt32(bt_Profile.Tag);

            INI ini = new INI("ProfileIndex.cfg");
            currentProfileIndex = Convert.ToInt32(ini.IniReadValue("Profile", "Index"));

            #region 更改畫面目前選取 (拿掉底藍與淡藍)
            // All highlights are cleared here; InitProfile below repaints the one row matching the
            // adjusted index.
            gr_profile_position0.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
            gr_profile_position1.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
            gr_profile_position2.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
            gr_profile_position3.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
            gr_profile_position4.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
            gr_profile_position5.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
            gr_profile_position6.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
            gr_profile_position7.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
            gr_profile_position8.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
            gr_profile_position9.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);

            tb_Profile_0.Style = (Style)this.FindResource("style_tb_choose_Profile");
            tb_Profile_1.Style = (Style)this.FindResource("style_tb_choose_Profile");
            tb_Profile_2.Style = (Style)this.FindResource("style_tb_choose_Profile");
            tb_Profile_3.Style = (Style)this.FindResource("style_tb_choose_Profile");
            tb_Profile_4.Style = (Style)this.FindResource("style_tb_choose_Profile");
            tb_Profile_5.Style = (Style)this.FindResource("style_tb_choose_Profile");
            tb_Profile_6.Style = (Style)this.FindResource("style_tb_choose_Profile");
            tb_Profile_7.Style = (Style)this.FindResource("style_tb_choose_Profile");
            tb_Profile_8.Style = (Style)this.FindResource("style_tb_choose_Profile");
            tb_Profile_9.Style = (Style)this.FindResource("style_tb_choose_Profile");
            #endregion

            // 刪除的是選擇的就index變為 0
            if (rowIndex == Convert.ToInt32(ini.IniReadValue("Profile", "Index")))
            {
                Profile_Save("Profile", "Index", 0.ToString());
                currentProfileIndex = 0;
            }
            else
            {
                // 刪除的在選擇的之前就-1
                if (rowIndex < currentProfileIndex)
                {
                    // Example: with profile 4 applied, deleting row 2 moves the old rows 3 and up
                    // by one, so the applied profile is now row 3 and Index becomes 3. Deleting a
                    // row after the applied one leaves the index unchanged.
                    currentProfileIndex--;
                    Profile_Save("Profile", "Index", currentProfileIndex.ToString());
                }
            }

            // The DDR5 page receives the new index because InitProfile starts from that page's
            // value and, with flag_Del set, keeps it.
            DataCenter._MainWindow._UC_DDR5.currentProfileIndex = currentProfileIndex;

            // Removing the same position from both lists keeps names and styles aligned with their
            // rows.
            tbNameList.RemoveAt(rowIndex - 1);
            Save_tbNameList();
            styleList.RemoveAt(rowIndex - 1);
            Save_StyleList();

            total_profiles--;
            // Unlike the other writes, Total is written straight to the file through the local INI
            // instance rather than queued.
            ini.IniWriteValue("Profile", "Total", total_profiles.ToString());
            // The flag tells InitProfile to skip reading Index, whose new value is still only
            // queued.
            flag_Del = true;
            InitProfile();
        }

        /// <summary>
        /// Applies the clicked profile: records its number as the current index here, on the DDR5
        /// page and in the Index key, sends its stored style to the main window, runs the main
        /// window's EnableWaitingMaskAsync and the DDR5 page's FirstSettingUI, and moves the
        /// highlight to the clicked row.
        /// </summary>
        private void Button_Profile_Apply_Click(object sender, RoutedEventArgs e)
        {
            string[] sArray = ((Button)sender).Name.Split('_');

            if (sArray.Length >= 4)
            {
                // Parsed from the fourth '_'-separated part of the button name, for example 5 from
                // "bt_Profile_apply_5".
                int currentSelectIndex = Convert.ToInt32(sArray[3]);
                currentProfileIndex = currentSelectIndex;
                DataCenter._MainWindow._UC_DDR5.currentProfileIndex = currentProfileIndex;

                rowIndex = 1;
                Profile_Save("Profile", "Index", currentProfileIndex.ToString());

                // Row n's style is entry n-1 of styleList.
                string styleString = System.Linq.Enumerable.ElementAt(styleList, currentProfileIndex - 1);

                Log.RecordLogWriter("Read data from profile: " + styleString, false);

                JsonClass.JavaScriptDeserialize<DRAMJsonRoot_DDR5>(styleString);
                // Set before the send, so SendSetting leaves the mask to the line below.
                bSendCMD = true;
                DataCenter._MainWindow.SetDRAMLEDObj(styleString);

                // waitCount is reset before the two calls below; Dispatcher.Invoke returns only
                // after its delegate returns, so EnableWaitingMaskAsync is called before
                // FirstSettingUI.
                DataCenter._MainWindow.waitCount = 0;
                Dispatcher.Invoke(DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(DataCenter._MainWindow.EnableWaitingMaskAsync));

                Dispatcher.Invoke(DispatcherPriority.Normal, new UpdateDeviceInfoUIDispatcherDelegate(DataCenter._MainWindow._UC_DDR5.FirstSettingUI));

                // Every slot is reset to the unselected look before only the clicked row is
                // highlighted below.
                gr_profile_position0.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                gr_profile_position1.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                gr_profile_position2.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                gr_profile_position3.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                gr_profile_position4.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                gr_profile_position5.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                gr_profile_position6.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                gr_profile_position7.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                gr_profile_position8.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);
                gr_profile_position9.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Transparent);

                tb_Profile_0.Style = (Style)this.FindResource("style_tb_choose_Profile");
                tb_Profile_1.Style = (Style)this.FindResource("style_tb_choose_Profile");
                tb_Profile_2.Style = (Style)this.FindResource("style_tb_choose_Profile");
                tb_Profile_3.Style = (Style)this.FindResource("style_tb_choose_Profile");
                tb_Profile_4.Style = (Style)this.FindResource("style_tb_choose_Profile");
                tb_Profile_5.Style = (Style)this.FindResource("style_tb_choose_Profile");
                tb_Profile_6.Style = (Style)this.FindResource("style_tb_choose_Profile");
                tb_Profile_7.Style = (Style)this.FindResource("style_tb_choose_Profile");
                tb_Profile_8.Style = (Style)this.FindResource("style_tb_choose_Profile");
                tb_Profile_9.Style = (Style)this.FindResource("style_tb_choose_Profile");

                // Row n's slot is gr_profile_position(n-1) and tb_Profile_(n-1), the same mapping
                // AddProfileInRow uses.
                if (currentSelectIndex == 1)
                {
                    Color color = Color.FromRgb(80, 138, 255);
                    gr_profile_position0.Background = new System.Windows.Media.SolidColorBrush(color);
                    tb_Profile_0.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else if (currentSelectIndex == 2)
                {
                    Color color = Color.FromRgb(80, 138, 255);
                    gr_profile_position1.Background = new System.Windows.Media.SolidColorBrush(color);
                    tb_Profile_1.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else if (currentSelectIndex == 3)
                {
                    Color color = Color.FromRgb(80, 138, 255);
                    gr_profile_position2.Background = new System.Windows.Media.SolidColorBrush(color);
                    tb_Profile_2.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else if (currentSelectIndex == 4)
                {
                    Color color = Color.FromRgb(80, 138, 255);
                    gr_profile_position3.Background = new System.Windows.Media.SolidColorBrush(color);
                    tb_Profile_3.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else if (currentSelectIndex == 5)
                {
                    Color color = Color.FromRgb(80, 138, 255);
                    gr_profile_position4.Background = new System.Windows.Media.SolidColorBrush(color);
                    tb_Profile_4.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else if (currentSelectIndex == 6)
                {
                    Color color = Color.FromRgb(80, 138, 255);
                    gr_profile_position5.Background = new System.Windows.Media.SolidColorBrush(color);
                    tb_Profile_5.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else if (currentSelectIndex == 7)
                {
                    Color color = Color.FromRgb(80, 138, 255);
                    gr_profile_position6.Background = new System.Windows.Media.SolidColorBrush(color);
                    tb_Profile_6.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else if (currentSelectIndex == 8)
                {
                    Color color = Color.FromRgb(80, 138, 255);
                    gr_profile_position7.Background = new System.Windows.Media.SolidColorBrush(color);
                    tb_Profile_7.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else if (currentSelectIndex == 9)
                {
                    Color color = Color.FromRgb(80, 138, 255);
                    gr_profile_position8.Background = new System.Windows.Media.SolidColorBrush(color);
                    tb_Profile_8.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
                else if (currentSelectIndex == 10)
                {
                    Color color = Color.FromRgb(80, 138, 255);
                    gr_profile_position9.Background = new System.Windows.Media.SolidColorBrush(color);
                    tb_Profile_9.Style = (Style)this.FindResource("style_tb_current_choose_Profile");
                }
            }

        }

        /// <summary>
        /// Parses a profile's style JSON and copies its settings into the DDR5 page's fields.
        /// Returns 1 when the parsed root exists and its ctrl_settings_ddr5 has exactly slotNum
        /// entries, and 0 otherwise, in which case no field is changed. Mode, option, speed,
        /// brightness, direction, delay, LED count, color count and power saving come from the
        /// first entry.
        /// </summary>
        private int UpdateLEDValue(string _setting)
        {
            DRAMJsonRoot_DDR5 root_byProfile = JsonClass.JavaScriptDeserialize<DRAMJsonRoot_DDR5>(_setting);
            if (root_byProfile != null) 
            {
                if (root_byProfile.root != null)
                {
                    // A profile whose entry count differs from the DDR5 page's slotNum falls
                    // through to return 0.
                    if (root_byProfile.root.ctrl_settings_ddr5.Count == DataCenter._MainWindow._UC_DDR5.slotNum)
                    {
                        DataCenter._MainWindow._UC_DDR5.sMode = System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, 0).Value.mode;
                        DataCenter._MainWindow._UC_DDR5.sOption = System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, 0).Value.ctrl_mode;

                        DataCenter._MainWindow._UC_DDR5.speedValue = System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, 0).Value.speed;
                        DataCenter._MainWindow._UC_DDR5.brightnessValue = System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, 0).Value.brightness;
                        DataCenter._MainWindow._UC_DDR5.directionValue = System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, 0).Value.direction;
                        DataCenter._MainWindow._UC_DDR5.ir_delayValue = System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, 0).Value.ir_delay;
                        DataCenter._MainWindow._UC_DDR5.led_numValue = System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, 0).Value.led_number;

                        DataCenter._MainWindow._UC_DDR5.number_colorsValue = System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, 0).Value.number_colors;
                        // color_tableValue is started empty and filled from the color data below.
                        DataCenter._MainWindow._UC_DDR5.color_tableValue = new List<List<int>>();

                        DataCenter._MainWindow._UC_DDR5.bPowerSaving = System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, 0).Value.power_saving;

                        // The null test is made on the first entry's ctrl_color; when it is
                        // present, per-slot colors are built for every DRAM listed in
                        // _DRAMInfoRootObj.
                        if (System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, 0).Value.ctrl_color != null)
                        {
                            DataCenter._MainWindow._UC_DDR5.color_independentList = new List<List<List<int>>>();
                            // One 12-color list is built for each entry in
                            // _DRAMInfoRootObj.root.dram, reading entry i of ctrl_settings_ddr5
                            // for DRAM i.
                            for (int i = 0; i < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i++)
                            {
                                List<int> color_list = new List<int>();
                                List<List<int>> temp_independentList = new List<List<int>>();
                                // With exactly 12 colors each is copied as an RGB triple; for the
                                // first DRAM they also go into color_tableValue, which then holds
                                // 12 entries.
                                if (System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, i).Value.ctrl_color.Count == 12)
                                {
                                    for (int j = 0; j < System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, i).Value.ctrl_color.Count; j++)
                                    {
                                        color_list = new List<int>() {
                                            System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, i).Value.ctrl_color, j), 0),
                                            System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, i).Value.ctrl_color, j), 1),
                                            System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, i).Value.ctrl_color, j), 2)};

                                        temp_independentList.Add(color_list);

                                        if (i == 0)
                                        {
                                            DataCenter._MainWindow._UC_DDR5.color_tableValue.Add(color_list);
                                        }
                                    }
                                }
                                else
                                {
                                    // With any other count the first color is repeated 12 times,
                                    // and color_tableValue receives it once, from the first DRAM.
                                    for (int j = 0; j < 12; j++)
                                    {
                                        color_list = new List<int>() {
                                            System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, i).Value.ctrl_color, 0), 0),
                                            System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, i).Value.ctrl_color, 0), 1),
                                            System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, i).Value.ctrl_color, 0), 2)};

                                        temp_independentList.Add(color_list);

                                        if (i == 0 && j == 0)
                                        {
                                            DataCenter._MainWindow._UC_DDR5.color_tableValue.Add(color_list);
                                        }
                                    }
                                }
                                DataCenter._MainWindow._UC_DDR5.color_independentList.Add(temp_independentList);
                            }
                        }
                        else
                        {
                            // Without ctrl_color every DRAM gets 12 copies of {255, 0, 0}.
                            DataCenter._MainWindow._UC_DDR5.color_independentList = new List<List<List<int>>>();
                            for (int j = 0; j < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; j++)
                            {
                                List<int> color_list = new List<int>();
                                List<List<int>> temp_independentList = new List<List<int>>();
                                for (int l = 0; l < 12; l++)
                                {
                                    color_list = new List<int>() { 255, 0, 0 };
                                    temp_independentList.Add(color_list);
                                }
                                DataCenter._MainWindow._UC_DDR5.color_independentList.Add(temp_independentList);
                                // When the first entry has a color_table, the first 10 colors of
                                // each DRAM's entry are appended, so color_tableValue holds 10 per
                                // DRAM: 20 for two DRAMs, in DRAM order.
                                if (System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, 0).Value.color_table != null)
                                {
                                    for (int color_index = 0; color_index < 10; color_index++)
                                    {
                                        color_list = new List<int>() {
                                            System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, j).Value.color_table, color_index), 0),
                                            System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, j).Value.color_table, color_index), 1),
                                            System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(System.Linq.Enumerable.ElementAt(root_byProfile.root.ctrl_settings_ddr5, j).Value.color_table, color_index), 2)};

                                        DataCenter._MainWindow._UC_DDR5.color_tableValue.Add(color_list);
                                    }
                                }
                            }
                        }

                        return 1;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Joins tbNameList with '@' between entries and none after the last, then queues the
        /// result under tbName: ["Profile_1", "Profile_2"] becomes "Profile_1@Profile_2", and an
        /// empty list becomes an empty string.
        /// </summary>
        private void Save_tbNameList()
        {
            string sFile = "";

            for (int i = 0; i < tbNameList.Count; i++)
            {
                if (i != tbNameList.Count - 1)
                {
                    sFile += System.Linq.Enumerable.ElementAt(tbNameList, i) + "@";
                }
                else
                {
                    sFile += System.Linq.Enumerable.ElementAt(tbNameList, i);
                }
            }

            Profile_Save("Profile", "tbName", sFile);
        }

        /// <summary>
        /// Joins styleList the same way, then Base64-encodes the whole joined string before queuing
        /// it under Style; InitProfile reverses this by decoding first and splitting second.
        /// </summary>
        private void Save_StyleList()
        {
            string sFile = "";

            for (int i = 0; i < styleList.Count; i++)
            {
                if (i != styleList.Count - 1)
                {
                    sFile += System.Linq.Enumerable.ElementAt(styleList, i) + "@";
                }
                else
                {
                    sFile += System.Linq.Enumerable.ElementAt(styleList, i);
                }
            }

            Profile_Save("Profile", "Style", Base64Encode(sFile));
        }

        /// <summary>
        /// Ignores null or empty content; otherwise encrypts it with StringEncryptDecrypt.Encrypt
        /// using DataCenter.pw and hands the result to the main window's ws.Send.
        /// </summary>
        private void SendToWebServer(string sRequestContent)
        {
            if (!string.IsNullOrEmpty(sRequestContent))
            {
                DataCenter._MainWindow.ws.Send(StringEncryptDecrypt.Encrypt(sRequestContent, DataCenter.pw));
            }
        }

        /// <summary>
        /// Returns the UTF-8 bytes of the text as a standard Base64 string, whose length is a
        /// multiple of 4.
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Reverses Base64Encode: pads the input with '=' to a multiple of 4 characters, decodes it
        /// and reads the bytes as UTF-8.
        /// </summary>
        public static string Base64Decode(string base64EncodedData)
        {
            // Example: a 10-character input has remainder 2 and gets "==" appended, reaching 12;
            // input with no remainder is decoded as given.
            int modCount = base64EncodedData.Length % 4;
            if (modCount > 0)
            {
                // If there is left-over from a previous encoding:
                // Replaces it with original padding characters.
                base64EncodedData += new string('=', 4 - modCount);
            }

            var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }
    }
}
