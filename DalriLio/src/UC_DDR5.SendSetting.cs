/*
 * Builds a "set_dram_led" command for the DDR5 memory modules from this control's current LED
 * fields, serializes it to JSON, encrypts it and sends it over the main window's WebSocket. The
 * slider and direction handlers write into those shared fields (speed, brightness, delay, LED
 * length, direction), reset the active profile index to 0, and then call SendSetting. sMode,
 * sOption and rest_color_table pick which branch fills JcmdRoot_DDR5, which is reused and cleared
 * on each send. After sending, the style may be saved to the profile page and a waiting mask
 * shown, and the first send caches the per-module settings in _dic_SE, which the "all_off" and
 * "independence" branches read later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace DalriLio
{
    public partial class UC_DDR5 : UserControl
    {
        /// <summary>
        /// Does nothing unless the socket is Open. The branches are checked in order (all_off,
        /// rest_color_table, ctrl, ctrl_color, independence), so sMode "all_off" wins over any
        /// option. If none matches, the settings map stays empty but is still serialized and sent.
        /// </summary>
        public void SendSetting()
        {
            if (DataCenter._MainWindow.ws.ReadyState == WebSocketSharp.WebSocketState.Open)
            {
                sSetDRAMLEDStyle = "";
                JcmdRoot_DDR5.root.api = "set_dram_led";
                // Clearing first means only the modules added by the branch below end up in the
                // command.
                JcmdRoot_DDR5.root.ctrl_settings_ddr5.Clear();

                // All-off walks the cached _dic_SE rather than the DRAM info list and uses the
                // two-argument constructor with only index and mode. If _dic_SE is still null, the
                // loop body never runs and no module entries are added.
                if (sMode == "all_off")
                {
                    for (int i_index = 0; DataCenter._MainWindow._dic_SE != null && i_index < DataCenter._MainWindow._dic_SE.Count; i_index++)
                    {
                        DRAMCtrlDDR5Obj Ctrl_SE_Obj = new DRAMCtrlDDR5Obj(DataCenter._MainWindow._dic_SE.ElementAt(i_index).Value.index, sMode);
                        JcmdRoot_DDR5.root.ctrl_settings_ddr5.Add(DataCenter._MainWindow._dic_SE.ElementAt(i_index).Key, Ctrl_SE_Obj);
                    }
                }
                else if (rest_color_table == true)
                {
                    // One entry per module reported in _DRAMInfoRootObj, keyed by that module's
                    // key and carrying its index.
                    for (int i_index = 0; i_index < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i_index++)
                    {
                        List<int> tempList = new List<int>();
                        List<List<int>> color_independentList = new List<List<int>>();
                        if (this.color_independentList != null && this.color_independentList.Count > 0)
                        {
                            // Copies the first three values of each of the 12 color entries stored
                            // for module i_index.
                            for (int index_color_independentList = 0; index_color_independentList < 12; index_color_independentList++)
                            {
                                tempList = new List<int>(){
                                this.color_independentList.ElementAt(i_index).ElementAt(index_color_independentList).ElementAt(0),
                                this.color_independentList.ElementAt(i_index).ElementAt(index_color_independentList).ElementAt(1),
                                this.color_independentList.ElementAt(i_index).ElementAt(index_color_independentList).ElementAt(2),
                            };

                                color_independentList.Add(tempList);
                            }
                        }

                        // This constructor takes speed before brightness, while the ctrl and
                        // ctrl_color branches pass brightness before speed.
                        DRAMCtrlDDR5Obj Ctrl_SE_Obj = new DRAMCtrlDDR5Obj(
                                    DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i_index).Value.index,
                                    sMode,
                                    sOption,
                                    rest_color_table,
                                    directionValue,
                                    ir_delayValue,
                                    speedValue,
                                    brightnessValue,
                                    led_numValue,
                                    number_colorsValue,
                                    bPowerSaving,
                                    color_tableValue,
                                    background_colorValue
                        );
                        JcmdRoot_DDR5.root.ctrl_settings_ddr5.Add(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i_index).Key, Ctrl_SE_Obj);
                    }
                    // Clearing the flag makes the color-table reset go out on one send only; the
                    // next call falls through to the sOption branches.
                    rest_color_table = false;
                }
                else if (sOption == "ctrl")
                {
                    // The ctrl and ctrl_color branches build identical objects; only the sOption
                    // string carried inside them differs.
                    for (int i_index = 0; i_index < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i_index++)
                    {
                        DRAMCtrlDDR5Obj Ctrl_SE_Obj = new DRAMCtrlDDR5Obj(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i_index).Value.index, sMode, sOption, directionValue, ir_delayValue, brightnessValue, speedValue,
                      number_colorsValue, bPowerSaving, color_tableValue, background_colorValue, led_numValue);
                        JcmdRoot_DDR5.root.ctrl_settings_ddr5.Add(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i_index).Key, Ctrl_SE_Obj);
                    }
                }
                else if (sOption == "ctrl_color")
                {
                    for (int i_index = 0; i_index < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i_index++)
                    {
                        DRAMCtrlDDR5Obj Ctrl_SE_Obj = new DRAMCtrlDDR5Obj(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i_index).Value.index, sMode, sOption, directionValue, ir_delayValue, brightnessValue, speedValue,
                      number_colorsValue, bPowerSaving, color_tableValue, background_colorValue, led_numValue);
                        JcmdRoot_DDR5.root.ctrl_settings_ddr5.Add(DataCenter._MainWindow._DRAMInfoRootObj.root.dram.ElementAt(i_index).Key, Ctrl_SE_Obj);
                    }
                }
                else if (sOption == "independence")
                {
                    // Independent mode sends a list of exactly 12 color triples per module, taken
                    // from the color_independentList field.
                    for (int i_index = 0; i_index < DataCenter._MainWindow._DRAMInfoRootObj.root.dram.Count; i_index++)
                    {
                        List<int> tempList = new List<int>();
                        List<List<int>> color_independentList = new List<List<int>>();

                        for (int index_color_independentList = 0; index_color_independentList < 12; index_color_independentList++)
                        {
                            // Only module 0's entry count is checked, and the result is used for
                            // every module. When it has fewer than 12, entries 0–9 are copied and
                            // slots 10 and 11 repeat entry 9. Example: with 10 entries, the output
                            // is entries 0..9 followed by entry 9 twice, giving 12.
                            if (this.color_independentList.ElementAt(0).Count < 12)
                            {
                                if (index_color_independentList < 10)
                                {
                                    tempList = new List<int>(){
                            this.color_independentList.ElementAt(i_index).ElementAt(index_color_independentList).ElementAt(0),
                            this.color_independentList.ElementAt(i_index).ElementAt(index_color_independentList).ElementAt(1),
                            this.color_independentList.ElementAt(i_index).ElementAt(index_color_independentList).ElementAt(2),
                        };
                                }
                                else
                                {
                                    tempList = new List<int>(){
                            this.color_independentList.ElementAt(i_index).ElementAt(9).ElementAt(0),
                            this.color_independentList.ElementAt(i_index).ElementAt(9).ElementAt(1),
                            this.color_independentList.ElementAt(i_index).ElementAt(9).ElementAt(2),
                        };
                                }
                            }
                            else
                            {
                                tempList = new List<int>(){
                            this.color_independentList.ElementAt(i_index).ElementAt(index_color_independentList).ElementAt(0),
                            this.color_independentList.ElementAt(i_index).ElementAt(index_color_independentList).ElementAt(1),
                            this.color_independentList.ElementAt(i_index).ElementAt(index_color_independentList).ElementAt(2),
                        };
                            }
                            color_independentList.Add(tempList);
                        }

                        // Index and key come from _dic_SE by position, while the loop count comes
                        // from the DRAM info list, so _dic_SE must hold at least that many entries
                        // in matching order.
                        DRAMCtrlDDR5Obj Ctrl_SE_Obj = new DRAMCtrlDDR5Obj(DataCenter._MainWindow._dic_SE.ElementAt(i_index).Value.index, sMode, sOption,
                                      brightnessValue, speedValue, color_independentList);
                        JcmdRoot_DDR5.root.ctrl_settings_ddr5.Add(DataCenter._MainWindow._dic_SE.ElementAt(i_index).Key, Ctrl_SE_Obj);
                    }
                }

                // The whole root object, including api and the filled settings map, becomes the
                // JSON string that is logged, sent and saved.
                sSetDRAMLEDStyle = JsonClass.JavaScriptSerialize(JcmdRoot_DDR5);
                Log.RecordLogWriter("Send CMD: " + sSetDRAMLEDStyle, false);
                SendToWebServer(sSetDRAMLEDStyle);

                if (DataCenter._Profile_Page != null)
                {
                    // An all-off command is not recorded, so the saved style keeps the last lit
                    // configuration.
                    if (sMode != "all_off")
                    {
                        // The JSON is stored Base64-encoded under "Record"/"Style".
                        DataCenter._Profile_Page.Profile_Save("Record", "Style", Base64Encode(sSetDRAMLEDStyle));
                    }
                }

                // bSendCMD acts as a one-shot flag. When the profile page set it, the mask is
                // skipped and the flag is cleared. Otherwise the wait counter is reset and the
                // main window's waiting mask is enabled on the UI thread.
                if (DataCenter._Profile_Page == null || !DataCenter._Profile_Page.bSendCMD)
                {
                    DataCenter._MainWindow.waitCount = 0;
                    this.Dispatcher.Invoke(
                                                    System.Windows.Threading.DispatcherPriority.Normal,
                                                    new UpdateDeviceInfoUIDispatcherDelegate(DataCenter._MainWindow.EnableWaitingMaskAsync)
                                                    );
                }
                else
                {
                    DataCenter._Profile_Page.bSendCMD = false;
                }

                // The first send caches the settings it just built, ordered by module index, so
                // later all-off and independence sends can reuse keys and indices.
                if (DataCenter._MainWindow._dic_SE == null)
                {
                    var _dic_SE = JcmdRoot_DDR5.root.ctrl_settings_ddr5.OrderBy(x => x.Value.index).ToDictionary(x => x.Key, x => x.Value);
                    DataCenter._MainWindow._dic_SE = _dic_SE;
                    // A branch that added nothing leaves the sorted copy empty, so the cache is
                    // rebuilt entry by entry from the command root.
                    if (DataCenter._MainWindow._dic_SE == null ||
                        DataCenter._MainWindow._dic_SE.Count == 0)
                    {
                        DataCenter._MainWindow._dic_SE = new Dictionary<string, DRAMCtrlDDR5Obj>();
                        for (int i_index = 0; i_index < DataCenter._MainWindow._DRAMGetDRAMLED_DDR5.root.ctrl_settings_ddr5.Count; i_index++)
                        {
                            DataCenter._MainWindow._dic_SE.Add(JcmdRoot_DDR5.root.ctrl_settings_ddr5.ElementAt(i_index).Key,
                               JcmdRoot_DDR5.root.ctrl_settings_ddr5.ElementAt(i_index).Value);
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Null or empty content is dropped. Anything else is encrypted with DataCenter.pw before
        /// sending, so the server receives ciphertext rather than raw JSON.
        /// </summary>
        private void SendToWebServer(string sRequestContent)
        {
            if (!string.IsNullOrEmpty(sRequestContent))
            {
                DataCenter._MainWindow.ws.Send(StringEncryptDecrypt.Encrypt(sRequestContent, DataCenter.pw));
            }
        }

        /// <summary>
        /// Snaps the speed slider to multiples of 10 while dragging and rounds the other sliders to
        /// whole numbers. Example: 47 → 4.7 → 5 → 50. Math.Round rounds halves to even, so 45 → 4.5
        /// → 4 → 40. Writing Value back re-raises this event, and a snapped value maps to itself,
        /// so the loop settles.
        /// </summary>
        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            Slider slider = sender as Slider;
            int value = Convert.ToInt32(slider.Value);
            int temp = ((Convert.ToInt32(Math.Round(slider.Value / 10)))) * 10;

            if (slider.Name == "Slider_Speed")
            {
                Slider_Speed.Value = temp;
            }
            else if (slider.Name == "Slider_Brightness")
            {
                Slider_Brightness.Value = value;
            }
            else if (slider.Name == "Slider_DelayTime")
            {
                Slider_DelayTime.Value = value;
            }
            else if (slider.Name == "Slider_LEDLength")
            {
                Slider_LEDLength.Value = value;
            }
        }

        /// <summary>
        /// Releasing the mouse commits the value. Any manual change moves the profile index to 0
        /// and saves it, then the matching field is updated, the command is sent and the UI
        /// refreshed.
        /// </summary>
        private void Slider_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            if (DataCenter._Profile_Page != null)
            {
                currentProfileIndex = 0;
                DataCenter._Profile_Page.Profile_Save("Profile", "Index", "0");
            }

            Slider slider = sender as Slider;
            int value = Convert.ToInt32(slider.Value);
            // Same snapping as while dragging, so the stored speed is always a multiple of 10,
            // e.g. 63 → 60.
            int temp = ((Convert.ToInt32(Math.Round(slider.Value / 10)))) * 10;

            if (slider.Name == "Slider_Speed")
            {
                speedValue = temp;
                Slider_Speed.Value = temp;
            }
            else if (slider.Name == "Slider_Brightness")
            {
                brightnessValue = value;
            }
            else if (slider.Name == "Slider_DelayTime")
            {
                ir_delayValue = value;
            }
            else if (slider.Name == "Slider_LEDLength")
            {
                led_numValue = value;
            }
            SendSetting();
            UpdateDeviceInfoUI();
        }


        /// <summary>
        /// Left maps to direction 1 and right to 2. Any other sender name leaves directionValue
        /// unchanged, and the current value is sent.
        /// </summary>
        private void Bt_Direction_Click(object sender, RoutedEventArgs e)
        {
            if (DataCenter._Profile_Page != null)
            {
                currentProfileIndex = 0;
                DataCenter._Profile_Page.Profile_Save("Profile", "Index", "0");
            }

            RadioButton rb = sender as RadioButton;

            if (rb.Name == "rb_DirectionLeft")
            {
                directionValue = 1;
            }
            else if (rb.Name == "rb_DirectionRight")
            {
                directionValue = 2;
            }

            // The UI is refreshed before the command is sent. Called from the UI thread,
            // Dispatcher.Invoke runs the refresh immediately.
            this.Dispatcher.Invoke(
                               System.Windows.Threading.DispatcherPriority.Normal,
                                    new UpdateDeviceInfoUIDispatcherDelegate(UpdateDeviceInfoUI)
                               );
            SendSetting();
        }

    }
}
