/*
 * Converts between bool and the strings "1" and "0"; any string other than "1", including null or
 * empty, becomes false.
 */
namespace file_search
{
	public class bool_to_text
	{
		public bool to_bool (string uketori) {
			//Trueを返す場合はTrue(初期値False)
			bool kaeru = false;

			if (uketori == "1") {kaeru = true;}
			if (uketori == "0") {kaeru = false;}

			return kaeru;
		}

		public string to_st (bool uketori) {
			//1を返す場合はTrue(初期値False)
			string kaeru = "";

			if (uketori == true) {kaeru = "1";}
			if (uketori != true) {kaeru = "0";}

			return kaeru;
		}
	}

}
