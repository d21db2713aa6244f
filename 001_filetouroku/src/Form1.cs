using System;
using System.Threading;
using System.Windows.Forms;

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

        public Form1()
        {
            InitializeComponent();
        }

        //メッセージ出力(2:ログに追加)
        public void mes1_kansu(string mes_del, int select)
        {
            if (select == 2)
            {
                textBox2.AppendText(mes_del + "\r\n");
            }
        }

        //プログレスバー(2:最大値、1と3:値)
        public void prog(int del1, int del2)
        {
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
            if (checkBox3.Checked)
            {
                progressBar2.Visible = true;
                progressBar2.MarqueeAnimationSpeed = 100;
            }
            Thread thread1 = new Thread(new main_loop_class(this).batch_loop);
            thread1.IsBackground = true;
            thread1.Start();
        }

        //停止
        private void button2_Click(object sender, EventArgs e)
        {
            stop_flag = false;
        }
    }
}
