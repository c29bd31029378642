/*
 * Checks the rights each mode yields by flipping ConstValue.Instance.IsCabinetTool and then
 * reading CommonConstValue.Instance.Authorizing. Also checks that licence export and dongle calls
 * fail quietly when nothing is installed. Each test that depends on the mode sets the flag itself
 * rather than relying on another test's leftover value.
 */
using System;
using System.IO;
using Common.Params;
using FrameWork.GlobalCommon.CommonConst;
using FrameWork.GlobalCommon.CommonMode.AuthorizeHelper;
using Xunit;

namespace FrameWork.GlobalCommon.Tests
{
    /// <summary>
    /// Rights, licence export and dongle access share static state, so they stay in one class and
    /// run one after another. No licence, dongle file or LastRunningTime value is installed.
    /// </summary>
    public class AuthorizingTests
    {
        [Fact]
        public void OutsideCabinetModeGivesTheNonCabinetRights()
        {
            ConstValue.Instance.IsCabinetTool = false;

            var authorizing = CommonConstValue.Instance.Authorizing;

            Assert.True(authorizing.CreateNCPEnable);
            Assert.Equal("Lumora", authorizing.FactoryName);
        }

        [Fact]
        public void CabinetModeWithoutLastRunningTimeGivesTheMinimalRightsAndLogsWhy()
        {
            ConstValue.Instance.IsCabinetTool = true;
            // The log path is rebuilt exactly as LogHelper names it, so the test reads today's
            // file.
            var log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            // The current length is recorded so that only text appended during this test is
            // searched. Earlier runs on the same day may already have written the same message.
            var logged = File.Exists(log) ? File.ReadAllText(log).Length : 0;

            var authorizing = CommonConstValue.Instance.Authorizing;

            Assert.False(authorizing.CreateNCPEnable);
            Assert.Null(authorizing.FactoryName);
            Assert.Contains("LastRunningTime为空", File.ReadAllText(log).Substring(logged));
        }

        [Fact]
        public void SaveLicenseWithNoLicenceInstalledWritesNothing()
        {
            // A fresh GUID name ensures no file exists beforehand, so the assertion cannot pass or
            // fail because of leftovers.
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lic");

            AuthorizingHelper.SaveLicense(path);

            Assert.False(File.Exists(path));
        }

        [Fact]
        public void DongleAccessIsRefusedWithoutAKey()
        {
            string[] ids;

            Assert.False(DogHelper.Login(1, out ids));
            // Without a key, the failed login leaves ids null, GetMemory returns null and Logout
            // still reports success.
            Assert.Null(ids);
            Assert.Null(DogHelper.GetMemory(Aladdin.HASP.HaspFileId.ReadWriteFile));
            Assert.True(DogHelper.Logout());
        }
    }
}
