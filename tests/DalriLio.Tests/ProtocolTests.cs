/*
 * Tests the request and reply protocol. Frames are encrypted with a password, and replies are
 * parsed into dictionaries of per-slot objects. LED commands are serialized, wrapped in Base64 the
 * way the profile page stores them, and parsed back. Each test builds its input inline, so no test
 * depends on another test's state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using DalriLio;
using Xunit;

namespace DalriLio.Tests
{
    public class ProtocolTests
    {
        private const string Password = "PASSWORD_PLACEHOLDER";

        [Fact]
        public void FrameDecryptsOnlyWithItsPassword()
        {
            // The cipher treats the request as plain text and never parses it, so only the exact
            // string is compared after the round trip.
            string request = "{\"root\":{\"api\":\"get_dram_info\"}";
            string frame = StringEncryptDecrypt.Encrypt(request, Password);

            Assert.Equal(request, StringEncryptDecrypt.Decrypt(frame, Password));
            // Encrypting the same text twice must give different frames, so a frame cannot be
            // matched against an earlier one.
            Assert.NotEqual(frame, StringEncryptDecrypt.Encrypt(request, Password));
            string wrong = null;
            // A wrong password can either throw CryptographicException, which leaves wrong as
            // null, or return garbage; the test accepts either, as long as the request is not
            // recovered.
            try { wrong = StringEncryptDecrypt.Decrypt(frame, "another"); } catch (CryptographicException) { }
            Assert.NotEqual(request, wrong);
        }

        [Fact]
        public void DramInfoReplyGivesTheModules()
        {
            // The unknown "extra" field checks that the deserializer ignores members it has no
            // property for.
            string reply = "{\"root\":{\"api\":\"get_dram_info\",\"extra\":1,\"dram\":{"
                + "\"slot_1\":{\"index\":1,\"api_ver\":2,\"product\":\"Beast\",\"manufac\":\"FennetroFury_Beast_DDR5\",\"support_xmp\":true},"
                + "\"slot_3\":{\"index\":3,\"api_ver\":2,\"product\":\"Renegade\",\"manufac\":\"FennetroFury_Renegade_DDR5\",\"support_xmp\":false}}}}";

            DRAMJsonRoot info = JsonClass.JavaScriptDeserialize<DRAMJsonRoot>(reply);

            // The keys must come back in reply order, so ElementAt(1) below refers to slot_3.
            Assert.Equal(new[] { "slot_1", "slot_3" }, info.root.dram.Keys);
            DRAMInfoObj second = info.root.dram.ElementAt(1).Value;
            Assert.Equal(3, second.index);
            // The number after the underscore in each key matches that slot's index field, for
            // example "slot_3" and index 3.
            Assert.Equal(second.index.ToString(), info.root.dram.ElementAt(1).Key.Split('_')[1]);
            Assert.Equal(2, info.root.dram.First().Value.api_ver);
            Assert.Equal("Renegade", second.product);
            Assert.Equal("FennetroFury_Renegade_DDR5", second.manufac);
            Assert.True(info.root.dram.First().Value.support_xmp);
            Assert.False(second.support_xmp);
        }

        [Fact]
        public void Ddr5LedReplyGivesEachSlotsLighting()
        {
            string reply = "{\"root\":{\"api\":\"get_dram_led\",\"ctrl_settings_ddr5\":{"
                + "\"slot_0\":{\"index\":0,\"mode\":\"static_color\",\"ctrl_mode\":\"independence\",\"speed\":60,\"brightness\":80,"
                + "\"ctrl_color\":[[255,0,0],[0,255,0]],\"color_table\":[[1,2,3]],\"background_color\":[16,16,16]}}}}";

            DRAMCtrlDDR5Obj slot = JsonClass.JavaScriptDeserialize<DRAMJsonRoot_DDR5>(reply).root.ctrl_settings_ddr5["slot_0"];

            Assert.Equal("static_color", slot.mode);
            Assert.Equal("independence", slot.ctrl_mode);
            Assert.Equal(60, slot.speed);
            Assert.Equal(80, slot.brightness);
            // ctrl_color is a list of RGB triples, so entry 1 is the second colour, green.
            Assert.Equal(new List<int> { 0, 255, 0 }, slot.ctrl_color[1]);
            Assert.Equal(new List<int> { 16, 16, 16 }, slot.background_color);
            // With no saved lighting, SetDRAMLEDObj falls back to its defaults on a null list.
            Assert.Null(JsonClass.JavaScriptDeserialize<DRAMJsonRoot_DDR5>("{\"root\":{\"api\":\"get_dram_led\"}}").root.ctrl_settings_ddr5);
        }

        [Fact]
        public void Ddr5SetLedCommandKeepsEachSlotThroughTheProfile()
        {
            // Built as UC_DDR5.SendSetting builds it for "ctrl": brightness is passed before speed.
            DRAMJsonRoot_DDR5 command = new DRAMJsonRoot_DDR5();
            command.root = new DRAMCmdObj_DDR5();
            command.root.ctrl_settings_ddr5 = new Dictionary<string, DRAMCtrlDDR5Obj>();
            command.root.api = "set_dram_led";
            var colors = new List<List<int>> { new List<int> { 255, 0, 0 }, new List<int> { 0, 0, 255 } };
            // With this overload, 80 in the sixth position lands in brightness and 60 in the
            // seventh lands in speed, as the assertion on the tuple checks.
            command.root.ctrl_settings_ddr5.Add("slot_0", new DRAMCtrlDDR5Obj(0, "breath", "ctrl", 1, 5, 80, 60, 2, true, colors, new List<int> { 16, 16, 16 }, 12));
            // The overload that takes reset_color_table gets speed 40 before brightness 90, and
            // its background colour is null.
            command.root.ctrl_settings_ddr5.Add("slot_2", new DRAMCtrlDDR5Obj(2, "slide", "ctrl", true, 0, 0, 40, 90, 10, 10, false, colors, null));

            // The profile page stores the command Base64 encoded and parses it back.
            string stored = Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonClass.JavaScriptSerialize(command)));
            // This reverses the stored form: Base64 to UTF-8 bytes, then to the JSON text, then to
            // the command object.
            DRAMJsonRoot_DDR5 back = JsonClass.JavaScriptDeserialize<DRAMJsonRoot_DDR5>(Encoding.UTF8.GetString(Convert.FromBase64String(stored)));

            Assert.Equal("set_dram_led", back.root.api);
            DRAMCtrlDDR5Obj first = back.root.ctrl_settings_ddr5["slot_0"];
            Assert.Equal(("breath", 1, 5, 60, 80, 2, true, 12), (first.mode, first.direction, first.ir_delay, first.speed, first.brightness, first.number_colors, first.power_saving, first.led_number));
            // xUnit compares the nested lists element by element, so the colour table must keep
            // both the order and the values of each triple.
            Assert.Equal(colors, first.color_table);
            DRAMCtrlDDR5Obj second = back.root.ctrl_settings_ddr5["slot_2"];
            Assert.Equal((2, true, 40, 90), (second.index, second.reset_color_table, second.speed, second.brightness));
        }
    }
}
