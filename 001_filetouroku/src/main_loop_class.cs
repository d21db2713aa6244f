/*
 * Scans NTFS drives by reading each volume's master file table, and stores every file and folder
 * as a row of table1 in the SQLite database named in textBox5. batch_loop runs once per start: it
 * requires administrator rights, can empty the database through sql_class, and then hands each
 * drive letter to main_loop_sub. main_loop_sub reads all nodes and counts them. It then walks them
 * a second time inside one transaction, classifying each name by the form's regex patterns and
 * inserting name, path, type, size and a chosen date. Messages, progress and animation go back to
 * Form1 through Control.Invoke with the delegates declared at the end, and the loops poll
 * stop_flag on a separately created Form1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;


namespace file_touroku
{
    public class main_loop_class
    {
        /// <summary>
        /// Source of all settings and the target of every Invoke call; set once by the constructor
        /// and never replaced.
        /// </summary>
        private Form1 _Form1;

        public main_loop_class(Form1 form1)
        {
            _Form1 = form1;
        }

        //if無しでみんなで使うと同時にファイルアクセスできなくてエラー
        private void write_text_sub(string path)
        {
            // Opens path.txt in the process's current directory for appending in Shift_JIS, writes
            // one full path per call and closes it again, so each node costs one open and close.
            System.IO.StreamWriter sw1 = null;
            try
            {
                sw1 = new System.IO.StreamWriter("path.txt", true, System.Text.Encoding.GetEncoding("shift_jis"));//コードをshift_jisにする
                sw1.WriteLine(path);
            }
            catch (Exception e)
            {
                //catchでブロックに例外が入る
               _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
            }
            finally
            {
                //処分
                if (sw1 != null)
                {
                    // Closed in finally so the handle is released even when WriteLine throws; a
                    // failed open leaves sw1 null and nothing to close.
                    sw1.Close();
                }
            }

            return;
        }

        //textBox1からドライブを取得してループする
        public void batch_loop()
        {
            //管理者権限かチェックする
            if (!IsAdministrator())
            {
                //管理者権限が無い時のメッセージ
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), " 管理者権限が無いので実行できません。このソフトは管理者権限で実行してください。", 2);
                // Leaving here changes nothing: the database is not cleared and end_flag is not
                // set.
                return;
            }
            //ファイル登録開始時にDBを初期化する
            if (_Form1.checkBox3.Checked)
            {
                // With checkBox3 checked the table is emptied once for the whole batch, before any
                // drive is scanned, so rows from all listed drives accumulate afterwards.
                sql_class my_sql_2_1 = new sql_class(_Form1);
                my_sql_2_1.sql_del();
            }

            // The stop and end flags are read and written on this separately constructed Form1,
            // not on _Form1; stop_flag is set true before the drives start and end_flag stays
            // false until they finish.
            Form1 check_stop_flag = new Form1();

            //開始したらストップフラグをtureにする「DB登録の時にForm1を開いてテキストボックスに接触していて停止しない場合の対処」
            check_stop_flag.stop_flag = true;
            check_stop_flag.end_flag = false;

            // With checkBox1 checked every line of textBox1 is one drive letter, processed top to
            // bottom; for example lines C and D scan C first, then D, and blank lines are dropped
            // inside main_loop_sub.
            if (_Form1.checkBox1.Checked)
            {


                //ドライブを繰り返す
                for (int i = 0; i < _Form1.textBox1.Lines.Length; i++)
                {
                    //停止ボタンが押されているかチェックする
                    if (!check_stop_flag.stop_flag) break;//止まれないときはbreak
                    //ドライブが一行ずつ入る
                    main_loop_sub(_Form1.textBox1.Lines[i]);
                }

            }

            if (!_Form1.checkBox1.Checked)
            {
                //一行だけ処理
                main_loop_sub(_Form1.TextBox17.Text);
            }
            // Reached after the last drive or after a break on stop, so end_flag marks completion
            // either way.
            check_stop_flag.end_flag = true;
        }

        //管理者権限かチェックする
        private bool IsAdministrator()
        {
            // Checks the token of the current process; under UAC an unelevated process reports
            // false even for an administrator account, and raw volume reads for the MFT need the
            // elevated token.
            System.Security.Principal.WindowsIdentity wi = System.Security.Principal.WindowsIdentity.GetCurrent();
            System.Security.Principal.WindowsPrincipal wp = new System.Security.Principal.WindowsPrincipal(wi);
            return wp.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }

        //drive入力：「ドライブ名をファイルの更新日で分けた場合の処理」
        private void main_loop_sub(string drive)
        {

            //すべてがからの時
            if (drive.Equals(""))
            {
                return;
            }

            //ドライブが半角英数字のみかチェックする
            if (!System.Text.RegularExpressions.Regex.IsMatch(drive, @"^[A-Za-z]$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                // Exactly one letter passes: c or C is accepted, while C:, C:\ or a letter with
                // trailing spaces is reported as invalid and skipped.
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), drive + " 入力されたドライブ名が不正です。", 2);
                return;
            }

            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), drive + "ドライブ：開始します。", 2);

            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "mftを取得します。", 2);
            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "しばらく時間が掛かるのでお待ち下さい。", 2);

            //計測開始
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            // Timing covers the whole drive: MFT read, counting, insertion and commit.
            sw.Start();


            //停止フラグ用
            Form1 check_stop_flag = new Form1();

            System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.TextWriterTraceListener(System.Console.Out));

            //ドライブからMFTを取得(raw)
            System.Collections.Generic.IEnumerable<System.IO.Filesystem.Ntfs.INode> nodes = null;

            // nodes stays null when the volume cannot be opened or read, which makes the method
            // end at the null check below after the error message.
            try
            {
                // DriveInfo accepts the bare letter; its Name becomes the root, for example C:\
                // for input c, which GetNodes uses below.
                System.IO.DriveInfo my_driver1 = new System.IO.DriveInfo(drive);

                if (!(check_stop_flag.stop_flag)) return;//止まれないときはreturn

                // RetrieveMode.All asks the reader to load every attribute it supports, which the
                // later use of names, full paths, sizes and times depends on.
                System.IO.Filesystem.Ntfs.NtfsReader reader = new System.IO.Filesystem.Ntfs.NtfsReader(my_driver1, System.IO.Filesystem.Ntfs.RetrieveMode.All);//ここが止まれないかも

                if (!(check_stop_flag.stop_flag)) return;//止まれないときはreturn

                nodes = reader.GetNodes(my_driver1.Name);

                if (!(check_stop_flag.stop_flag)) return;//止まれないときはreturn

            }
            catch (Exception e)
            {
                // Any failure to open or read the volume is reported here, and the drive is then
                // abandoned at the null check.
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);

                //止まらない
            }

            int count1 = 0;
            int count2 = 0;

            if (!(check_stop_flag.stop_flag)) return;//止まれないときはreturn

            //MFTが取得できなかった時
            if (nodes == null) return;

            // Total node count from the first pass, used as the progress bar maximum and as the
            // ceiling for progress updates.
            int raw_file_and_folder_cnt = 0;

            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "mftの取得終了しました。", 2);

            // First of two passes over nodes: this one only counts, and the insertion loop below
            // enumerates the same sequence again.
            foreach (System.IO.Filesystem.Ntfs.INode node in nodes)
            {
                //止まれないときはreturn
                if (!(check_stop_flag.stop_flag))
                {
                    return;
                }

                raw_file_and_folder_cnt++;

                //フォルダとファイルを数える
                if ((node.Attributes & System.IO.FileAttributes.Directory) != 0)
                {
                    count2++;
                }
                else
                {
                    count1++;
                }
            }


            if (!(check_stop_flag.stop_flag)) return;//止まれないときはreturn

            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "ファイル数：" + count1.ToString() + " フォルダ数:" + count2.ToString(), 2);


            //DBのSELECT移動
            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "DBに登録開始します。", 2);

            if (_Form1.checkBox3.Checked)//DBをいれて検索したい時
            {

                // Progress is set up only when checkBox3 is checked, first with the total count
                // and mode 2, then with 0 and mode 1; Form1.prog decides what each mode means.
                _Form1.Invoke(new progDelegate(_Form1.prog), raw_file_and_folder_cnt, 2);

                _Form1.Invoke(new progDelegate(_Form1.prog), 0, 1);

            }

            ////フォームから読み込む
            string txrb1 = _Form1.textBox6.Text;
            // Each pattern is read once per drive and matched as a .NET regular expression against
            // the file name only: textBox6 text, textBox7 audio, textBox8 image, textBox9 exe,
            // textBox10 doc, textBox11 movie, textBox12 archive.
            string txrb2 = _Form1.textBox7.Text;
            string txrb3 = _Form1.textBox8.Text;
            string txrb4 = _Form1.textBox9.Text;
            string txrb5 = _Form1.textBox10.Text;
            string txrb6 = _Form1.textBox11.Text;
            //テキストボックスがかけているので追加
            string txrb7 = _Form1.textBox12.Text;

            //入力DBファイル名
            string input_DB_file_name = _Form1.textBox5.Text;

            //入力DBファイル名の空欄チェック
            if (string.IsNullOrEmpty(input_DB_file_name))
            {
                // An empty name is only reported here; File.Exists returns false for an empty
                // string, so the next check also reports it and the database step is skipped.
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "入力DBファイル名が空です。", 2);
            }


            //入力DBファイルが存在しているかチェックする
            if (!System.IO.File.Exists(input_DB_file_name))
            {
                // A missing database file is reported but the method goes on, so the animation
                // call and finish message still appear without any rows written.
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), input_DB_file_name + ":入力DBファイルが無いです。", 2);
                //止まらない
            }

            //イベントの登録数
            int event_count = 0;

            //プログレスバー数
            int cnt3 = 0;

            if (System.IO.File.Exists(input_DB_file_name))
            {
                // The connection is opened on an existing file only; the file is expected to
                // already contain table1 with name, path, type, size and date columns.
                using (System.Data.SQLite.SQLiteConnection conn1 = new System.Data.SQLite.SQLiteConnection("Data Source=" + input_DB_file_name))
                {
                    conn1.Open();

                    using (System.Data.SQLite.SQLiteCommand cmd1 = new System.Data.SQLite.SQLiteCommand(conn1))
                    {

                        // All rows of one drive go into this one transaction: nothing is committed
                        // until the loop ends, and a stop-flag return disposes the transaction
                        // uncommitted, rolling back every row of this drive.
                        using (System.Data.SQLite.SQLiteTransaction tran = conn1.BeginTransaction())
                        {

                            foreach (System.IO.Filesystem.Ntfs.INode node in nodes)
                            {
                                //止まれないときはreturn
                                if (!(check_stop_flag.stop_flag)) return;

                                //プログレスバー用
                                cnt3++;
                                event_count++;

                                // cnt3 reaches 10001 before the first update and is then reset to
                                // 0, so the bar moves at event_count 10001, 20002 and so on;
                                // event_count also counts nodes skipped later.
                                if (_Form1.checkBox3.Checked && cnt3 > 10000)
                                {
                                    cnt3 = 0;

                                    //プログレスバー
                                    try
                                    {
                                        // The value sent never exceeds the total from the first
                                        // pass, even if the second enumeration yields more nodes.
                                        if (raw_file_and_folder_cnt >= event_count)
                                        {
                                            //プログレスバーが上回らないかどうか
                                            _Form1.Invoke(new progDelegate(_Form1.prog), event_count, 3);
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
                                        //止まらない
                                    }
                                }

                                //日時(デフォルト:最終更新日時)
                                System.DateTime dt = DateTime.Now;

                                // On a failed read, size and both names stay empty and the date
                                // stays the current time, and such a node is still inserted unless
                                // a filter skips it.
                                string file_size = "";

                                //ファイルパス
                                string str2 = "";
                                //ファイル名
                                string str1 = "";

                                //例外でファイルだけでなくフォルダをとおすのを防止する為に先に定義する
                                try
                                {
                                    //フルファイル名
                                    str2 = node.FullName;

                                    //ファイル名
                                    str1 = node.Name;


                                    //最終更新日時
                                    dt = node.LastChangeTime;

                                    //クリエーションタイムを最終アクセス日時に変更
                                    if (_Form1.radioButton2.Checked)
                                    {
                                        // Only one date is stored: LastChangeTime by default,
                                        // LastAccessTime with radioButton2, and with radioButton3
                                        // the creation time, which is tested last and so wins. The
                                        // creation time comes from File.GetCreationTime on the
                                        // full path, so it queries the file system once per node
                                        // at insertion time.
                                        dt = node.LastAccessTime;
                                    }

                                    //クリエーションタイム
                                    if (_Form1.radioButton3.Checked)
                                    {

                                        //node.CreationTime「MFTを取得しているときに次になると例外」
                                        //標準API使用
                                        dt = System.IO.File.GetCreationTime(str2);
                                    }

                                    //ファイルサイズ
                                    file_size = node.Size.ToString();
                                }
                                catch (Exception e)
                                {
                                    // A failed read is reported and the node continues with
                                    // whatever values were set before the failure.
                                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
                                    //止まらない
                                }

                                //ファイル指定「ファイルのみ検索したい場合に指定したら飛ばす」
                                if (_Form1.checkBox61.Checked)
                                {
                                    //ファイル名を指定する
                                    string TextBox13 = _Form1.textBox3.Text;
                                    // IsMatch finds the pattern anywhere in the name: with
                                    // checkBox61 checked and textBox3 holding txt, both notes.txt
                                    // and txtold.doc are kept, while \.txt$ keeps only names
                                    // ending in .txt. Non-matching nodes are skipped before
                                    // path.txt and the insert.
                                    if (!System.Text.RegularExpressions.Regex.IsMatch(str1, TextBox13, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                    {
                                        continue;
                                    }
                                }

                                //ファイルのみ指定
                                string type1 = "other";

                                string file_and_folder_flag = "";

                                bool murikirifg = false;//各おディレクトリ・テキスト・オーディオ・イメージでtureになる

                                //フォルダー指定「フォルダも指定したら飛ばす」
                                if ((node.Attributes & System.IO.FileAttributes.Directory) != 0)
                                {
                                    // Folders are classified first, so a folder whose name matches
                                    // a file pattern is still stored as folder; checkBox4 drops
                                    // folders entirely.
                                    murikirifg = true;//trueに変更化

                                    type1 = "folder";
                                    if (_Form1.checkBox4.Checked)
                                    {
                                        //フォルダ指定しているときに、フォルダを飛ばす
                                        continue;
                                    }
                                }


                                //画像指定「フォルダだったら飛ばす」
                                if (murikirifg == false)
                                {
                                    // The remaining types are tried in the fixed order image,
                                    // text, audio, movie, archive, exe, doc, and the first match
                                    // wins: with image pattern jpg and doc pattern jpg|pdf, a.jpg
                                    // becomes image. An empty pattern matches every name, so an
                                    // empty textBox8 makes every file image, and names matching
                                    // nothing stay other.
                                    if (System.Text.RegularExpressions.Regex.IsMatch(str1, txrb3, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                    {
                                        murikirifg = true;
                                        type1 = "image";
                                    }
                                }
                                //テキスト指定「フォルダだったら飛ばす」
                                if (murikirifg == false)
                                {
                                    if (System.Text.RegularExpressions.Regex.IsMatch(str1, txrb1, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                    {
                                        murikirifg = true;
                                        type1 = "text";
                                    }
                                }
                                //オーディオ指定「フォルダだったら飛ばす」
                                if (murikirifg == false)
                                {
                                    if (System.Text.RegularExpressions.Regex.IsMatch(str1, txrb2, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                    {
                                        murikirifg = true;
                                        type1 = "audio";
                                    }
                                }
                                //動画指定「フォルダだったら飛ばす」
                                if (murikirifg == false)
                                {
                                    if (System.Text.RegularExpressions.Regex.IsMatch(str1, txrb6, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                    {
                                        murikirifg = true;
                                        type1 = "movie";
                                    }
                                }

                                //アーカイブ指定「フォルダだったら飛ばす」
                                if (murikirifg == false)
                                {
                                    if (System.Text.RegularExpressions.Regex.IsMatch(str1, txrb7, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                    {
                                        murikirifg = true;
                                        type1 = "archive";
                                    }
                                }

                                //アプリケーション指定「フォルダだったら飛ばす」
                                if (murikirifg == false)
                                {
                                    if (System.Text.RegularExpressions.Regex.IsMatch(str1, txrb4, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                    {
                                        murikirifg = true;
                                        type1 = "exe";
                                    }
                                }

                                //ドキュメント指定「フォルダだったら飛ばす」
                                if (murikirifg == false)
                                {
                                    if (System.Text.RegularExpressions.Regex.IsMatch(str1, txrb5, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                                    {
                                        murikirifg = true;
                                        type1 = "doc";
                                    }
                                }


                                //データベース用                                          
                                try
                                {
                                    //日時オブジェクトから文字列に変換する
                                    file_and_folder_flag = dt.ToString();
                                }
                                catch (Exception e)
                                {
                                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
                                    //止まらない
                                }

                                //ファイル書き込み機能
                                if (_Form1.checkBox2.Checked)
                                {
                                    // The path is appended before the insert, so path.txt also
                                    // lists nodes whose insert fails.
                                    write_text_sub(str2);
                                }

                                //データベースに登録する
                                //INSERT分でename,path,type,size,dateを宣言して入れる
                                try
                                {
                                    // The same command object is reused for every node, so its
                                    // parameters are cleared and added again each time; size and
                                    // date go in as text.
                                    cmd1.CommandText = "INSERT INTO table1 (name,path,type, size,date) VALUES (@name,@path,@type,@size,@date)";
                                    cmd1.Parameters.Clear();
                                    cmd1.Parameters.AddWithValue("@name", str1);
                                    cmd1.Parameters.AddWithValue("@path", str2);
                                    cmd1.Parameters.AddWithValue("@type", type1);
                                    cmd1.Parameters.AddWithValue("@size", file_size);
                                    // An insert failure is swallowed without a message, and only
                                    // that row is lost.
                                    cmd1.Parameters.AddWithValue("@date", file_and_folder_flag);

                                    //変更した値を返す
                                    int affected = cmd1.ExecuteNonQuery();
                                }
                                catch (Exception)
                                {
                                    //止まらない
                                }
                            }

                            try
                            {
                                // Commits every row of the drive at once; a commit failure is
                                // swallowed without a message.
                                tran.Commit();
                            }
                            catch (Exception)
                            {
                                //止まらない
                            }
                        }
                    }

                    if (conn1 != null)
                    {
                        try
                        {
                            ////接続を閉じる
                            conn1.Close();
                        }
                        catch (Exception e)
                        {
                            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
                            //止まらない
                        }
                    }
                }
            }

            if (_Form1.checkBox3.Checked)
            {
                // The animation call runs once per drive, only when checkBox3 is checked, and also
                // when no database file was found.
                _Form1.Invoke(new del_gif_anime(_Form1.gif_anime_func));
            }

            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), drive + "ドライブ：終わりました", 2);

            //計測終了
            sw.Stop();
            System.TimeSpan ts = sw.Elapsed;
            try
            {

                // Whole minutes in total: a run of 1 hour 5 minutes 3 seconds shows 65分3秒.
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "作業時間：" + ((int)ts.TotalMinutes).ToString() + "分" + ts.Seconds.ToString() + "秒", 2);
            }
            catch (Exception e)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
                //止まらない
            }
        }



        /// <summary>
        /// Matches Form1.mes1_kansu; every message in this file passes 2 as select.
        /// </summary>
        delegate void del_mes(string mes_del, int select);//デリゲートでメインのFormの処理を呼び出すためのメソッドを受け取る

        delegate void del_exit();

        //プログレスバー
        delegate void progDelegate(int del1, int del2);

        delegate void del_gif_anime();
    }
}
