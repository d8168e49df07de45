using System.Collections.Generic;

namespace DalriLio
{
    // The kernel service's JSON (PROTOCOL in the README): each member carries its JSON name.

    public class DRAMJsonRoot
    {
        /// <summary>
        /// Every payload sits under a single "root" member.
        /// </summary>
        public DRAMCmdObj root { get; set; }
    }

    /// <summary>
    /// The root of every DDR4 request and of the replies that the client reads with it; each reply
    /// fills only the members of its own api.
    /// </summary>
    public class DRAMCmdObj
    {
        public string api { get; set; }
        public string version { get; set; }
        public string keep { get; set; }
        public string status { get; set; }
        /// <summary>
        /// This is a string, so a JSON boolean here makes System.Text.Json deserialisation throw.
        /// </summary>
        public string is8dimm { get; set; }
        public Dictionary<string, DRAMInfoObj> dram { get; set; }
        public Dictionary<string, DRAMTimingsObj> dram_timings { get; set; }
        public DRAMCtrlObj ctrl_settings { get; set; }
    }

    /// <summary>
    /// One module of get_dram_info, keyed "slot_&lt;index&gt;".
    /// </summary>
    public class DRAMInfoObj
    {
        /// <summary>
        /// This repeats the number in the dictionary key; nothing here keeps the two equal.
        /// </summary>
        public int index { get; set; }
        public int api_ver { get; set; }
        public string product { get; set; }
        public string manufac { get; set; }
        public bool support_xmp { get; set; }
    }

    /// <summary>
    /// One module of get_dram_timings: its readings and its XMP profiles (voltages of the profiles
    /// in mV).
    /// </summary>
    public class DRAMTimingsObj
    {
        public int index { get; set; }
        /// <summary>
        /// Readings are doubles, unlike the integer voltages of the profiles in timing_table.
        /// </summary>
        public double temperature { get; set; }
        public double vdd { get; set; }
        public double vddq { get; set; }
        public string part_number { get; set; }
        public string version { get; set; }
        public List<DRAMTimingObj> timing_table { get; set; }
    }

    /// <summary>
    /// All values are integers, so fractional JSON numbers fail to deserialise.
    /// </summary>
    public class DRAMTimingObj
    {
        public bool enable { get; set; }
        public int frequency { get; set; }
        public int vdd { get; set; }
        public int vddq { get; set; }
        public int vpp { get; set; }
        public int t_cl { get; set; }
        public int t_rcd { get; set; }
        public int t_rp { get; set; }
        public int t_ras { get; set; }
        public int t_rc { get; set; }
    }

    public class DRAMCtrlObj
    {
        public string mode { get; set; }
        public string ctrl_mode { get; set; }
        public int speed { get; set; }
        public int brightness { get; set; }
        public int darkness { get; set; }
        public Dictionary<string, DRAMCtrlColorObj> ctrl_color { get; set; }
    }

    public class DRAMCtrlColorObj
    {
        public int index { get; set; }
        /// <summary>
        /// Each inner list is one colour; its length is not checked here.
        /// </summary>
        public List<List<int>> colors { get; set; }

        /// <summary>
        /// System.Text.Json uses this parameterless constructor when reading JSON.
        /// </summary>
        public DRAMCtrlColorObj()
        {
        }

        public DRAMCtrlColorObj(int index, List<List<int>> colors)
        {
            this.index = index;
            this.colors = colors;
        }
    }

    public class DRAMJsonRoot_DDR5
    {
        public DRAMCmdObj_DDR5 root { get; set; }
    }

    public class DRAMCmdObj_DDR5
    {
        public string api { get; set; }
        public Dictionary<string, DRAMCtrlDDR5Obj> ctrl_settings_ddr5 { get; set; }
    }

    /// <summary>
    /// The lighting of one DDR5 (or DDR4 api_ver 2) module, keyed "slot_&lt;index&gt;".
    /// </summary>
    public class DRAMCtrlDDR5Obj
    {
        public int index { get; set; }
        public string mode { get; set; }
        public string ctrl_mode { get; set; }
        public bool reset_color_table { get; set; }
        public int direction { get; set; }
        public int ir_delay { get; set; }
        public int speed { get; set; }
        public int brightness { get; set; }
        public int led_number { get; set; }
        public int number_colors { get; set; }
        public bool power_saving { get; set; }
        public List<List<int>> color_table { get; set; }
        public List<int> background_color { get; set; }
        public List<List<int>> ctrl_color { get; set; }

        /// <summary>
        /// Used by the deserialiser; the other constructors are only for building requests.
        /// </summary>
        public DRAMCtrlDDR5Obj()
        {
        }

        /// <summary>
        /// Unset lists stay null and are left out when written through JsonClass; unset ints and
        /// bools are still written as 0 and false.
        /// </summary>
        public DRAMCtrlDDR5Obj(int index, string mode)
        {
            this.index = index;
            this.mode = mode;
        }

        /// <summary>
        /// ctrl_color is left null, so it is omitted from the written JSON.
        /// </summary>
        public DRAMCtrlDDR5Obj(int index, string mode, string ctrl_mode, bool reset_color_table, int direction, int ir_delay,
            int speed, int brightness, int led_number, int number_colors, bool power_saving, List<List<int>> color_table,
            List<int> background_color)
        {
            this.index = index;
            this.mode = mode;
            this.ctrl_mode = ctrl_mode;
            this.reset_color_table = reset_color_table;
            this.direction = direction;
            this.ir_delay = ir_delay;
            this.speed = speed;
            this.brightness = brightness;
            this.led_number = led_number;
            this.number_colors = number_colors;
            this.power_saving = power_saving;
            this.color_table = color_table;
            this.background_color = background_color;
        }

        /// <summary>
        /// Brightness comes before speed here, the other order from the constructor above.
        /// </summary>
        public DRAMCtrlDDR5Obj(int index, string mode, string ctrl_mode, int direction, int ir_delay, int brightness,
            int speed, int number_colors, bool power_saving, List<List<int>> color_table, List<int> background_color,
            int led_number)
        {
            this.index = index;
            this.mode = mode;
            this.ctrl_mode = ctrl_mode;
            this.direction = direction;
            this.ir_delay = ir_delay;
            this.brightness = brightness;
            this.speed = speed;
            this.number_colors = number_colors;
            this.power_saving = power_saving;
            this.color_table = color_table;
            this.background_color = background_color;
            this.led_number = led_number;
        }

        /// <summary>
        /// This sets ctrl_color rather than color_table; direction, led_number and the other ints
        /// are still sent as 0.
        /// </summary>
        public DRAMCtrlDDR5Obj(int index, string mode, string ctrl_mode, int brightness, int speed, List<List<int>> ctrl_color)
        {
            this.index = index;
            this.mode = mode;
            this.ctrl_mode = ctrl_mode;
            this.brightness = brightness;
            this.speed = speed;
            this.ctrl_color = ctrl_color;
        }
    }

    public class DRAMJsonRoot_Color
    {
        public DRAMColorCacheObj root { get; set; }
    }

    public class DRAMColorCacheObj
    {
        public string api { get; set; }
        /// <summary>
        /// Both dictionaries are keyed per slot; a slot may appear in one but not the other.
        /// </summary>
        public Dictionary<string, List<List<int>>> dram_color_table { get; set; }
        public Dictionary<string, List<int>> dram_background_color { get; set; }
    }

    public class DRAMJsonRoot_Type
    {
        public DRAMTypeObj root { get; set; }
    }

    public class DRAMTypeObj
    {
        public string api { get; set; }
        public int dram_type { get; set; }
    }

    public class DRAMJsonRoot_Api
    {
        public DRAMApiObj root { get; set; }
    }

    public class DRAMApiObj
    {
        public string api { get; set; }
        public int dram_api { get; set; }
    }
}
