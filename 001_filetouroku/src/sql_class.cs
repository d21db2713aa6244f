/*
 * Empties table1 in the SQLite database named in textBox5, then compacts the file with VACUUM,
 * reporting each step to Form1 through Control.Invoke. sql_del deletes inside a transaction on its
 * own connection and closes it. Only after a successful commit does it call VACUUM, which opens a
 * second connection and posts the completion message.
 */
using System;


namespace file_touroku
{
    public class sql_class
    {
        private Form1 _Form1;

        public sql_class(Form1 form1)
        {
            _Form1 = form1;
        }


        /// <summary>
        /// SQLのDELETEを使いDBの中身を初期化する
        /// </summary>
        public void sql_del()
        {

            //メッセージ出力
            string input_DB_file_name = _Form1.textBox5.Text;

            // The announcement is sent before any check, so it appears even for an empty or
            // missing file name.
            _Form1.Invoke(new del_mes(_Form1.mes1_kansu),input_DB_file_name + "を初期化します。", 2);

            //入力DBファイル名の空欄チェック
            if (string.IsNullOrEmpty(input_DB_file_name))
            {
                // An empty or missing file name is only reported, and the method ends below
                // without the completion message from VACUUM.
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "入力DBファイル名が空です。", 2);
            }

            //入力DBファイルが存在しているかチェックする
            if (!System.IO.File.Exists(input_DB_file_name))
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), input_DB_file_name + ":入力DBファイルが無いです。", 2);
                // Returning here skips VACUUM and its completion message.
                return;
            }

            if (System.IO.File.Exists(input_DB_file_name))
            {

                //usingで1行で処理でかけるが上手くいかない
                System.Data.SQLite.SQLiteConnection conn1 = null;
                // Declared outside try so the finally block can close whatever was created before
                // a failure.
                System.Data.SQLite.SQLiteCommand cmd1 = null;

                try
                {
                    //コネクションクラス宣言
                    conn1 = new System.Data.SQLite.SQLiteConnection("Data Source=" + input_DB_file_name);
                    //コネクション開く
                    conn1.Open();

                    //トランザクション処理使うとSQLが速くなる
                    System.Data.SQLite.SQLiteTransaction tran = conn1.BeginTransaction();

                    //コマンドクラス宣言
                    //コネクションを書かないとエラー起こります
                    cmd1 = conn1.CreateCommand();

                    //SQL文のDELETEでDB中身を削除
                    cmd1.CommandText = "DELETE FROM table1";

                    //変更した値を返す
                    int affected = cmd1.ExecuteNonQuery();

                    // The DELETE becomes permanent only at this Commit; if it throws first, the
                    // connection is closed with the transaction uncommitted and SQLite rolls the
                    // delete back.
                    tran.Commit();
                }
                catch (Exception e)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
                    // finally still runs before this return, and VACUUM is skipped, so no
                    // completion message follows an error.
                    return;
                }
                finally
                {
                    //開いているのなら
                    if (conn1 != null)
                    {
                        //接続を閉じる
                        conn1.Close();
                    }
                    //開いているのなら
                    if (cmd1 != null)
                    {
                        //SQLクエリ解放
                        cmd1.Dispose();
                    }

                }
            }

            // VACUUM gets its own connection after the first is closed, since SQLite refuses
            // VACUUM inside an open transaction.
            VACUUM(input_DB_file_name);

        }


        //VACUUMメソッドはDBの制限無に圧縮する機能
        public void VACUUM(string db_path)
        {
            //ファイルがあるかチェック
            if (System.IO.File.Exists(db_path))
            {

                // A missing file skips straight to the completion message below; otherwise these
                // are declared here so finally can release them.
                System.Data.SQLite.SQLiteConnection conn1 = null;
                System.Data.SQLite.SQLiteCommand cmd1 = null;

                try
                {
                    //コネクションを作成する
                    conn1 = new System.Data.SQLite.SQLiteConnection("Data Source=" + db_path);
                    //コネクション開く
                    conn1.Open();

                    cmd1 = conn1.CreateCommand();

                    // Rebuilds the database file so that pages freed by the DELETE are returned
                    // and the file shrinks.
                    cmd1.CommandText = "VACUUM;";

                    //変更した値を返す
                    int affected1 = cmd1.ExecuteNonQuery();

                }
                catch (Exception e)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), e.Message, 2);
                }
                finally
                {
                    //開いているのなら
                    if (conn1 != null)
                    {
                        //接続を閉じる
                        conn1.Close();
                    }
                    //開いているのなら
                    if (cmd1 != null)
                    {
                        //SQLクエリ解放
                        cmd1.Dispose();
                    }
                }
            }

            // sql_del calls this only after the delete is committed, so the table is empty even
            // when VACUUM reports an error above.
            _Form1.Invoke(new del_mes(_Form1.mes1_kansu),"初期化されました。", 2);
        }



        /// <summary>
        /// Same signature as the message delegate in main_loop_class, for Form1.mes1_kansu.
        /// </summary>
        delegate void del_mes(string mes_del,int select);

    }//sql_class

}
