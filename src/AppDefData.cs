/*
 * Supplies fixed default strings as compile-time constants, such as labels, a serial port name and
 * file names.
 */
namespace EldaZa.Nobiokun
{
    /// <summary>
    /// アプリケーションの既定値を管理するクラス
    /// </summary>
    internal static class AppDefData
    {
        public const string Title = "新規測定";
        public const string ComPort = "COM1";
        public const string ItemName1 = "項目1";
        public const string ItemName2 = "項目2";
        public const string ItemName3 = "項目3";
        /// <summary>
        /// Kept as the text "True" rather than a bool value.
        /// </summary>
        public const string AutoSaveChecked = "True";
        public const string TempFileName = "TempData";

        public const string userSettingFileName = "userSetting.xml";
    }
}
