/*
 * Builds a SQLite SELECT over table1 from the state of Form1's controls and shows the matching
 * rows. The query uses the category, sort order, keyword box, limit and offset boxes, and database
 * path. main_loop2 streams rows one by one into the grid through grid_add. main_loop instead fills
 * the public dataTable with a data adapter, maps its columns to Japanese headers, and passes the
 * whole table to the form. Both methods make every UI update through Form1.Invoke, so they can run
 * off the UI thread. Both finish by showing the row count, toggling the loading animation and
 * reporting elapsed time. write_text_sub keeps a Shift-JIS keyword history file.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;//dll
using System.Diagnostics;




using System.IO;

namespace file_search
{
    /// <summary>
    /// Its only state is the form reference and the last table filled by main_loop. Each search
    /// call rebuilds its query from scratch.
    /// </summary>
    public class main_loop_class
    {
        /// <summary>
        /// This form's controls supply every search setting, and its methods, called through
        /// Invoke, update the display.
        /// </summary>
        private Form1 _Form1;

        /// <summary>
        /// main_loop replaces this with a new table on each call; main_loop2 never touches it.
        /// </summary>
        public DataTable dataTable;

        public main_loop_class(Form1 form1)
        {
            _Form1 = form1;
        }
        /// <summary>
        /// Appends keyword as a new line of キーワード.txt unless some line already equals it exactly,
        /// compared case-sensitively. The path is relative, so it resolves against the current
        /// working directory. The file is read and written as Shift-JIS.
        /// </summary>
        private void write_text_sub(string keyword)
        {
            String strKeywordFile = "キーワード.txt";
            // テキストファイルがあったら、その内容を全て読み込む
            string[] sEveryThing = null;
            if (System.IO.File.Exists(strKeywordFile))
            {
                try
                {
                    Encoding encod = Encoding.GetEncoding("shift_jis");
                    // If reading fails, the error is reported and sEveryThing stays null, so the
                    // keyword is appended with no duplicate check.
                    sEveryThing = File.ReadAllLines(strKeywordFile, encod);
                }

                catch (Exception f1)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), f1.Message, 2);
                }
            }

            bool kari_tuika_flag = false;


            if (sEveryThing != null)
            {
                try
                {
                    // An empty file gives a zero-length array, so the keyword is appended.
                    if (sEveryThing.Length != 0)
                    {
                        foreach (string file in sEveryThing)
                        {
                            // キーワードに一致するものを探す
                            if (keyword.Equals(file))
                            {
                                kari_tuika_flag = true;
                            }
                        }
                    }
                }

                catch (Exception f1)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), f1.Message, 2);
                }
            }
            // キーワードがまだなければ、新規で追加する
            if (!kari_tuika_flag)
            {
                StreamWriter sw = null;
                // Append mode creates the file when it is missing and otherwise writes at its end,
                // so earlier keywords are kept.
                try
                {
                    // ファイルが存在しない場合は、ファイルを作成する
                    sw = new StreamWriter(strKeywordFile, true, Encoding.GetEncoding("shift_jis"));
                    // キーワードを書き込む
                    sw.WriteLine(keyword);
                }
                catch (Exception f1)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), f1.Message, 2);
                }
                finally
                {
                    // 後始末
                    if (sw != null)
                    {
                        try
                        {
                            // Closing flushes the buffered line to disk; a failure here is
                            // reported like the others.
                            sw.Close();
                        }
                        catch (Exception f1)
                        {
                            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), f1.Message, 2);
                        }
                    }
                }
            }


        }//ここまで





        /// <summary>
        /// 表1から値を引いて、それをグリッドビューに表示する
        /// </summary>
        public void main_loop2()
        {
            //ストップウォッチ開始
            //---------------------
            Stopwatch sw = new Stopwatch();

            // ストップウォッチを開始する
            sw.Start();
            //---------------------

            string type_kensaku = "";
            // cat_read picks the type filter. Values 1 to 9 each map to one type value. 0, -1 or
            // any other number leave type_kensaku empty, so no type condition is added.
            int cat_sel = _Form1.cat_read();
            Console.WriteLine(cat_sel);
            if (cat_sel == 0 || cat_sel == -1)
            {
                type_kensaku = "";
            }
            if (cat_sel == 1)
            {
                type_kensaku = " type='image'";
            }
            if (cat_sel == 2)
            {
                type_kensaku = " type='movie'";
            }
            if (cat_sel == 3)
            {
                type_kensaku = " type='audio'";
            }
            if (cat_sel == 4)
            {
                type_kensaku = " type='text'";
            }
            if (cat_sel == 5)
            {
                type_kensaku = " type='archive'";
            }
            if (cat_sel == 6)
            {
                type_kensaku = " type='exe'";
            }
            if (cat_sel == 7)
            {
                type_kensaku = " type='doc'";
            }
            if (cat_sel == 8)
            {
                type_kensaku = " type='folder'";
            }
            if (cat_sel == 9)
            {
                type_kensaku = " type='other'";
            }


            //ソート
            int ondo_value_saikai = _Form1.sort_read();

            // Sort choices 1 to 10 cover size, date, name, path and type, each in both directions.
            // Any other value leaves the query unsorted.
            string sort_kensaku = "";
            if (cat_sel == 0 || cat_sel == -1)
            {
                sort_kensaku = "";
            }
            if (ondo_value_saikai == 1)
            {
                sort_kensaku = " ORDER BY size DESC";
            }
            if (ondo_value_saikai == 2)
            {
                sort_kensaku = " ORDER BY size ASC";
            }
            if (ondo_value_saikai == 3)
            {
                sort_kensaku = " ORDER BY date DESC";
            }
            if (ondo_value_saikai == 4)
            {
                sort_kensaku = " ORDER BY date ASC";
            }
            if (ondo_value_saikai == 5)
            {
                sort_kensaku = " ORDER BY name ASC";
            }
            if (ondo_value_saikai == 6)
            {
                sort_kensaku = " ORDER BY name DESC";
            }
            if (ondo_value_saikai == 7)
            {
                sort_kensaku = " ORDER BY path ASC";
            }
            if (ondo_value_saikai == 8)
            {
                sort_kensaku = " ORDER BY path DESC";
            }
            if (ondo_value_saikai == 9)
            {
                sort_kensaku = " ORDER BY type ASC";
            }
            if (ondo_value_saikai == 10)
            {
                sort_kensaku = " ORDER BY type DESC";
            }

            // The user's search text reaches the query only as the bound value of @keyword, never
            // as SQL text.
            string where1 = _Form1.TextBox17.Text;
            string where2 = "";
            string where3 = "";
            string and = "";
            // WHERE is opened when a keyword or a type filter exists, and AND is added only when
            // both do. The keyword condition comes first, then the type. Example: keyword "abc"
            // with category 1 gives " where path LIKE @keyword AND type='image'".
            if (!string.IsNullOrEmpty(where1) || cat_sel > 0)//カテゴリーが０以上の時(0の時はnullでもいい)
            {
                where3 = " where";
            }
            if (!string.IsNullOrEmpty(where1) && cat_sel > 0)
            {
                and = " AND";
            }
            string file_name_kensaku = "path";

            // With this menu item checked, the keyword is matched against the name column only;
            // otherwise it is matched against the full path.
            if (_Form1.ファイル名で検索ToolStripMenuItem.Checked)
            {
                file_name_kensaku = "name";
            }



            if (!string.IsNullOrEmpty(where1))
            {
                where2 = " " + file_name_kensaku + " LIKE @keyword";

                // The keyword is written to the history file only while the loading-animation menu
                // item is checked.
                if (_Form1.ローディングアニメToolStripMenuItem.Checked)
                {
                    write_text_sub(where1);
                }
            }



            string limit_keyword = "";
            string offset_keyword = "";
            //limit条件
            int limit_int;
            int offset_int;
            // These 100 defaults apply only when a box holds text that int.Parse rejects; a blank
            // box adds no clause at all.
            limit_int = 100;
            offset_int = 100;
            string limit_kenensaku = _Form1.textBox1.Text;
            string offset_kenensaku = _Form1.textBox3.Text;

            if (!string.IsNullOrEmpty(limit_kenensaku))
            {
                limit_keyword = " limit ";
            }
            if (!string.IsNullOrEmpty(offset_kenensaku))
            {
                offset_keyword = " offset ";
            }

            // Both parses share one try, so a bad limit also skips parsing the offset, which then
            // stays at 100.
            try
            {
                if (!string.IsNullOrEmpty(limit_kenensaku))
                {
                    limit_int = int.Parse(limit_kenensaku);
                }
                if (!string.IsNullOrEmpty(offset_kenensaku))
                {
                    offset_int = int.Parse(offset_kenensaku);
                }
            }
            catch (Exception f1)
            {

                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), f1.Message, 2);
            }
            //ゼロにした時は、limit/offsetを付けない
            if (limit_int == 0)
            {
                // A box reading 0 drops the clause entirely rather than sending limit 0.
                limit_kenensaku = "";
                limit_keyword = "";
            }
            else if (!string.IsNullOrEmpty(limit_kenensaku))
            {
                // Writing the parsed number back replaces the raw text. For example, a limit box
                // reading "abc" fails to parse, keeps limit_int at 100 and yields " limit 100".
                limit_kenensaku = limit_int.ToString();
            }
            if (offset_int == 0)
            {
                offset_kenensaku = "";
                offset_keyword = "";
            }
            else if (!string.IsNullOrEmpty(offset_kenensaku))
            {
                offset_kenensaku = offset_int.ToString();
                // Example: an empty limit box with offset 20 produces " limit -1 offset 20".
                if (string.IsNullOrEmpty(limit_keyword))
                {
                    // SQLite takes OFFSET only after LIMIT, and limit -1 means no limit.
                    limit_keyword = " limit ";
                    limit_kenensaku = "-1";
                }
            }



            string database_dir1;
            database_dir1 = _Form1.textBox6.Text;//テキストボックスから読む
            // A missing file is reported and the query is skipped, but the count, animation and
            // timing steps below still run.
            if (!File.Exists(database_dir1))
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), database_dir1 + "がないです。", 2);
            }

            if (File.Exists(database_dir1))
            {
                SQLiteConnection connection = null;
                SQLiteCommand command = null;
                SQLiteDataReader dataReader = null;

                try
                {
                    //データベースへ接続
                    connection = new SQLiteConnection("Data Source=" + database_dir1);
                    connection.Open();

                    //SQLの実行開始（SELECT）
                    string commandText;
                    // The fragments are joined with no separator of their own, because each
                    // non-empty piece carries its own leading space.
                    commandText = "select * from table1" + where3 + where2 + and + type_kensaku + sort_kensaku + limit_keyword + limit_kenensaku +
                        offset_keyword + offset_kenensaku;
                    // The final SQL text is shown through mes1_kansu before it runs.
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), commandText, 2);
                    command = new SQLiteCommand(commandText, connection);
                    if (!string.IsNullOrEmpty(where1))
                    {
                        // Wrapping the text in % turns LIKE into a substring match; any % or _ the
                        // user types also acts as a wildcard.
                        command.Parameters.AddWithValue("@keyword", "%" + where1 + "%");
                    }
                    dataReader = command.ExecuteReader();

                    //1行ずつグリッドに追加する
                    while (dataReader.Read())
                    {
                        // stop_flag is checked once per row. On stop, the animation is toggled and
                        // the reader and connection are closed here, then closed again in finally.
                        if (_Form1.stop_flag)
                        {
                            if (_Form1.ローディングアニメToolStripMenuItem.Checked)
                            {
                                _Form1.Invoke(new del_gif_anime(_Form1.gif_anime_func));
                            }
                            if (dataReader != null) dataReader.Close();
                            if (connection != null) connection.Close();
                            break;
                        }
                        // A NULL in path, name, type or date makes the string cast throw, which
                        // ends the loop through the catch. Size goes through ToString, so a NULL
                        // size becomes an empty string.
                        string path = (string)dataReader["path"];
                        string name = (string)dataReader["name"];
                        string size = dataReader["size"].ToString();
                        string type = (string)dataReader["type"];
                        string date = (string)dataReader["date"];
                        // Each row is a separate synchronous Invoke onto the UI thread, passed in
                        // the parameter order of del_grid_add.
                        _Form1.Invoke(new del_grid_add(_Form1.grid_add), name, path, size, type, date);
                    }
                }
                catch (Exception f1)
                {

                    // Any failure while opening, querying or reading ends the search at that row;
                    // rows already added stay in the grid.
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), f1.Message, 2);
                }
                finally
                {
                    // 全てのDispose/Closeを呼び出す
                    if (dataReader != null) dataReader.Close();
                    if (connection != null) connection.Close();
                    if (command != null) command.Dispose();

                }
            }
            // The count comes from dataGridView1.Rows.Count, not from a counter kept by this loop.
            _Form1.Invoke(new del_label(_Form1.label_count_view), _Form1.dataGridView1.Rows.Count.ToString());


            // The animation is toggled here whether the search completed, failed or was stopped.
            if (_Form1.ローディングアニメToolStripMenuItem.Checked)
            {
                _Form1.Invoke(new del_gif_anime(_Form1.gif_anime_func));
            }







            sw.Stop();

            // 計測結果を取得する
            TimeSpan ts = sw.Elapsed;

            // 計測時間を表示する
            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ts.ToString(@"hh\時\間mm\分ss\秒\で\す\。"), 2);
            // Under one minute only the seconds are shown. Minutes and Seconds are components of
            // the TimeSpan, so 75 s shows "1分15" and 3,725 s shows "2分5", with the hour dropped.
            if (ts.Minutes == 0)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu),
                    ts.Seconds.ToString() + "秒", 5);


            }
            else
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu),
                    ts.Minutes.ToString() + "分" + ts.Seconds.ToString(), 5);
            }
        }
        //-------------



        public void main_loop()
        {
            //ストップウォッチ開始
            //---------------------
            Stopwatch sw = new Stopwatch();

            // ストップウォッチを開始する
            sw.Start();
            //---------------------

            string type_kensaku = "";
            // main_loop builds the same SQL as main_loop2, but it fills dataTable in one step and
            // so has no per-row stop check.
            int cat_sel = _Form1.cat_read();
            Console.WriteLine(cat_sel);
            if (cat_sel == 0 || cat_sel == -1)
            {
                type_kensaku = "";
            }
            if (cat_sel == 1)
            {
                type_kensaku = " type='image'";
            }
            if (cat_sel == 2)
            {
                type_kensaku = " type='movie'";
            }
            if (cat_sel == 3)
            {
                type_kensaku = " type='audio'";
            }
            if (cat_sel == 4)
            {
                type_kensaku = " type='text'";
            }
            if (cat_sel == 5)
            {
                type_kensaku = " type='archive'";
            }
            if (cat_sel == 6)
            {
                type_kensaku = " type='exe'";
            }
            if (cat_sel == 7)
            {
                type_kensaku = " type='doc'";
            }
            if (cat_sel == 8)
            {
                type_kensaku = " type='folder'";
            }
            if (cat_sel == 9)
            {
                type_kensaku = " type='other'";
            }


            //ソート
            int ondo_value_saikai = _Form1.sort_read();

            // Sort values 1 to 10 map to the same ORDER BY clauses as in main_loop2; anything else
            // means no sorting.
            string sort_kensaku = "";
            if (cat_sel == 0 || cat_sel == -1)
            {
                sort_kensaku = "";
            }
            if (ondo_value_saikai == 1)
            {
                sort_kensaku = " ORDER BY size DESC";
            }
            if (ondo_value_saikai == 2)
            {
                sort_kensaku = " ORDER BY size ASC";
            }
            if (ondo_value_saikai == 3)
            {
                sort_kensaku = " ORDER BY date DESC";
            }
            if (ondo_value_saikai == 4)
            {
                sort_kensaku = " ORDER BY date ASC";
            }
            if (ondo_value_saikai == 5)
            {
                sort_kensaku = " ORDER BY name ASC";
            }
            if (ondo_value_saikai == 6)
            {
                sort_kensaku = " ORDER BY name DESC";
            }
            if (ondo_value_saikai == 7)
            {
                sort_kensaku = " ORDER BY path ASC";
            }
            if (ondo_value_saikai == 8)
            {
                sort_kensaku = " ORDER BY path DESC";
            }
            if (ondo_value_saikai == 9)
            {
                sort_kensaku = " ORDER BY type ASC";
            }
            if (ondo_value_saikai == 10)
            {
                sort_kensaku = " ORDER BY type DESC";
            }

            string where1 = _Form1.TextBox17.Text;
            string where2 = "";
            string where3 = "";
            string and = "";
            // The same rule as above: WHERE is opened for a keyword or a type filter, and AND only
            // when both are present.
            if (!string.IsNullOrEmpty(where1) || cat_sel > 0)//カテゴリーが０以上の時(0の時はnullでもいい)
            {
                where3 = " where";
            }
            if (!string.IsNullOrEmpty(where1) && cat_sel > 0)
            {
                and = " AND";
            }
            string file_name_kensaku = "path";

            // When checked, the keyword is matched against name; otherwise it is matched against
            // path.
            if (_Form1.ファイル名で検索ToolStripMenuItem.Checked)
            {
                file_name_kensaku = "name";
            }



            if (!string.IsNullOrEmpty(where1))
            {
                where2 = " " + file_name_kensaku + " LIKE @keyword";

                // Keyword history is written only when the loading-animation item is checked, as
                // in main_loop2.
                if (_Form1.ローディングアニメToolStripMenuItem.Checked)
                {
                    write_text_sub(where1);
                }
            }



            string limit_keyword = "";
            string offset_keyword = "";
            //limit条件
            int limit_int;
            int offset_int;
            // These 100 defaults apply only after a failed parse of non-empty text; blank boxes
            // add no clause.
            limit_int = 100;
            offset_int = 100;
            string limit_kenensaku = _Form1.textBox1.Text;
            string offset_kenensaku = _Form1.textBox3.Text;

            if (!string.IsNullOrEmpty(limit_kenensaku))
            {
                limit_keyword = " limit ";
            }
            if (!string.IsNullOrEmpty(offset_kenensaku))
            {
                offset_keyword = " offset ";
            }

            // One try covers both parses, so a bad limit leaves the offset unparsed at 100.
            try
            {
                if (!string.IsNullOrEmpty(limit_kenensaku))
                {
                    limit_int = int.Parse(limit_kenensaku);
                }
                if (!string.IsNullOrEmpty(offset_kenensaku))
                {
                    offset_int = int.Parse(offset_kenensaku);
                }
            }
            catch (Exception f1)
            {

                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), f1.Message, 2);
            }
            //ゼロにした時は、limit/offsetを付けない
            if (limit_int == 0)
            {
                // A zero limit removes the clause rather than sending limit 0.
                limit_kenensaku = "";
                limit_keyword = "";
            }
            else if (!string.IsNullOrEmpty(limit_kenensaku))
            {
                // Unparsable limit text is replaced here by the default, so "abc" yields " limit
                // 100".
                limit_kenensaku = limit_int.ToString();
            }
            if (offset_int == 0)
            {
                offset_kenensaku = "";
                offset_keyword = "";
            }
            else if (!string.IsNullOrEmpty(offset_kenensaku))
            {
                offset_kenensaku = offset_int.ToString();
                // Example: offset 50 with an empty limit box becomes " limit -1 offset 50".
                if (string.IsNullOrEmpty(limit_keyword))
                {
                    // SQLite takes OFFSET only after LIMIT, and limit -1 means no limit.
                    limit_keyword = " limit ";
                    limit_kenensaku = "-1";
                }
            }



            string database_dir1;
            database_dir1 = _Form1.textBox6.Text;//テキストボックスから読む
            // When the file is missing, only the message is shown; the later count and timing
            // steps still run.
            if (!File.Exists(database_dir1))
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), database_dir1 + "がないです。", 2);
            }

            if (File.Exists(database_dir1))
            {
                SQLiteConnection connection = null;
                SQLiteCommand command = null;
                SQLiteDataReader dataReader = null;

                try
                {
                    //データベースへ接続
                    connection = new SQLiteConnection("Data Source=" + database_dir1);
                    connection.Open();

                    //SQLの実行開始（SELECT）
                    string commandText;
                    // Each fragment supplies its own leading space, so plain concatenation gives
                    // valid spacing.
                    commandText = "select * from table1" + where3 + where2 + and + type_kensaku + sort_kensaku + limit_keyword + limit_kenensaku +
                        offset_keyword + offset_kenensaku;
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), commandText, 2);

                    // A fresh table is created on every call, so rows from earlier searches are
                    // never kept in dataTable.
                    dataTable = new DataTable("table1");
                    //データ抽出
                    SQLiteDataAdapter sqldataAdapter1 = new SQLiteDataAdapter(commandText, connection);
                    if (!string.IsNullOrEmpty(where1))
                    {
                        // The keyword is bound on the adapter's SelectCommand as a %-wrapped
                        // substring pattern.
                        sqldataAdapter1.SelectCommand.Parameters.AddWithValue("@keyword", "%" + where1 + "%");
                    }

                    //各列名を指定する。FillSchemaを使ってもデータベースの日本語列名がDGVに反映されなかった
                    DataTableMapping mapping1 = sqldataAdapter1.TableMappings.Add("table1", "table1");
                    // The source columns path, name, size, type and date are renamed to these
                    // Japanese names, which become the table's column names.
                    mapping1.ColumnMappings.Add("path", "フルパス");
                    mapping1.ColumnMappings.Add("name", "ファイル名");
                    mapping1.ColumnMappings.Add("size", "サイズ");
                    mapping1.ColumnMappings.Add("type", "種類");
                    mapping1.ColumnMappings.Add("date", "日付");

                    // With Ignore, a result column that has no mapping is left out of the table
                    // instead of raising an error.
                    sqldataAdapter1.MissingMappingAction = System.Data.MissingMappingAction.Ignore;

                    // Fill opens no separate reader here and loads every matching row before
                    // anything is shown.
                    sqldataAdapter1.Fill(dataTable);//table1に入れた

                    // The filled table goes to the form in a single Invoke, so the grid is updated
                    // once instead of row by row.
                    _Form1.Invoke(new del_dataGridView(_Form1.dataGridView_add), dataTable);
                }
                catch (Exception f1)
                {

                    // On failure, the message is shown and dataTable keeps whatever Fill loaded
                    // before the error.
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), f1.Message, 2);
                }
                finally
                {
                    // 全てのDispose/Closeを呼び出す
                    if (dataReader != null) dataReader.Close();
                    if (connection != null) connection.Close();
                    if (command != null) command.Dispose();
                }
            }






            //件数表示
            _Form1.Invoke(new del_label(_Form1.label_count_view), "件数:" + _Form1.dataGridView1.Rows.Count.ToString());

            // The animation is toggled at the end of every run, including runs where the database
            // file was missing.
            if (_Form1.ローディングアニメToolStripMenuItem.Checked)
            {
                _Form1.Invoke(new del_gif_anime(_Form1.gif_anime_func));
            }







            // The timing covers query building, the fill and the grid hand-off.
            sw.Stop();

            // 計測結果を取得する
            TimeSpan ts = sw.Elapsed;

            // 計測時間を表示する
            Console.WriteLine(ts.Minutes.ToString() + "分" + ts.Seconds.ToString());
            // Only the seconds are shown under a minute; otherwise minutes and seconds are shown,
            // with hours dropped, as in main_loop2.
            if (ts.Minutes == 0)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu),
                    ts.Seconds.ToString() + "秒", 5);


            }
            else
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu),
                    ts.Minutes.ToString() + "分" + ts.Seconds.ToString(), 5);
            }

        }

        //-------------------------------

        private delegate void del_mes(string mes_del, int select);
        /// <summary>
        /// Each delegate type matches a Form1 method signature so that method can be passed to
        /// Invoke.
        /// </summary>
        private delegate void del_exit();
        private delegate void del_gif_anime();
#pragma warning disable IDE1006 // スタイル規則違反
        /// <summary>
        /// The parameter order name, path, size, type, date must match what grid_add expects, since
        /// Invoke passes arguments by position.
        /// </summary>
        private delegate void del_grid_add(string name, string path, string size, string type, string date);
#pragma warning restore IDE1006 // スタイル規則違反
        private delegate void del_label(string mes_del);
#pragma warning disable IDE1006 // スタイル規則違反
        /// <summary>
        /// Carries the filled table to dataGridView_add on the UI thread.
        /// </summary>
        private delegate void del_dataGridView(DataTable dataTable);
#pragma warning restore IDE1006 // スタイル規則違反

        private delegate void progDelegate(int del1, int del2);

    }
}
