/*
 * Drives file_touroku.Form1 through its start button and checks what lands in the log textBox2.
 * start() clears end_flag and clicks button1, then waits until the form sets end_flag again, so
 * each test sees a finished run. The cases cover one drive, a list of drives, stopping between
 * drives, and initialising table1 in a database built by test_kit.
 */
using System;
using System.IO;
using System.Linq;
using file_touroku;
using Xunit;

namespace tests
{
    public class file_touroku_tests : IDisposable
    {
        private readonly test_kit kit = new test_kit();
        private readonly Form1 form = new Form1();

        public file_touroku_tests()
        {
            form.Show();
        }

        private string log { get { return form.textBox2.Text; } }

        //開始ボタンを押して、batch_loop が終わるまで待つ
        private void start()
        {
            // end_flag is cleared by hand because an earlier run leaves it true, which would end
            // the wait at once.
            form.end_flag = false;
            test_kit.click(form.button1, () => form.end_flag);
        }

        [Fact]
        public void one_drive_passes_the_administrator_check_and_reaches_drive_info()
        {
            form.TextBox17.Text = "C";
            start();

            Assert.DoesNotContain("管理者権限が無い", log);
            Assert.Contains("Cドライブ：開始します。", log);
            // The DriveInfo error text in the log shows that the run got past the administrator
            // check and reached the drive lookup.
            Assert.Contains("The drive name does not exist", log);
        }

        [Fact]
        public void several_drives_pass_over_blank_lines_and_report_bad_names()
        {
            form.checkBox1.Checked = true;
            form.textBox1.Lines = new[] { "", "C:", "D" };
            start();

            // The blank line is passed over, "C:" is rejected as a name, and only D starts, so
            // there is a single start line.
            Assert.Contains("C: 入力されたドライブ名が不正です。", log);
            Assert.Contains("Dドライブ：開始します。", log);
            Assert.Single(log.Split('\n'), line => line.Contains("開始します。"));
        }

        [Fact]
        public void stop_button_ends_the_remaining_drives()
        {
            form.checkBox1.Checked = true;
            form.textBox1.Lines = new[] { "A", "B" };
            form.textBox2.TextChanged += (s, e) =>
            {
                // Stop is pressed as soon as drive A's start message is logged, so B must never be
                // reached.
                if (log.Contains("Aドライブ：開始します。")) form.button2.PerformClick();
            };
            start();

            Assert.DoesNotContain("Bドライブ", log);
        }

        [Fact]
        public void initialising_empties_table1_and_compacts_the_file()
        {
            // Two thousand rows with long paths make the file large enough that shrinking below a
            // tenth of its size shows it was compacted.
            object[][] rows = Enumerable.Range(0, 2000)
                .Select(i => new object[] { "f" + i, new string('x', 200) + i, "other", i, "2026/01/01" }).ToArray();
            string db = kit.make_db(rows);
            long full_size = new FileInfo(db).Length;
            form.textBox5.Text = db;
            form.checkBox3.Checked = true;
            form.TextBox17.Text = "";
            start();

            Assert.Equal(0, test_kit.count_rows(db));
            Assert.True(new FileInfo(db).Length < full_size / 10);
            Assert.Contains("初期化されました。", log);
            Assert.True(form.progressBar2.Visible);
        }

        [Fact]
        public void empty_missing_or_tableless_database_is_reported_and_not_initialised()
        {
            form.checkBox3.Checked = true;
            form.TextBox17.Text = "";
            form.textBox5.Text = "";
            start();
            Assert.Contains("入力DBファイル名が空です。", log);

            string missing = Path.Combine(kit.dir, "none.db");
            form.textBox5.Text = missing;
            start();
            Assert.Contains(missing + ":入力DBファイルが無いです。", log);
            // A missing path must not be created as an empty database.
            Assert.False(File.Exists(missing));

            string tableless = Path.Combine(kit.dir, "empty.db");
            // A zero-byte file has no table1, so the error must be logged in place of the
            // initialise message.
            File.WriteAllBytes(tableless, new byte[0]);
            form.textBox5.Text = tableless;
            start();
            Assert.Contains("no such table: table1", log);
            Assert.DoesNotContain("初期化されました。", log);
        }

        public void Dispose()
        {
            form.Dispose();
            kit.Dispose();
        }
    }
}
