/*
 * Uses xUnit to check that a MeasurementData row starts with six empty strings and reports each
 * property set in field order, that AppDefData defaults keep fixed values, and that the settings
 * instance can save and reload.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Xunit;

namespace EldaZa.Nobiokun.Tests
{
    public class NobiokunTests
    {
        /// <summary>
        /// The order matches the output columns, and every comparison against this array depends on
        /// it.
        /// </summary>
        private static readonly string[] Fields = { "No", "UserItem1", "UserItem2", "UserItem3", "Height", "Weight" };

        /// <summary>
        /// Properties are read by name, so a renamed property makes GetProperty return null and the
        /// call throw.
        /// </summary>
        private static object[] Values(MeasurementData row)
        {
            return Fields.Select(f => typeof(MeasurementData).GetProperty(f).GetValue(row)).ToArray();
        }

        [Fact]
        public void GridRowStartsEmptyAndReportsEachFieldItSets()
        {
            var list = new BindingList<MeasurementData>();
            var row = list.AddNew();
            var changed = new List<string>();
            // The handler is attached after AddNew and keeps only ItemChanged, so just
            // per-property notifications are collected.
            list.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemChanged)
                {
                    changed.Add(e.PropertyDescriptor.Name);
                }
            };
            Assert.Equal(new object[] { "", "", "", "", "", "" }, Values(row));

            foreach (var field in Fields)
            {
                // Each property is set to its own name, for example Height becomes "Height", so
                // one array checks both the event order and the stored values.
                typeof(MeasurementData).GetProperty(field).SetValue(row, field);
            }
            Assert.Equal(Fields, changed);
            Assert.Equal(Fields, Values(row));
            Assert.Equal(new object[] { "1", "a", "b", "c", "170.5", "60.2" },
                Values(new MeasurementData("1", "a", "b", "c", "170.5", "60.2")));
        }

        [Fact]
        public void DefaultsKeepTheirValuesAndForms()
        {
            Assert.Equal(new[] { "新規測定", "COM1", "項目1", "項目2", "項目3", "TempData", "userSetting.xml" },
                new[] { AppDefData.Title, AppDefData.ComPort, AppDefData.ItemName1, AppDefData.ItemName2,
                    AppDefData.ItemName3, AppDefData.TempFileName, AppDefData.userSettingFileName });
            Assert.True(bool.Parse(AppDefData.AutoSaveChecked));
            Assert.Equal(".xml", Path.GetExtension(AppDefData.userSettingFileName));
            Assert.Equal("", Path.GetExtension(AppDefData.TempFileName));
        }

        [Fact]
        public void SettingsAreOneSynchronizedInstanceThatSavesAndReloads()
        {
            var settings = Properties.Settings.Default;
            Assert.Same(settings, Properties.Settings.Default);
            Assert.True(settings.IsSynchronized);
            // Save and Reload only need to complete without throwing; no value is compared.
            settings.Save();
            settings.Reload();
        }
    }
}
