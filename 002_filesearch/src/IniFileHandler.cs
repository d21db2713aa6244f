/*
 * Declares P/Invoke bindings to the ANSI entry points of the kernel32 private-profile functions,
 * which read and write values in INI-format files by section and key. The methods are static
 * externs and hold no state of their own. Callers pass the INI file path on every call. The return
 * value is whatever the Windows function reports: a copied length, an integer value, or a zero or
 * non-zero success flag.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace file_search
{
    class IniFileHandler
    {

        /// <returns>指定されたキー値の長さ</returns>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetPrivateProfileString(
        string lpAppName, //セクション名
        string lpKeyName, //キー名
        string lpDefault, //キーが見つからなかったときに返される初期値
        StringBuilder lpReturnedString, //取得したデータを格納するバッファ(コピー先バッファへのポインタ)
        int nSize, //取り出す文字列のサイズ(返される文字列のサイズ)
        string lpFileName//取出し元であるiniファイル
        );

        /// <summary>
        /// Binds the same ANSI export as GetPrivateProfileString but fills a raw byte array, so the
        /// caller decodes the bytes with an encoding of its choice. nSize gives the buffer size to
        /// the Windows function, so it must not exceed the array length.
        /// </summary>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetPrivateProfileStringByByteArray
        (
        string lpAppName,
        string lpKeyName,
        string lpDefault,
        byte[] lpReturnedString,
        int nSize,
        string lpFileName
        );


        /// <returns>指定されたキーの値</returns>
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileIntA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int GetPrivateProfileInt(
        string lpAppName, //セクション名
        string lpKeyName, //キー名
        int nDefault, //キーが見つからなかったときに返される初期値
        string lpFileName //ファイル名
        );


        /// <returns>0のとき失敗、0以外のとき成功</returns>
        [DllImport("KERNEL32.DLL", EntryPoint = "WritePrivateProfileStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern int WritePrivateProfileString(
        string lpAppName, //セクション名
        string lpKeyName, //キー名
        string lpString, //追加する文字列
        string lpFileName //ファイル名
        );

    }
}
