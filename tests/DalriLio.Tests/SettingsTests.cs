/*
 * Tests settings storage and language lookup. An INI file with a unique name is written, read back
 * and deleted afterwards. Only shipped language IDs are resolved.
 */
using System;
using System.IO;
using DalriLio;
using Xunit;

namespace DalriLio.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void IniReadsBackWhatWasWrittenAndAMissAsEmpty()
        {
            // The random file name keeps parallel runs from sharing or overwriting a settings
            // file.
            INI ini = new INI("Test_" + Guid.NewGuid().ToString("N") + ".cfg");
            try
            {
                Assert.Equal("", ini.IniReadValue("Language", "lan"));
                ini.IniWriteValue("Language", "lan", "1028");
                ini.IniWriteValue("CurrentProfileIndex", "Index", "2");
                ini.IniWriteValue("Language", "lan", "1033");
                // A null value is stored in a way that later reads back as an empty string.
                ini.IniWriteValue("Language", "other", null);

                Assert.Equal("1033", ini.IniReadValue("Language", "lan"));
                Assert.Equal("2", ini.IniReadValue("CurrentProfileIndex", "Index"));
                Assert.Equal("", ini.IniReadValue("Language", "other"));
                // A key from another section is not visible here, and a miss reads as "" rather
                // than null.
                Assert.Equal("", ini.IniReadValue("Language", "Index"));
                Assert.Equal("", ini.IniReadValue("Record", "Style"));
            }
            finally
            {
                File.Delete(ini.path);
            }
        }

        [Fact]
        public void OnlyShippedLanguagesAreFound()
        {
            Assert.Equal(1028, LanguageList.GetLanguageItem_ID(1028).Id);
            // An ID with no shipped language returns null instead of throwing.
            Assert.Null(LanguageList.GetLanguageItem_ID(1041));
        }
    }
}
