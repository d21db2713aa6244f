/*
 * Sends each file whose grid row is checked in column 0 to the recycle bin, taking its path from
 * column 2 and reporting progress through Form1.Invoke.
 */
using System;
using System.Windows.Forms;//Invoke()
using Microsoft.VisualBasic.FileIO;//ゴミ箱にファイルを移動するのに使用

namespace file_search
{
	public class del_class
	{
		private Form1 _Form1;//他のファイルへの参照を保持

		public del_class (Form1 form1) {
			_Form1 = form1;
		}

		delegate void del_mes(string mes_del, int select);

		private void del (string path) {
			//削除方法選択
			_Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] {path + "を削除します。", 2});
			FileSystem.DeleteFile(path, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
		}

		public void  del_func() {
			foreach (DataGridViewRow i in _Form1.dataGridView1.Rows) {
				// Any exception, such as a null checkbox cell or path, skips that row silently.
				try {
					if ((bool)i.Cells[0].Value == true) {
						string path = i.Cells[2].Value.ToString();

						if (System.IO.File.Exists(path)) {
							del(path);
						}
					}
				}catch (Exception){}
			}
			_Form1.Invoke(new del_mes(_Form1.mes1_kansu), new object[] {"終わりました。", 2});
		}
	}
}
