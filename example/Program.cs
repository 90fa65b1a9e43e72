/*
 * Reads comma-separated measurement lines from standard input into a BindingList, reporting each
 * property change, then prints a title, a header and every row back as comma-separated text.
 */
using System;
using System.ComponentModel;

namespace EldaZa.Nobiokun.Example
{
    /// <summary>
    /// 標準入力の測定行 (No,項目1,項目2,項目3,身長,体重) を一覧に加えて表示する例
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var rows = new BindingList<MeasurementData>();
            // Only property changes on rows already in the list are reported, with row index and
            // property name; row additions are filtered out.
            rows.ListChanged += (s, e) =>
            {
                if (e.ListChangedType == ListChangedType.ItemChanged)
                {
                    Console.WriteLine($"row {e.NewIndex}: {e.PropertyDescriptor.Name}");
                }
            };
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var fields = line.Split(',');
                // Missing columns become empty strings, so "3,a" gives No "3", UserItem1 "a" and
                // the rest ""; columns past the sixth are ignored.
                string Field(int i) => i < fields.Length ? fields[i] : "";
                var row = rows.AddNew();
                row.No = Field(0);
                row.UserItem1 = Field(1);
                row.UserItem2 = Field(2);
                row.UserItem3 = Field(3);
                row.Height = Field(4);
                row.Weight = Field(5);
            }
            Console.WriteLine(AppDefData.Title);
            Console.WriteLine($"No,{AppDefData.ItemName1},{AppDefData.ItemName2},{AppDefData.ItemName3},Height,Weight");
            foreach (var row in rows)
            {
                Console.WriteLine(string.Join(",", row.No, row.UserItem1, row.UserItem2, row.UserItem3, row.Height, row.Weight));
            }
        }
    }
}
