/*
 * Gives each test a unique temp folder, a copy of the shipped files.db with inserted rows, row
 * counting, and a button click that pumps WinForms messages until a condition holds. Dispose
 * clears SQLite connection pools before deleting the folder.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>
    /// テスト用: 一時フォルダ、出荷した files.db の複製、ワーカースレッドの Invoke を処理するポンプ
    /// </summary>
    public class test_kit : IDisposable
    {
        public readonly string dir = Path.Combine(Path.GetTempPath(), "file_tools_" + Guid.NewGuid().ToString("N"));

        public test_kit()
        {
            Directory.CreateDirectory(dir);
        }

        //出荷した空の files.db を複製して、行を入れる
        public string make_db(params object[][] rows)
        {
            string db = Path.Combine(dir, "files.db");
            // File.Copy throws if files.db already exists, so make_db works once per kit.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files.db"), db);
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + db))
            {
                conn.Open();
                // Each row holds name, path, type, size and date in that order; a row with fewer
                // than five entries throws IndexOutOfRangeException.
                foreach (object[] row in rows)
                {
                    SQLiteCommand cmd = new SQLiteCommand("INSERT INTO table1 (name, path, type, size, date) VALUES (@name, @path, @type, @size, @date)", conn);
                    cmd.Parameters.AddWithValue("@name", row[0]);
                    cmd.Parameters.AddWithValue("@path", row[1]);
                    cmd.Parameters.AddWithValue("@type", row[2]);
                    cmd.Parameters.AddWithValue("@size", row[3]);
                    cmd.Parameters.AddWithValue("@date", row[4]);
                    cmd.ExecuteNonQuery();
                }
            }
            return db;
        }

        public static long count_rows(string db)
        {
            using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + db))
            {
                conn.Open();
                // COUNT(*) comes back as a 64-bit integer, hence the cast to long.
                return (long)new SQLiteCommand("SELECT COUNT(*) FROM table1", conn).ExecuteScalar();
            }
        }

        //ボタンを押して、done が真になるまでメッセージを処理する
        public static void click(Button button, Func<bool> done)
        {
            button.PerformClick();
            Stopwatch sw = Stopwatch.StartNew();
            // DoEvents between checks of done lets calls that worker threads Invoke onto this
            // thread run; after 30 seconds the assert fails.
            while (!done())
            {
                Assert.True(sw.Elapsed.TotalSeconds < 30, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // One more pass handles messages posted just before done turned true.
            Application.DoEvents();
        }

        public void Dispose()
        {
            SQLiteConnection.ClearAllPools();
            Directory.Delete(dir, true);
        }
    }
}
