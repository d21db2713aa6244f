/*
1/0をbool型へ
*/

namespace file_touroku
{
    /// <summary>
    /// Converts flags between the text "1"/"0" and bool in both directions; to_st only ever yields
    /// "1" or "0", so passing its output to to_bool gives back the same bool.
    /// </summary>
    public class bool_to_text
    {
        /*
        "1"をbool型に変換して出力
        */
       public bool to_bool(string uketori)
        {
            // Any input other than "1", such as null, "true" or " 1", stays false.
            bool kekka = false;
            if(uketori == "1"){
                kekka = true;
            }
            if (uketori == "0")
            {
                kekka = false;
            }
            
            return kekka;
        }

       public string to_st(bool uketori)
       {
           string kekka = "";
           if (uketori)
           {
               kekka = "1";
           }
           if (!uketori)
           {
               kekka = "0";
           }
         
           return kekka;
       }



    }
}
