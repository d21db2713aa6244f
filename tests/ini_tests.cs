/*
 * Checks that each window's settings survive a restart. close_and_reopen deletes the ini beside
 * the assembly, opens the form to check the defaults, changes the controls and closes it so that
 * its closing handler writes the file. It then opens a new instance and checks that the changed
 * values were read back. The ini is deleted again in finally, however the test ends.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    public class ini_tests
    {
        //ini がない時は既定値で開き、閉じると書き、次に開くと戻る
        private static void close_and_reopen<T>(string ini_name, Action<T> check_defaults, Action<T> change, Action<T> check_changed) where T : Form, new()
        {
            string ini = Path.Combine(Path.GetDirectoryName(typeof(T).Assembly.Location), ini_name);
            // The ini is deleted first so the defaults check sees the designer values, not a file
            // left from an earlier run.
            File.Delete(ini);
            try
            {
                T form = new T();
                form.Show();
                check_defaults(form);
                change(form);
                // Closing a form shown with Show also disposes it, so this instance needs no using
                // block.
                form.Close();
                Assert.True(File.Exists(ini));

                using (T again = new T())
                {
                    again.Show();
                    check_changed(again);
                }
            }
            finally
            {
                File.Delete(ini);
            }
        }

        [Fact]
        public void file_search_keeps_its_settings()
        {
            close_and_reopen<file_search.Form1>("file_search.ini",
                f => { Assert.Equal("files.db", f.textBox6.Text); Assert.False(f.ローディングアニメToolStripMenuItem.Checked); },
                f =>
                {
                    f.textBox6.Text = "/tmp/other.db";
                    f.textBox1.Text = "50";
                    f.textBox3.Text = "7";
                    f.ファイル名で検索ToolStripMenuItem.Checked = true;
                    f.ローディングアニメToolStripMenuItem.Checked = true;
                },
                f =>
                {
                    Assert.Equal(new[] { "/tmp/other.db", "50", "7" }, new[] { f.textBox6.Text, f.textBox1.Text, f.textBox3.Text });
                    Assert.True(f.ファイル名で検索ToolStripMenuItem.Checked);
                    Assert.True(f.ローディングアニメToolStripMenuItem.Checked);
                });
        }

        [Fact]
        public void file_touroku_keeps_its_settings()
        {
            close_and_reopen<file_touroku.Form1>("file_touroku.ini",
                f => { Assert.Equal("C", f.TextBox17.Text); Assert.True(f.radioButton1.Checked); },
                f =>
                {
                    f.TextBox17.Text = "D";
                    f.textBox1.Lines = new[] { "E", "F" };
                    f.textBox8.Text = @"\.(png)$";
                    f.checkBox4.Checked = true;
                    // radioButton1 is expected to come back unchecked once radioButton3 is
                    // restored.
                    f.radioButton3.Checked = true;
                },
                f =>
                {
                    Assert.Equal("D", f.TextBox17.Text);
                    Assert.Equal(new[] { "E", "F" }, f.textBox1.Lines);
                    Assert.Equal(@"\.(png)$", f.textBox8.Text);
                    Assert.True(f.checkBox4.Checked);
                    // checkBox1 was never changed, so it must come back unchecked.
                    Assert.False(f.checkBox1.Checked);
                    Assert.True(f.radioButton3.Checked);
                    Assert.False(f.radioButton1.Checked);
                });
        }
    }
}
