/*
 * Reads typed values from the test App.config through AppConfigManager and checks the exception
 * messages for absent or unparsable items.
 */
using System;
using IXVIRO.VIS.Utils;
using Xunit;

namespace IXVIRO.VIS.Tests
{
    public class AppConfigManagerTests
    {
        [Fact]
        public void ReadsSettings()
        {
            Assert.True(AppConfigManager.ConfigExists("Text"));
            Assert.False(AppConfigManager.ConfigExists("Absent"));
            Assert.Equal("hello", AppConfigManager.AppConf_GetStringValue("Text"));
            Assert.True(AppConfigManager.AppConf_GetBoolValue("Flag"));
            Assert.Equal(42, AppConfigManager.AppConf_GetIntValue("Number"));
            // The space before " b" survives, so the list is split on commas without trimming the
            // entries.
            Assert.Equal(new[] { "a", " b", "c" }, AppConfigManager.AppConf_GetStringValues("List"));
            // An item with an empty value yields null rather than an empty array.
            Assert.Null(AppConfigManager.AppConf_GetStringValues("EmptyList"));
        }

        [Fact]
        public void ThrowsForMissingAndMalformedValues()
        {
            var ex = Assert.Throws<Exception>(() => AppConfigManager.AppConf_GetStringValue("Absent"));
            Assert.Equal("Could not find configuration item 'Absent' in config file", ex.Message);
            ex = Assert.Throws<Exception>(() => AppConfigManager.AppConf_GetBoolValue("NotAFlag"));
            // StartsWith is used because the message goes on past the quoted part.
            Assert.StartsWith("Configuration item 'NotAFlag' in config file with value 'yes' does not seem to be a boolean value.", ex.Message);
            ex = Assert.Throws<Exception>(() => AppConfigManager.AppConf_GetIntValue("NotANumber"));
            Assert.StartsWith("Configuration item 'NotANumber' in config file with value '4.2' does not seem to be a Int32 value.", ex.Message);
        }
    }
}
