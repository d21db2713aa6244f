/*
 * Keeps the registration form's inputs in an ini file and starts the registration work. Form1_Load
 * copies saved values into the controls listed by the three ini_ helpers, and Form1_FormClosing
 * writes those same controls back under the same section, so a control added to a list is saved
 * and restored both ways. The start button runs main_loop_class.batch_loop on a background thread,
 * which can report through mes1_kansu, prog and gif_anime_func. The stop button signals that loop
 * through the static stop flag.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using file_search;

namespace file_touroku
{
    public partial class Form1 : Form
    {
        //main_loop_class が new Form1() で読むので、すべての Form1 で同じ値を共有する
        private static bool stop_flag_kyouyuu = true;
        private static bool end_flag_kyouyuu = false;

        /// <summary>
        /// true で続ける、false で止める
        /// </summary>
        public bool stop_flag
        {
            get { return stop_flag_kyouyuu; }
            set { stop_flag_kyouyuu = value; }
        }

        /// <summary>
        /// 登録が終わったら true
        /// </summary>
        public bool end_flag
        {
            get { return end_flag_kyouyuu; }
            set { end_flag_kyouyuu = value; }
        }

        //設定ファイル(exeと同じフォルダ)
        private readonly string ini_file = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "file_touroku.ini");

        public Form1()
        {
            InitializeComponent();
        }

        //設定に残す入力とチェック
        private TextBox[] ini_textBoxes()
        {
            // The control Name is used as the ini key, so renaming a control in the designer loses
            // its saved value.
            return new TextBox[] { TextBox17, textBox3, textBox5, textBox6, textBox7, textBox8, textBox9, textBox10, textBox11, textBox12 };
        }

        private CheckBox[] ini_checkBoxes()
        {
            return new CheckBox[] { checkBox1, checkBox2, checkBox3, checkBox4, checkBox61 };
        }

        private RadioButton[] ini_radioButtons()
        {
            return new RadioButton[] { radioButton1, radioButton2, radioButton3 };
        }

        //設定を読む(なければ今の値)
        private string ini_read(string key, string default_value)
        {
            StringBuilder sb = new StringBuilder(1024);
            // The control's current value is passed as the default, so a missing file or key
            // leaves the designer value in place.
            IniFileHandler.GetPrivateProfileString("settings", key, default_value, sb, sb.Capacity, ini_file);
            return sb.ToString();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            bool_to_text b_t = new bool_to_text();
            foreach (TextBox t in ini_textBoxes())
            {
                t.Text = ini_read(t.Name, t.Text);
            }
            //複数ドライブは1行1つなので、カンマ区切りで残す
            textBox1.Lines = ini_read(textBox1.Name, string.Join(",", textBox1.Lines)).Split(',');
            foreach (CheckBox c in ini_checkBoxes())
            {
                // Booleans go through bool_to_text's text form when saved and again when loaded.
                c.Checked = b_t.to_bool(ini_read(c.Name, b_t.to_st(c.Checked)));
            }
            foreach (RadioButton r in ini_radioButtons())
            {
                // Each radio button is set on its own. Checking one clears the others in its
                // group, so if the file marks more than one as true, the last one read stays
                // checked.
                r.Checked = b_t.to_bool(ini_read(r.Name, b_t.to_st(r.Checked)));
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool_to_text b_t = new bool_to_text();
            foreach (TextBox t in ini_textBoxes())
            {
                IniFileHandler.WritePrivateProfileString("settings", t.Name, t.Text, ini_file);
            }
            IniFileHandler.WritePrivateProfileString("settings", textBox1.Name, string.Join(",", textBox1.Lines), ini_file);
            foreach (CheckBox c in ini_checkBoxes())
            {
                IniFileHandler.WritePrivateProfileString("settings", c.Name, b_t.to_st(c.Checked), ini_file);
            }
            foreach (RadioButton r in ini_radioButtons())
            {
                IniFileHandler.WritePrivateProfileString("settings", r.Name, b_t.to_st(r.Checked), ini_file);
            }
        }

        //メッセージ出力(2:ログに追加)
        public void mes1_kansu(string mes_del, int select)
        {
            // Any select value other than 2 is ignored.
            if (select == 2)
            {
                textBox2.AppendText(mes_del + "\r\n");
            }
        }

        //プログレスバー(2:最大値、1と3:値)
        public void prog(int del1, int del2)
        {
            // del2 of 2 sets Maximum, 1 or 3 sets Value, and any other code does nothing. For
            // example, prog(500, 2) then prog(120, 1) shows 120 of 500. A Value above Maximum
            // throws, so set the maximum first.
            if (del2 == 2)
            {
                progressBar1.Maximum = del1;
            }
            if (del2 == 1 || del2 == 3)
            {
                progressBar1.Value = del1;
            }
        }

        //ローディングアニメを止めて隠す
        public void gif_anime_func()
        {
            progressBar2.MarqueeAnimationSpeed = 0;
            progressBar2.Visible = false;
        }

        //開始
        private void button1_Click(object sender, EventArgs e)
        {
            // The marquee appears only when the initialize-first option is checked. gif_anime_func
            // stops and hides it again.
            if (checkBox3.Checked)
            {
                progressBar2.Visible = true;
                progressBar2.MarqueeAnimationSpeed = 100;
            }
            Thread thread1 = new Thread(new main_loop_class(this).batch_loop);
            // A background thread does not keep the process alive after the form closes. Each
            // click starts another thread.
            thread1.IsBackground = true;
            thread1.Start();
        }

        //停止
        private void button2_Click(object sender, EventArgs e)
        {
            // The flag is static, so this change reaches the loop whichever Form1 instance the
            // loop reads it through.
            stop_flag = false;
        }
    }
}
