/*
 * Runs searches of a file database from a window and keeps its settings between runs. Form1_Load
 * fills the database path, limit, offset and two menu options from file_search.ini beside the
 * executable, and Form1_FormClosing writes the same five keys back. Each search button goes
 * through kensaku_start, which clears the grid, resets stop_flag and runs a main_loop_class method
 * on a background thread; that object is built with this form, so it can use the public methods
 * and stop_flag.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace file_search
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// true で実行中の検索を止める
        /// </summary>
        public bool stop_flag = false;

        //設定ファイル(exeと同じフォルダ)
        private readonly string ini_file = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "file_search.ini");

        public Form1()
        {
            InitializeComponent();
            // Index 0 is all categories and no sort; if these were left unset, cat_read and
            // sort_read would return -1.
            comboBox1.SelectedIndex = 0;
            comboBox2.SelectedIndex = 0;
        }

        //設定を読む(なければ今の値)
        private string ini_read(string key, string default_value)
        {
            StringBuilder sb = new StringBuilder(1024);
            IniFileHandler.GetPrivateProfileString("settings", key, default_value, sb, sb.Capacity, ini_file);
            return sb.ToString();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            bool_to_text b_t = new bool_to_text();
            // Each control's current value is passed as the default, so a missing ini file or key
            // leaves the designer value in place, as the settings test expects with files.db.
            textBox6.Text = ini_read("db_file", textBox6.Text);
            textBox1.Text = ini_read("limit", textBox1.Text);
            textBox3.Text = ini_read("offset", textBox3.Text);
            // Booleans are kept as text: the current Checked state becomes the default text, and
            // whatever text is read is turned back with to_bool.
            ファイル名で検索ToolStripMenuItem.Checked = b_t.to_bool(ini_read("file_name_search", b_t.to_st(ファイル名で検索ToolStripMenuItem.Checked)));
            ローディングアニメToolStripMenuItem.Checked = b_t.to_bool(ini_read("loading_anime", b_t.to_st(ローディングアニメToolStripMenuItem.Checked)));
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool_to_text b_t = new bool_to_text();
            // Every key read in Form1_Load is written here under the same section and name, so a
            // new setting must be added to both methods.
            IniFileHandler.WritePrivateProfileString("settings", "db_file", textBox6.Text, ini_file);
            IniFileHandler.WritePrivateProfileString("settings", "limit", textBox1.Text, ini_file);
            IniFileHandler.WritePrivateProfileString("settings", "offset", textBox3.Text, ini_file);
            IniFileHandler.WritePrivateProfileString("settings", "file_name_search", b_t.to_st(ファイル名で検索ToolStripMenuItem.Checked), ini_file);
            IniFileHandler.WritePrivateProfileString("settings", "loading_anime", b_t.to_st(ローディングアニメToolStripMenuItem.Checked), ini_file);
        }

        //カテゴリー(0:すべて、1～9:main_loopの種類、-1:未選択)
        public int cat_read()
        {
            return comboBox1.SelectedIndex;
        }

        //ソート(0:なし、1～10:main_loopの並び順)
        public int sort_read()
        {
            return comboBox2.SelectedIndex;
        }

        //メッセージ出力(2:ログに追加、5:経過時間)
        public void mes1_kansu(string mes_del, int select)
        {
            // These are two separate checks, and any code other than 2 or 5 does nothing.
            if (select == 2)
            {
                textBox2.AppendText(mes_del + "\r\n");
            }
            if (select == 5)
            {
                label2.Text = mes_del;
            }
        }

        //1行ずつグリッドに追加する(チェックなし)
        public void grid_add(string name, string path, string size, string type, string date)
        {
            // The first cell is the delete tick box, false for every new row; the other columns
            // follow the same order that dataGridView_add uses.
            dataGridView1.Rows.Add(false, name, path, size, type, date);
        }

        //main_loopで埋めた表をグリッドに表示する
        public void dataGridView_add(DataTable dataTable)
        {
            foreach (DataRow row in dataTable.Rows)
            {
                // These column names must exist in the table passed in, or the DataRow indexer
                // throws.
                dataGridView1.Rows.Add(false, row["ファイル名"], row["フルパス"], row["サイズ"], row["種類"], row["日付"]);
            }
        }

        //件数表示
        public void label_count_view(string mes_del)
        {
            label1.Text = mes_del;
        }

        //ローディングアニメを止めて隠す
        public void gif_anime_func()
        {
            // Speed 0 halts the marquee before the bar is hidden.
            progressBar1.MarqueeAnimationSpeed = 0;
            progressBar1.Visible = false;
        }

        //検索開始の共通処理
        private void kensaku_start(ThreadStart kensaku)
        {
            dataGridView1.Rows.Clear();
            // The flag is reset before the thread starts, or a stop pressed during an earlier
            // search would end this one at once.
            stop_flag = false;
            if (ローディングアニメToolStripMenuItem.Checked)
            {
                progressBar1.Visible = true;
                progressBar1.MarqueeAnimationSpeed = 100;
            }
            Thread thread1 = new Thread(kensaku);
            // A background thread does not keep the process alive after the window has closed.
            thread1.IsBackground = true;
            thread1.Start();
        }

        //検索
        private void button1_Click(object sender, EventArgs e)
        {
            kensaku_start(new main_loop_class(this).main_loop2);
        }

        //一括検索
        private void button2_Click(object sender, EventArgs e)
        {
            kensaku_start(new main_loop_class(this).main_loop);
        }

        //停止
        private void button3_Click(object sender, EventArgs e)
        {
            // This only raises the flag, and the running worker has to read it to stop.
            stop_flag = true;
        }

        //チェックしたファイルを削除
        private void button4_Click(object sender, EventArgs e)
        {
            // Deletion also runs off the UI thread, but it neither clears the grid nor resets
            // stop_flag.
            Thread thread1 = new Thread(new del_class(this).del_func);
            thread1.IsBackground = true;
            thread1.Start();
        }
    }
}
