/*
 * Checks three things against the library's shared state. SetLangChange sets per-language widths
 * and raises a change notice for each width. The AddOrUpdate extension inserts and then overwrites
 * a value. The configured file paths resolve under the working directory or the startup directory.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Windows.Forms;
using FrameWork.GlobalCommon.CommonApplication;
using FrameWork.GlobalCommon.CommonMethods;
using Xunit;

namespace FrameWork.GlobalCommon.Tests
{
    public class CommonApplicationTests
    {
        [Fact]
        public void SetLangChangeSetsTheWidthsOfTheLanguageAndRaisesPropertyChanged()
        {
            var raised = new List<string>();
            // The handler stays attached to the singleton for the rest of the run. It records
            // every property name raised, in order.
            LangParamsValue.Instance.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

            LangParamsValue.Instance.SetLangChange("en");
            // The 70d makes the array double[], so the integer literals convert and compare
            // against the double widths.
            Assert.Equal(new[] { 70d, 130, 88 }, new[] { LangParamsValue.Instance.TitleWidth, LangParamsValue.Instance.TabItemWidth, LangParamsValue.Instance.CorrectWidth });

            LangParamsValue.Instance.SetLangChange("zh-CN");
            Assert.Equal(new[] { 35d, 85, 68 }, new[] { LangParamsValue.Instance.TitleWidth, LangParamsValue.Instance.TabItemWidth, LangParamsValue.Instance.CorrectWidth });
            // Six names are expected, three per call, in the order TitleWidth, TabItemWidth,
            // CorrectWidth, so both calls raise all three.
            Assert.Equal(new[] { "TitleWidth", "TabItemWidth", "CorrectWidth", "TitleWidth", "TabItemWidth", "CorrectWidth" }, raised);
        }

        [Fact]
        public void AddOrUpdateAddsAKeyAndTheLastWriterWins()
        {
            var dictionary = new ConcurrentDictionary<string, int>();

            // This two-argument AddOrUpdate comes from CommonMethods. ConcurrentDictionary has no
            // such overload of its own.
            dictionary.AddOrUpdate("key", 1);
            Assert.Equal(1, dictionary["key"]);

            dictionary.AddOrUpdate("key", 2);
            Assert.Equal(2, dictionary["key"]);
        }

        [Fact]
        public void FileLocationsLieUnderTheWorkingAndStartupDirectories()
        {
            // The two path classes must agree. DogConfigPath follows Environment.CurrentDirectory,
            // while the others follow Application.StartupPath. The two directories differ when the
            // program is started from another working directory.
            Assert.Equal(ApplicationConstants.DogConfigPath, ConstPathValue.DogConfigPath);
            Assert.StartsWith(Environment.CurrentDirectory, ApplicationConstants.DogConfigPath);
            Assert.StartsWith(Application.StartupPath, ApplicationConstants.COMMONDATA_PATH);
            Assert.StartsWith(Application.StartupPath, ApplicationConstants.ChipConfig);
            Assert.StartsWith(Application.StartupPath, ConstPathValue.ThresholdValueConfigPath);
        }
    }
}
