/*
 * Drives file_search.Form1 through its buttons against a small database in a scratch folder. Each
 * test gets three one-byte files and a database that lists them, clicks a button, and waits until
 * label2 shows an elapsed time. It then checks the grid rows, the count in label1 and the log in
 * textBox2. Dispose closes the form and then the kit.
 */
using System;
using System.IO;
using System.Linq;
using file_search;
using Xunit;

namespace tests
{
    public class file_search_tests : IDisposable
    {
        /// <summary>
        /// The kit supplies the scratch folder as kit.dir and builds the database with make_db.
        /// </summary>
        private readonly test_kit kit = new test_kit();
        private readonly Form1 form = new Form1();

        public file_search_tests()
        {
            string a = Path.Combine(kit.dir, "a.jpg");
            string b = Path.Combine(kit.dir, "b.txt");
            string c = Path.Combine(kit.dir, "c.jpg");
            foreach (string f in new[] { a, b, c }) File.WriteAllText(f, "x");
            form.Show();
            // Each row gives name, path, type, size and date, and the sizes 10, 300 and 20 fix the
            // order when sorting by size.
            form.textBox6.Text = kit.make_db(
                new object[] { "a.jpg", a, "image", 10, "2026/01/01 00:00:00" },
                new object[] { "b.txt", b, "text", 300, "2026/01/02 00:00:00" },
                new object[] { "c.jpg", c, "image", 20, "2026/01/03 00:00:00" });
        }

        private string log { get { return form.textBox2.Text; } }

        private string[] names()
        {
            return form.dataGridView1.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();
        }

        //検索ボタン(main_loop2)で、経過時間が出るまで待つ
        private void search(System.Windows.Forms.Button button)
        {
            // label2 is cleared first so the wait cannot end on the time left there by an earlier
            // search.
            form.label2.Text = "";
            test_kit.click(button, () => form.label2.Text.EndsWith("秒"));
        }

        [Fact]
        public void search_fills_grid_with_keyword_category_sort_limit_and_offset()
        {
            // Traced: "jpg" matches a.jpg and c.jpg, category 1 keeps type image, and sort 2
            // orders by size ascending (10, then 20). Limit 1 with offset 1 skips a.jpg and leaves
            // c.jpg alone, matching the logged SQL.
            form.TextBox17.Text = "jpg";
            form.comboBox1.SelectedIndex = 1;
            form.comboBox2.SelectedIndex = 2;
            form.textBox1.Text = "1";
            form.textBox3.Text = "1";
            search(form.button1);

            Assert.Equal(new[] { "c.jpg" }, names());
            Assert.Equal(Path.Combine(kit.dir, "c.jpg"), form.dataGridView1.Rows[0].Cells[2].Value);
            Assert.Equal(false, form.dataGridView1.Rows[0].Cells[0].Value);
            Assert.Equal("1", form.label1.Text);
            Assert.Contains("select * from table1 where path LIKE @keyword AND type='image' ORDER BY size ASC limit 1 offset 1", log);
            Assert.Contains("秒です。", log);

            // With the limit cleared, both the single search and the whole-table search are still
            // expected to give only c.jpg.
            form.textBox1.Text = "";
            search(form.button1);
            Assert.Equal(new[] { "c.jpg" }, names());
            search(form.button2);
            Assert.Equal(new[] { "c.jpg" }, names());
        }

        [Fact]
        public void keyword_matches_path_unless_file_name_search_is_checked()
        {
            // The scratch folder's name occurs in all three paths but in no file name, so it
            // separates path matching from file-name matching.
            form.TextBox17.Text = Path.GetFileName(kit.dir);
            search(form.button1);
            Assert.Equal(3, names().Length);

            form.ファイル名で検索ToolStripMenuItem.PerformClick();
            search(form.button1);
            Assert.Empty(names());
        }

        [Fact]
        public void whole_table_search_shows_the_same_rows()
        {
            // Sort index 6 is expected to give c, b, a, and button2 must show the same order and
            // the count 3.
            form.comboBox2.SelectedIndex = 6;
            search(form.button1);
            string[] rows = names();

            search(form.button2);
            Assert.Equal(new[] { "c.jpg", "b.txt", "a.jpg" }, rows);
            Assert.Equal(rows, names());
            Assert.Equal("件数:3", form.label1.Text);
        }

        [Fact]
        public void stop_button_ends_the_search_and_hides_the_indicator()
        {
            form.ローディングアニメToolStripMenuItem.PerformClick();
            // Stop is pressed when the first row arrives, so exactly that one row must remain and
            // the bar must end up hidden.
            form.dataGridView1.RowsAdded += (s, e) => form.button3.PerformClick();
            search(form.button1);

            Assert.Single(names());
            Assert.False(form.progressBar1.Visible);
        }

        [Fact]
        public void loading_animation_writes_each_new_keyword_once()
        {
            string cwd = Environment.CurrentDirectory;
            // キーワード.txt is written under the current directory, so the directory is pointed at the
            // scratch folder and restored afterwards for the other tests.
            Environment.CurrentDirectory = kit.dir;
            try
            {
                form.ローディングアニメToolStripMenuItem.PerformClick();
                foreach (string keyword in new[] { "jpg", "txt", "jpg" })
                {
                    form.TextBox17.Text = keyword;
                    search(form.button1);
                }
                // The repeated jpg is not added to the file a second time.
                Assert.Equal(new[] { "jpg", "txt" }, File.ReadAllLines("キーワード.txt"));
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        [Fact]
        public void delete_removes_only_ticked_files()
        {
            search(form.button1);
            // With no sort, the first row is a.jpg, and it is the only file ticked.
            form.dataGridView1.Rows[0].Cells[0].Value = true;
            test_kit.click(form.button4, () => log.Contains("終わりました。"));

            Assert.False(File.Exists(Path.Combine(kit.dir, "a.jpg")));
            Assert.True(File.Exists(Path.Combine(kit.dir, "b.txt")));
            Assert.Contains(Path.Combine(kit.dir, "a.jpg") + "を削除します。", log);
        }

        [Fact]
        public void missing_database_and_bad_limit_are_reported()
        {
            string missing = Path.Combine(kit.dir, "none.db");
            form.textBox6.Text = missing;
            search(form.button1);
            Assert.Contains(missing + "がないです。", log);
            Assert.Empty(names());

            string parse_message = "";
            // The runtime's own FormatException text is used so that the check does not depend on
            // the message language.
            try { int.Parse("abc"); } catch (FormatException e) { parse_message = e.Message; }
            form.textBox6.Text = Path.Combine(kit.dir, "files.db");
            form.textBox1.Text = "abc";
            search(form.button2);
            Assert.Contains(parse_message, log);
            // After the bad limit is reported, the query uses limit 100 instead.
            Assert.Contains("limit 100", log);
        }

        public void Dispose()
        {
            form.Dispose();
            kit.Dispose();
        }
    }
}
